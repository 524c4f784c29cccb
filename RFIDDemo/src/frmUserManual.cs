/*
 * Shows a small dialog of clickable labels, each of which opens a PDF manual for one group of
 * reader types. The constructor decides which labels are visible, using the connection state and
 * ADCom.ReaderType; every label starts hidden in InitializeComponent. Each click handler builds a
 * file name from ADCom.Language and looks for a local copy first. If there is none, it uses the
 * remote base URL, passes the result to Process.Start and closes the form. ChangeLanguage fills
 * the caption, the five labels and the Close button from one string array, read in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ADCom = SOLRINIX.Initializer.IniSettings;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using System.IO;
using System.Diagnostics;

namespace Valsanex
{
    public class frmUserManual : BaseForm
    {
        /// <summary>
        /// Base folder for local manuals: the startup folder plus "manual\", with a trailing
        /// backslash so a file name can be appended directly. For example, a startup path of C:\App
        /// gives C:\App\manual\pmanual_en.pdf.
        /// </summary>
        private string mManuallocalPath = Application.StartupPath + "\\manual\\";
        /// <summary>
        /// Base URL used when the local PDF is missing; it ends in a slash so the same file name
        /// can be appended.
        /// </summary>
        private string mManualRemotePath = @"http://www.reader-vendor.example/Downloads/demo/manual/";

        /// <summary>
        /// All five labels are created with Visible = false, so only the labels this constructor
        /// turns on can be clicked.
        /// </summary>
        public frmUserManual()
        {
            InitializeComponent();
            // When connected, the reader type code picks exactly one label; a code not listed
            // below leaves every label hidden, and only Close remains.
            if (ADCommand.IsConnectSio)
            {
                switch (ADCom.ReaderType)
                {
                    case "A":
                        lblADUM.Visible = true;
                        break;
                    case "P":
                        lblPDUM.Visible = true;
                        break;
                    case "R":
                        lblRDUM.Visible = true;
                        break;
                    // Codes "M", "Q" and "B" all show the same label, lblMDUM, and so open the
                    // same manual.
                    case "M":
                        lblMDUM.Visible = true;
                        break;
                    case "Q":
                        lblMDUM.Visible = true;
                        break;
                    case "I":
                        lblIDUM.Visible = true;
                        break;
                    case "B":
                        lblMDUM.Visible = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // With no connection the reader type is not used, and every manual is offered.
                lblADUM.Visible = true;
                lblPDUM.Visible = true;
                lblRDUM.Visible = true;
                lblIDUM.Visible = true;
                lblMDUM.Visible = true;
            }
        }
        #region Events
        /// <summary>
        /// Adds nothing to the base load behaviour; kept as the override point.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }
        /// <summary>
        /// Shared MouseEnter handler for all five labels. It casts sender to Label, so it must only
        /// be wired to Label controls. It builds a bold, underlined font from the form font and
        /// turns the text red as a hover cue.
        /// </summary>
        private void lblDUM_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            ((Label)sender).ForeColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Undoes the hover look with a regular copy of the form font and black text.
        /// </summary>
        private void lblDUM_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Regular);
            ((Label)sender).ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Language 2 selects the _tw file, 1 selects _cn, and any other value selects _en. For
        /// example, with Language 1 and no local pmanual_cn.pdf, s becomes the remote base URL plus
        /// "pmanual_cn.pdf".
        /// </summary>
        private void lblPDUM_Click(object sender, EventArgs e)
        {
            string s = "";
            if (ADCom.Language == 2)
            {
                s = mManuallocalPath + "pmanual_tw.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "pmanual_tw.pdf";
            }
            else if (ADCom.Language == 1)
            {
                s = mManuallocalPath + "pmanual_cn.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "pmanual_cn.pdf";
            }
            else
            {
                s = mManuallocalPath + "pmanual_en.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "pmanual_en.pdf";
            }

            // Process.Start is given either a file path or a URL, and the system opens it with the
            // associated program, such as a PDF viewer or browser.
            if (s.Length > 0) Process.Start(s);
            // Pending window messages are processed before the dialog closes.
            Application.DoEvents();
            Close();
        }

        /// <summary>
        /// Same lookup as lblPDUM_Click, with the "rmanual" prefix.
        /// </summary>
        private void lblRDUM_Click(object sender, EventArgs e)
        {
            string s = "";
            if (ADCom.Language == 2)
            {
                s = mManuallocalPath + "rmanual_tw.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "rmanual_tw.pdf";
            }
            else if (ADCom.Language == 1)
            {
                s = mManuallocalPath + "rmanual_cn.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "rmanual_cn.pdf";
            }
            else
            {
                s = mManuallocalPath + "rmanual_en.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "rmanual_en.pdf";
            }

            if (s.Length > 0) Process.Start(s);
            Application.DoEvents();
            Close();
        }

        /// <summary>
        /// Same lookup as lblPDUM_Click, with the "imanual" prefix.
        /// </summary>
        private void lblIDUM_Click(object sender, EventArgs e)
        {
            string s = "";
            if (ADCom.Language == 2)
            {
                s = mManuallocalPath + "imanual_tw.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "imanual_tw.pdf";
            }
            else if (ADCom.Language == 1)
            {
                s = mManuallocalPath + "imanual_cn.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "imanual_cn.pdf";
            }
            else
            {
                s = mManuallocalPath + "imanual_en.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "imanual_en.pdf";
            }

            if (s.Length > 0) Process.Start(s);
            Application.DoEvents();
            Close();
        }

        /// <summary>
        /// Same lookup as lblPDUM_Click, with the "mmanual" prefix; the M, Q and B reader codes all
        /// reach this handler.
        /// </summary>
        private void lblMDUM_Click(object sender, EventArgs e)
        {
            string s = "";
            if (ADCom.Language == 2)
            {
                s = mManuallocalPath + "mmanual_tw.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "mmanual_tw.pdf";
            }
            else if (ADCom.Language == 1)
            {
                s = mManuallocalPath + "mmanual_cn.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "mmanual_cn.pdf";
            }
            else
            {
                s = mManuallocalPath + "mmanual_en.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "mmanual_en.pdf";
            }

            if (s.Length > 0) Process.Start(s);
            Application.DoEvents();
            Close();
        }

        /// <summary>
        /// Same lookup as lblPDUM_Click, with the "amanual" prefix.
        /// </summary>
        private void lblADUM_Click(object sender, EventArgs e)
        {
            string s = "";
            if (ADCom.Language == 2)
            {
                s = mManuallocalPath + "amanual_tw.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "amanual_tw.pdf";
            }
            else if (ADCom.Language == 1)
            {
                s = mManuallocalPath + "amanual_cn.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "amanual_cn.pdf";
            }
            else
            {
                s = mManuallocalPath + "amanual_en.pdf";
                if (!File.Exists(s))
                    s = mManualRemotePath + "amanual_en.pdf";
            }

            if (s.Length > 0) Process.Start(s);
            Application.DoEvents();
            Close();
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so pressing Escape runs the same close path.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            Close();
        }
        #endregion

        #region Language
        /// <summary>
        /// Each of the three arrays holds seven entries in the same order as the assignments below:
        /// caption, five labels, then Close. Adding or reordering a control means changing all
        /// three arrays at the same index.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                string[] defaultStrings = {
                                                "User Manual",
                                                "Demo User Manual - 2.4GHz UHF Reader(AA)",
                                                "Demo User Manual - 900MHz UHF Reader(AP)",
                                                "Demo User Manual - 900MHz UHF Reader(AR)",
                                                "Demo User Manual - 900MHz UHF Reader(IR)",
                                                "Demo User Manual - 900MHz UHF Reader(MM)",
                                                "Close"
                                          };
                string[] chsStrings = {
                                            "用户手册",
                                            "演示程序用户手册 - 2.45GHz 超高频读卡器(AA)",
                                            "演示程序用户手册 - 900MHz 超高频读卡器(AP)",
                                            "演示程序用户手册 - 900MHz 超高频读卡器(AR)",
                                            "演示程序用户手册 - 900MHz 超高频读卡器(IR)",
                                            "演示程序用户手册 - 900MHz 超高频读卡器(MM)",
                                            "关闭"
                                      };
                string[] chtStrings = {
                                            "用戶手冊",
                                            "演示程式用戶手冊 - 2.45GHz 超高頻讀卡器(AA)",
                                            "演示程式用戶手冊 - 900MHz 超高頻讀卡器(AP)",
                                            "演示程式用戶手冊 - 900MHz 超高頻讀卡器(AR)",
                                            "演示程式用戶手冊 - 900MHz 超高頻讀卡器(IR)",
                                            "演示程式用戶手冊 - 900MHz 超高頻讀卡器(MM)",
                                            "關閉"
                                      };
                // The returned array is read by position under the "usermanual" key. Its entries
                // must line up with the default array's order.
                string[] strLanguage =
                    SOLRINIX.Initializer.IniSettings.LoadLanguage("usermanual", defaultStrings, chsStrings, chtStrings);
                // i advances once per assignment, so the array must have at least seven entries.
                // If it is shorter, the index exception is swallowed by the empty catch, and the
                // controls not yet reached keep their previous text.
                int i = 0;
                Text = strLanguage[i++];
                lblADUM.Text = strLanguage[i++];
                lblPDUM.Text = strLanguage[i++];
                lblRDUM.Text = strLanguage[i++];
                lblIDUM.Text = strLanguage[i++];
                lblMDUM.Text = strLanguage[i++];
                btnClose.Text = strLanguage[i++];
            }
            catch { }
        }
        #endregion

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManual));
            this.pnlBtnBasic = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblPDUM = new System.Windows.Forms.Label();
            this.lblRDUM = new System.Windows.Forms.Label();
            this.lblADUM = new System.Windows.Forms.Label();
            this.lblIDUM = new System.Windows.Forms.Label();
            this.lblMDUM = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.pnlBtnBasic.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(530, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.lblMDUM);
            this.pnlDrawing.Controls.Add(this.lblIDUM);
            this.pnlDrawing.Controls.Add(this.lblPDUM);
            this.pnlDrawing.Controls.Add(this.lblRDUM);
            this.pnlDrawing.Controls.Add(this.lblADUM);
            this.pnlDrawing.Controls.Add(this.pnlBtnBasic);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(530, 292);
            // 
            // pnlBtnBasic
            // 
            this.pnlBtnBasic.Controls.Add(this.btnClose);
            this.pnlBtnBasic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnBasic.Location = new System.Drawing.Point(0, 252);
            this.pnlBtnBasic.Name = "pnlBtnBasic";
            this.pnlBtnBasic.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBtnBasic.Size = new System.Drawing.Size(528, 38);
            this.pnlBtnBasic.TabIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(435, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblPDUM
            // 
            this.lblPDUM.BorderStyle = BorderStyle.FixedSingle;
            this.lblPDUM.Location = new System.Drawing.Point(30, 10);
            this.lblPDUM.Name = "lblPDUM";
            this.lblPDUM.Size = new System.Drawing.Size(460, 42);
            this.lblPDUM.TabIndex = 8;
            this.lblPDUM.Text = "Demo User Manual - 900MHz UHF Reader(AP)";
            this.lblPDUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPDUM.Visible = false;
            this.lblPDUM.Click += new System.EventHandler(this.lblPDUM_Click);
            this.lblPDUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblPDUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // 
            // lblRDUM
            // 
            this.lblRDUM.BorderStyle = BorderStyle.FixedSingle;
            this.lblRDUM.Location = new System.Drawing.Point(30, 54);
            this.lblRDUM.Name = "lblRDUM";
            this.lblRDUM.Size = new System.Drawing.Size(460, 42);
            this.lblRDUM.TabIndex = 10;
            this.lblRDUM.Text = "Demo User Manual - 900MHz UHF Reader(AR)";
            this.lblRDUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRDUM.Visible = false;
            this.lblRDUM.Click += new System.EventHandler(this.lblRDUM_Click);
            this.lblRDUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblRDUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // 
            // lblADUM
            // 
            this.lblADUM.BorderStyle = BorderStyle.FixedSingle;
            this.lblADUM.Location = new System.Drawing.Point(30, 193);
            this.lblADUM.Name = "lblADUM";
            this.lblADUM.Size = new System.Drawing.Size(460, 42);
            this.lblADUM.TabIndex = 12;
            this.lblADUM.Text = "Demo User Manual - 2.4GHz UHF Reader(AA)";
            this.lblADUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblADUM.Visible = false;
            this.lblADUM.Click += new System.EventHandler(this.lblADUM_Click);
            this.lblADUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblADUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // lblIDUM
            // 
            this.lblIDUM.BorderStyle = BorderStyle.FixedSingle;
            this.lblIDUM.Location = new System.Drawing.Point(30, 98);
            this.lblIDUM.Name = "lblIDUM";
            this.lblIDUM.Size = new System.Drawing.Size(460, 42);
            this.lblIDUM.TabIndex = 13;
            this.lblIDUM.Text = "Demo User Manual - 900MHz UHF Reader(IR)";
            this.lblIDUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIDUM.Visible = false;
            this.lblIDUM.Click += new System.EventHandler(this.lblIDUM_Click);
            this.lblIDUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblIDUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // lblMDUM
            // 
            this.lblMDUM.BorderStyle = BorderStyle.FixedSingle;
            this.lblMDUM.Location = new System.Drawing.Point(30, 142);
            this.lblMDUM.Name = "lblMDUM";
            this.lblMDUM.Size = new System.Drawing.Size(460, 42);
            this.lblMDUM.TabIndex = 14;
            this.lblMDUM.Text = "Demo User Manual - 900MHz UHF Reader(MM)";
            this.lblMDUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMDUM.Visible = false;
            this.lblMDUM.Click += new System.EventHandler(this.lblMDUM_Click);
            this.lblMDUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblMDUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // 
            // frmUserManual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(530, 320);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserManual";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Manual";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlBtnBasic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        /// <summary>
        /// Panel docked at the bottom that holds the Close button.
        /// </summary>
        private System.Windows.Forms.Panel pnlBtnBasic;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Manual labels, one per reader group; their Click, MouseEnter and MouseLeave events are
        /// wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label lblPDUM;
        private System.Windows.Forms.Label lblADUM;
        private System.Windows.Forms.Label lblRDUM;
        private System.Windows.Forms.Label lblIDUM;
        private Label lblMDUM;
    }
}
