/*
 * Drives one shared, non-modal progress window through static methods: Loading starts a run with a
 * maximum and title, the Insert overloads advance it, and Close closes the window so the next call
 * builds a fresh one. The count, maximum and title stay in static fields between calls.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    public class ProcessLoad
    {
        /// <summary>
        /// Created on first use of the type, so it skips the height and centring in ShowDialog,
        /// which apply only after Close has cleared it.
        /// </summary>
        private static ProcessForm fp = new ProcessForm();
        private static int intCount = 0;

        private static int intMaxCount = 0;//最大循环量
        private static string strTitle = "Loading......";//标题

        private static void ShowDialog()
        {


            if (fp == null)
            {
                fp = new ProcessForm();
                fp.Height = 60;
                fp.Left = (Screen.PrimaryScreen.Bounds.Width - fp.Width) / 2;
                fp.Top = (Screen.PrimaryScreen.Bounds.Height - fp.Height) / 2;
            }
            try
            {
                fp.Show();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 设置最大值
        /// </summary>
        /// <param name="maxCount"></param>
        public static void Loading(int maxCount)
        {
            // Reuses the title from the previous Loading or Insert(step, title) call, or the
            // initial text.
            Loading(maxCount, strTitle);
        }

        public static void Loading(int maxCount, string title)
        {
            ShowDialog();
            intMaxCount = maxCount;
            strTitle = title;
            intCount = 0;
            // DoEvents before and after SetValue lets the window process pending messages and
            // repaint between the caller's steps.
            Application.DoEvents();
            fp.SetValue(intCount, intMaxCount, strTitle);
            Application.DoEvents();
        }
        /// <summary>
        /// 跨1步
        /// </summary>
        public static void Insert()
        {
            ShowDialog();
            fp.SetValue();
        }
        /// <summary>
        /// 跨多步
        /// </summary>
        public static void Insert(int step)
        {
            ShowDialog();
            fp.SetValue(step);
        }
        public static void Insert(int step, string title)
        {
            ShowDialog();
            // Sets the count outright to step instead of adding to it, keeping the maximum from
            // Loading.
            intCount = step;
            strTitle = title;
            fp.SetValue(intCount, intMaxCount, strTitle);
            Application.DoEvents();
        }

        public static bool Close()
        {//关闭
            try
            {
                if (fp != null) fp.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            fp = null;
            return true;
        }

    }
}
