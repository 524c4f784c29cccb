/*
 * A form template derived from BaseForm whose ControlLoad, ChangeLanguage and PassOnKeys overrides
 * only forward to the base; InitializeComponent creates the component container and sets font
 * scaling, an 800 by 450 client area and the title.
 */
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    public class BaseFormTemp : BaseForm
    {
        System.ComponentModel.IContainer components = null;
        public BaseFormTemp()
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

        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent before base disposal runs.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Text = "BaseFormTemp";
        }
    }
}
