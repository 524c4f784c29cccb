using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.NetConfig;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// This Class Use for Form Open Close Collection
    /// </summary>
    public class FormBase
    {
        /// <summary>
        /// Add a new Form And Show,Use this Method To Add Form for Form Open Close Collection 
        /// </summary>
        /// <param name="newform">new Form</param>
        /// <param name="isDialog">isDialog or not</param>
        public static void AddAndShow(Form newform,bool isDialog=false)
        {
            // A form counts as already open when an entry in the list has the same Name, so two
            // instances of the same form class are never tracked.
            foreach (Form fm in OpenedForm)
            {
                // Exceptions raised while checking or showing a form are swallowed, and the loop
                // moves on to the next entry.
                try 
                {
                    if (fm.Name == newform.Name)
                    {
                        // The Show call is made on the list entry even after it is disposed.
                        if (fm.IsDisposed)
                        {
                            fm.StartPosition = FormStartPosition.CenterScreen;
                            if (isDialog)
	                        {
                                fm.ShowDialog();
	                        }
                            else
                            {
                                fm.Show();
                            }
                        }
                        else
                        {
                            fm.Activate();
                        }
                        // When a match is found, the passed form is not shown or added to the
                        // list.
                        return;
                    }
                }
                catch{}
            }
            if (isDialog)
            {
                // Dialogs are shown modally and never added to the list.
                newform.ShowDialog();
            }
            else
            {
                newform.Show();
                OpenedForm.Add(newform);
            }
        }

        /// <summary>
        /// Add a New Form,Use this Method To Add Form for Form Open Close Collection  
        /// </summary>
        /// <param name="newform">new Form</param>
        public static void AddNew(Form newform)
        {
             OpenedForm.Add(newform);
        }

        /// <summary>
        /// List for Open Close Form
        /// </summary>
        public static List<Form> OpenedForm=new List<Form>();

        /// <summary>
        /// Close Form,Use this Method to Close Form and Mark Form Closed  in Form Open Close Collection 
        /// </summary>
        /// <param name="formName">Target Form Name For Close</param>
        public static void Close(string formName)
        {
            try
            {
                // The loop runs over a copy of the list so forms can be removed while it runs;
                // every entry with this name is closed, disposed and removed.
                foreach (Form fm in OpenedForm.ToArray())
                {
                    if (fm.Name == formName)
                    {
                        fm.Close();
                        fm.Dispose();
                        OpenedForm.Remove(fm);
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failure ends the loop, so forms after it are left open and stay in the
                // list.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Close All Form,Use this Method to Close All Forms and Mark All Forms Closed in Form Open Close Collection 
        /// </summary>
        public static void CloseAll()
        {
            try
            {
                foreach (Form fm in OpenedForm.ToArray())
                {
                    if (fm != null)
                    {
                        fm.Close();
                        fm.Dispose();
                        OpenedForm.Remove(fm);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
