/*
 * Holds a device's version text, address, numeric fields and type, with constructors that start
 * strings empty and a clone that copies every field.
 */
using System;

namespace SOLRINIX.Device.Reader
{
    public class DeviceParameters : ICloneable
    {
        public string Version { get; set; }
        public Int32 Address { get; set; }
        public Int32 Ver { get; set; }
        public string Type { get; set; }
        public Int32 Update { get; set; }

        /// <summary>
        /// Shows only Version, so an object built by either constructor prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return Version;
        }

        public DeviceParameters()
        {
            Version = "";
            Address = 0;
            Ver = 0;
            Type = "";
            Update = 0;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor except Address.
        /// </summary>
        public DeviceParameters(int address)
        {
            Version = "";
            Address = address;
            Ver = 0;
            Type = "";
            Update = 0;
        }

        /// <summary>
        /// A shallow copy is enough here because every field is an int or an immutable string.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
