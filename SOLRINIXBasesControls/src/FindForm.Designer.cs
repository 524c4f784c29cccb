using SOLRINIX.Initializer;
using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    partial class FindForm
    {
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FindForm));
            this.flpnlButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.flpnlBasicInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkWord = new System.Windows.Forms.CheckBox();
            this.pnlDrawing.SuspendLayout();
            this.flpnlButton.SuspendLayout();
            this.flpnlBasicInfo.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(300, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.flpnlButton);
            this.pnlDrawing.Controls.Add(this.flowLayoutPanel1);
            this.pnlDrawing.Controls.Add(this.flpnlBasicInfo);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(300, 108);
            // 
            // flpnlButton
            // 
            this.flpnlButton.AutoSize = true;
            this.flpnlButton.Controls.Add(this.btnCancel);
            this.flpnlButton.Controls.Add(this.btnOK);
            this.flpnlButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpnlButton.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpnlButton.Location = new System.Drawing.Point(0, 70);
            this.flpnlButton.Name = "flpnlButton";
            this.flpnlButton.Size = new System.Drawing.Size(298, 36);
            this.flpnlButton.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(195, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "E&xit";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.Cancel);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(89, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&Find";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OK);
            // 
            // flpnlBasicInfo
            // 
            this.flpnlBasicInfo.AutoSize = true;
            this.flpnlBasicInfo.Controls.Add(this.lblSearch);
            this.flpnlBasicInfo.Controls.Add(this.txtSearch);
            this.flpnlBasicInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpnlBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.flpnlBasicInfo.Name = "flpnlBasicInfo";
            this.flpnlBasicInfo.Padding = new System.Windows.Forms.Padding(3);
            this.flpnlBasicInfo.Size = new System.Drawing.Size(298, 37);
            this.flpnlBasicInfo.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(6, 3);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(120, 30);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "Find content:";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(132, 7);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MaxLength = 25;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(140, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.chkWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 37);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(298, 33);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // chkWord
            // 
            this.chkWord.AutoSize = true;
            this.chkWord.Location = new System.Drawing.Point(6, 6);
            this.chkWord.Name = "chkWord";
            this.chkWord.Size = new System.Drawing.Size(98, 21);
            this.chkWord.TabIndex = 0;
            this.chkWord.Text = "All Word(&W)";
            this.chkWord.UseVisualStyleBackColor = true;
            // 
            // FindForm
            // 
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(300, 136);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindForm";
            this.Text = "SearchCardSimpleForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindForm_KeyDown);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.flpnlButton.ResumeLayout(false);
            this.flpnlButton.PerformLayout();
            this.flpnlBasicInfo.ResumeLayout(false);
            this.flpnlBasicInfo.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Button btnCancel;
        private Button btnOK;
        private FlowLayoutPanel flpnlBasicInfo;
        private Label lblSearch;
        private TextBox txtSearch;
        private FlowLayoutPanel flpnlButton;
        #endregion

        #region M 
        public override void ChangeLanguage()
        {
            switch (IniSettings.AppsLanguage)
            {
                case LngType.Chinese:
                    this.Text = "查找";
                    this.lblSearch.Text = "查找内容:";
                    this.chkWord.Text = "全字匹配(&W)";
                    this.btnOK.Text = "查找(&F)";
                    this.btnCancel.Text = "退出(&X)";
                    break;
                case LngType.English:
                default:
                    this.Text = "Search";
                    break;
            }
        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            LoadInit();
        }
        #endregion

        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox chkWord;

    }
}
