/*
 * Keeps a shared static list of forms so that any code can close one form by its Name, or close
 * all of them. Forms enter the list through AddNew, and neither Close nor CloseAll removes
 * entries, so closed forms stay listed.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsanex
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class FormBase
    {
        public static List<Form> OpenedForm = new List<Form>();

        /// <summary>
        /// 创建新窗体
        /// </summary>
        /// <param name="newform"></param>
        public static void AddNew(Form newform)
        {
            OpenedForm.Add(newform);
        }

        /// <summary>
        /// 关闭当前打开的窗体
        /// </summary>
        /// <param name="formName"></param>
        public static void Close(string formName)
        {
            // Searches in the order the forms were added.
            foreach (Form form in OpenedForm)
            {
                // An exception from one form is swallowed and the loop moves on to the next form.
                try
                {
                    if (form.Name == formName)
                    {
                        form.Close();
                        // Stops at the first match, so later forms with the same Name stay open.
                        return;
                    }
                }
                catch{ }
            }
        }

        /// <summary>
        /// 关闭所有打开的窗体
        /// </summary>
        public static void CloseAll()
        {
            foreach (Form form in OpenedForm)
            {
                try
                {
                    if (form != null)
                    {
                        form.Close();
                    }
                }
                catch { }
            }
        }

    }
}
