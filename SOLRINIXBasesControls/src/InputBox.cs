/*
 * Shows modal input dialogs: one overload asks for a single string through an InputBoxForm, the
 * other for several named values through an InputArrayForm, and each returns the entered text or
 * the defaults.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    public class InputBox
    {
        /// <summary>
        /// Set only while Show runs and cleared afterward, so each later call builds a new form.
        /// </summary>
        private static InputBoxForm fp = null;

        /// <summary>
        /// 弹出对话框, 检索输入字符
        /// </summary>
        /// <param name="text">输出检索的文本</param>
        /// <param name="defvalue">默认的值</param>
        public static string Show(string text, string defvalue)
        {
            string result = defvalue;
            if (fp == null)
            {
                fp = new InputBoxForm(text, defvalue);
                // Height is fixed before centring so Top uses 60: on a 1080-pixel-high screen, Top
                // = (1080 - 60) / 2 = 510.
                fp.Height = 60;
                fp.Left = (Screen.PrimaryScreen.Bounds.Width - fp.Width) / 2;
                fp.Top = (Screen.PrimaryScreen.Bounds.Height - fp.Height) / 2;
            }
            try
            {
                fp.ShowDialog();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            // Value is read whether the dialog closed normally or threw.
            result = fp.Value;
            fp = null;
            return result;
        }
        /// <summary>
        /// 一次性输入多个值
        /// </summary>
        /// <param name="defname">属性名称</param>
        /// <param name="defvalue">属性默认值</param>
        public static string[] Show(string titleName,string[] defname, string[] defvalue)
        {
            InputArrayForm afp = new InputArrayForm(titleName, defname, defvalue);
            if (afp.ShowDialog() == DialogResult.OK)
            {
                return afp.ValueArray; 
            }
            else
            {
                // Any result other than OK returns the caller's own default array.
                return defvalue;
            }

        }
    }
}
