/*
 * Holds one region's channel plan as a start frequency, a step and a channel count, and formats
 * the frequency span it covers for display.
 */
using System;

namespace Valsanex.Demo.AdvancedSenior
{
    public class RegionParams
    {
        public string Name;
        public double Start;
        public double Step;
        public int Count;
        public int Index;
        public int SubIndex;
        public bool Flag = false;

        public RegionParams()
        {
            Flag = false;
        }

        public RegionParams(string name, double start, double step, int count, int index = 0, int subindex = 0)
        {
            Name = name;
            Start = start;
            Step = step;
            Count = count;
            Index = index;
            SubIndex = subindex;
            Flag = true;
        }

        /// <summary>
        /// This hides object.ToString rather than overriding it, so it runs only through a
        /// RegionParams-typed reference. For example, start 920.125, step 0.25 and count 20 give
        /// "920.125 - 924.875 MHz".
        /// </summary>
        public new string ToString()
        {
            try
            {
                return Start.ToString("0.000 - ") + (Start + Step * (Count - 1)).ToString("0.000 MHz");
            }
            catch
            {
                return Name;
            }
        }
    } 
}
