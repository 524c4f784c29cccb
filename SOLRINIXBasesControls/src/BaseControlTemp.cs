/*
 * A designer template derived from BaseControl. Its ControlLoad, ChangeLanguage, PassOnKeys and
 * Close overrides only call the base methods, so it behaves like BaseControl. InitializeComponent
 * only sets inherited scaling and the control name.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    [System.ComponentModel.DefaultEvent("ControlLoad")]
    public class BaseControlTemp : BaseControl
    {
        System.ComponentModel.IContainer components = null;
        public BaseControlTemp()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
        }

        public override void Close()
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container here, so components stays null and
            // only base disposal runs.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Inherit;
            Name = "BaseControlTemp";
            ResumeLayout(false);
        }
    }
}
