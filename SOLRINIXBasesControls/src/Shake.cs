/*
 * Shakes a Form by nudging its Left and Top by random offsets, then returning it to the position
 * saved before the loop.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// 对Form实行抖动
    /// </summary>
    public class Shake
    {
        /// <summary>
        /// 随机值
        /// </summary>
        public int Rand { get; set; }

        public Shake()
        {
            // Default bound for each offset; Random.Next throws for a negative bound, and zero
            // gives no movement.
            Rand = 10;
        }

        public void Run(Form form,int count)
        {
            int x = form.Left, y = form.Top;
            Random ne = new Random();
            for (int i = 0; i < count; i++)
            {
                // Each offset lies in 0 to Rand-1, and its parity picks the direction: with Rand
                // 10, ns 7 moves the form 7 pixels left.
                int ns = ne.Next(Rand), ns1 = ne.Next(Rand);
                if (ns % 2 == 0)
                    form.Left = form.Left + ns;
                else
                    form.Left = form.Left - ns;
                if (ns1 % 2 == 0)
                    form.Top = form.Top + ns1;
                else
                    form.Top = form.Top - ns1;
                
                System.Threading.Thread.Sleep(1);
                // Restoring inside the loop makes each step start from the saved spot, so offsets
                // never add up.
                form.Left = x;
                form.Top = y;
            }
        }

        public void Run(Form form)
        {
            int x = form.Left, y = form.Top;
            Random ne = new Random();
            // Here offsets build up over 50 steps and are undone only after the loop.
            for (int i = 0; i < 50; i++)
            {
                int ns = ne.Next(Rand), ns1 = ne.Next(Rand);
                if (ns % 2 == 0)
                    form.Left = form.Left + ns;
                else
                    form.Left = form.Left - ns;
                if (ns1 % 2 == 0)
                    form.Top = form.Top + ns1;
                else
                    form.Top = form.Top - ns1;
                System.Threading.Thread.Sleep(1);
            }
            form.Left = x;
            form.Top = y;
        }
    }
}
