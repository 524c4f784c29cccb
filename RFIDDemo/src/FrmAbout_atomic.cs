using System;
using System.Reflection;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using System.Drawing;

namespace Valsanex
{
    class FrmAbout : BaseForm
    {
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Panel pnlProductName;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Label lblOSVersion;
        private System.Windows.Forms.Panel pnlProductDescription;
        private System.Windows.Forms.Panel pnlProductRight;
        private System.Windows.Forms.Panel pnlProductInfo;
        private System.Windows.Forms.Label lblCompanyName;
        private System.ComponentModel.IContainer components = null;

        public FrmAbout()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // GetLanguageString is given an English and a Chinese form of each label; the OS name
            // from SystemBase is appended after it.
            lblOSVersion.Text = IniSettings.GetLanguageString("Operating System Name: ", "操作系统名称: ") + SystemBase.GetOSVersion();//显示操作系统版本
            this.Text = IniSettings.GetLanguageString("About ", "关于 ") + IniSettings.AppsName;

            labelProductName.Text = IniSettings.AppsName;
            // The fonts are rebuilt from the configured application font family at fixed sizes (15
            // bold, 10 regular, 12.5 bold), replacing the designer fonts set in
            // InitializeComponent.
            labelProductName.Font = new Font(IniSettings.AppsFont.FontFamily, 15, FontStyle.Bold);
            lblCompanyName.Text = string.Format("{0}", IniSettings.AppsCompany)
                + Environment.NewLine + string.Format("{0}", IniSettings.GetLanguageString("Version ", "版本 ") + AssemblyVersion)
                + Environment.NewLine + string.Format("{0}", AssemblyCopyright);
            lblCompanyName.Font = new Font(IniSettings.AppsFont.FontFamily, 10, FontStyle.Regular);


            textBoxDescription.Font = new Font(IniSettings.AppsFont.FontFamily, 12.5f, FontStyle.Bold);
            textBoxDescription.Text = AssemblyDescription;
            string str = "Thank you for choosing Sample Tags! " + "\r\n" + " " + "\r\n"
            + "Technical Support: " + "\r\n" + " " + "\r\n"
            + "   Phone:          555-0100 " + " \r\n"
            + "   Email:          sales@vendor.example" + " \r\n"
            + "   Website:        www.vendor.example ";
            // The fixed support block is appended directly after the assembly description, with no
            // separator between them.
            textBoxDescription.Text += str;

        }

        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            // The version comes from the assembly name and is formatted as four dot-separated
            // numbers, for example 1.0.0.0.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);  // Get all Product attributes on this assembly
                if (attributes.Length == 0) // If there aren't any Product attributes, return an empty string
                    return "";
                return ((AssemblyProductAttribute)attributes[0]).Product; // If there is a Product attribute, return its value
            }
        }
        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);  // Get all Copyright attributes on this assembly
                if (attributes.Length == 0) // If there aren't any Copyright attributes, return an empty string
                    return "";
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;   // If there is a Copyright attribute, return its value
            }
        }
        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false); // Get all Company attributes on this assembly
                if (attributes.Length == 0) // If there aren't any Company attributes, return an empty string
                    return "";
                return ((AssemblyCompanyAttribute)attributes[0]).Company;// If there is a Company attribute, return its value
            }
        }

        /// <summary>
        /// The designer component container is disposed before the base form disposes its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout by docking. pnlProductName (50 px) and pnlProductDescription (80 px)
        /// stack at the top, pnlButton docks at the bottom, and textBoxDescription fills what
        /// remains of pnlDrawing. titleControl and pnlDrawing come from BaseForm and only get sizes
        /// and children here.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.pnlProductName = new System.Windows.Forms.Panel();
            this.labelProductName = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lblOSVersion = new System.Windows.Forms.Label();
            this.pnlProductDescription = new System.Windows.Forms.Panel();
            this.pnlProductRight = new System.Windows.Forms.Panel();
            this.pnlProductInfo = new System.Windows.Forms.Panel();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.pnlProductName.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlProductDescription.SuspendLayout();
            this.pnlProductRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(568, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.textBoxDescription);
            this.pnlDrawing.Controls.Add(this.pnlProductDescription);
            this.pnlDrawing.Controls.Add(this.pnlProductName);
            this.pnlDrawing.Controls.Add(this.pnlButton);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(568, 374);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.okButton.Location = new System.Drawing.Point(482, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 30);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "&OK";
            // 
            // pnlProductName
            // 
            this.pnlProductName.Controls.Add(this.labelProductName);
            this.pnlProductName.Controls.Add(this.logoPictureBox);
            this.pnlProductName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProductName.Location = new System.Drawing.Point(3, 3);
            this.pnlProductName.Name = "pnlProductName";
            this.pnlProductName.Size = new System.Drawing.Size(560, 50);
            this.pnlProductName.TabIndex = 2;
            // 
            // labelProductName
            // 
            this.labelProductName.BackColor = System.Drawing.Color.Transparent;
            this.labelProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProductName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelProductName.Location = new System.Drawing.Point(50, 0);
            this.labelProductName.Margin = new System.Windows.Forms.Padding(3);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(510, 50);
            this.labelProductName.TabIndex = 20;
            this.labelProductName.Text = "产品名称";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(50, 50);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPictureBox.TabIndex = 13;
            this.logoPictureBox.TabStop = false;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDescription.Location = new System.Drawing.Point(3, 133);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDescription.Size = new System.Drawing.Size(560, 200);
            this.textBoxDescription.TabIndex = 24;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = "说明";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.lblOSVersion);
            this.pnlButton.Controls.Add(this.okButton);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(3, 333);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(560, 36);
            this.pnlButton.TabIndex = 25;
            // 
            // lblOSVersion
            // 
            this.lblOSVersion.AutoSize = true;
            this.lblOSVersion.Location = new System.Drawing.Point(8, 10);
            this.lblOSVersion.Name = "lblOSVersion";
            this.lblOSVersion.Size = new System.Drawing.Size(43, 17);
            this.lblOSVersion.TabIndex = 25;
            this.lblOSVersion.Text = "label1";
            // 
            // pnlProductDescription
            // 
            this.pnlProductDescription.Controls.Add(this.pnlProductInfo);
            this.pnlProductDescription.Controls.Add(this.pnlProductRight);
            this.pnlProductDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProductDescription.Location = new System.Drawing.Point(3, 53);
            this.pnlProductDescription.Name = "pnlProductDescription";
            this.pnlProductDescription.Size = new System.Drawing.Size(560, 80);
            this.pnlProductDescription.TabIndex = 26;
            // 
            // pnlProductRight
            // 
            this.pnlProductRight.Controls.Add(this.lblCompanyName);
            this.pnlProductRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlProductRight.Location = new System.Drawing.Point(0, 0);
            this.pnlProductRight.Name = "pnlProductRight";
            this.pnlProductRight.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.pnlProductRight.Size = new System.Drawing.Size(279, 80);
            this.pnlProductRight.TabIndex = 1;
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProductInfo.Location = new System.Drawing.Point(279, 0);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.Padding = new System.Windows.Forms.Padding(3);
            this.pnlProductInfo.Size = new System.Drawing.Size(281, 80);
            this.pnlProductInfo.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Location = new System.Drawing.Point(10, 10);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(269, 70);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "公司名称";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(568, 402);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmAbout";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.pnlProductName.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlProductDescription.ResumeLayout(false);
            this.pnlProductRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
