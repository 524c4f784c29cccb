namespace Valsanex.Demo.Form
{
    partial class FrmEncryptTag
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEncryptTag));
            this.pnlAction = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTagNum = new System.Windows.Forms.Label();
            this.lblEncrptionInfomation = new System.Windows.Forms.Label();
            this.txtPasswordHex = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblResult = new System.Windows.Forms.Label();
            this.ledInventoryTags = new SOLRINIX.Bases.Controls.Components.LxLedControl();
            this.lblInventoryTags = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtNowPC = new System.Windows.Forms.TextBox();
            this.txtNowEPC = new System.Windows.Forms.TextBox();
            this.txtNewPC = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnInventory = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tagsListViewControl1 = new SOLRINIX.Device.Reader.TagsListView();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.pnlDrawing.SuspendLayout();
            this.pnlAction.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledInventoryTags)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(960, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.tagsListViewControl1);
            this.pnlDrawing.Controls.Add(this.panel4);
            this.pnlDrawing.Controls.Add(this.panel3);
            this.pnlDrawing.Controls.Add(this.panel2);
            this.pnlDrawing.Controls.Add(this.pnlAction);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.statusBar);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(960, 672);
            // 
            // pnlAction
            // 
            this.pnlAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAction.Controls.Add(this.btnExport);
            this.pnlAction.Controls.Add(this.btnClear);
            this.pnlAction.Controls.Add(this.btnEncrypt);
            this.pnlAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAction.Location = new System.Drawing.Point(0, 604);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAction.Size = new System.Drawing.Size(958, 42);
            this.pnlAction.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Location = new System.Drawing.Point(633, 3);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(160, 34);
            this.btnExport.TabIndex = 2278;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Location = new System.Drawing.Point(793, 3);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(160, 34);
            this.btnClear.TabIndex = 2277;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEncrypt.Location = new System.Drawing.Point(3, 3);
            this.btnEncrypt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(160, 34);
            this.btnEncrypt.TabIndex = 0;
            this.btnEncrypt.TabStop = false;
            this.btnEncrypt.Text = "  Start Encrpt Tags";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 50;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblTagNum);
            this.panel1.Controls.Add(this.lblEncrptionInfomation);
            this.panel1.Controls.Add(this.txtPasswordHex);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(958, 32);
            this.panel1.TabIndex = 7;
            // 
            // lblTagNum
            // 
            this.lblTagNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTagNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTagNum.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTagNum.Location = new System.Drawing.Point(370, 3);
            this.lblTagNum.Name = "lblTagNum";
            this.lblTagNum.Size = new System.Drawing.Size(383, 24);
            this.lblTagNum.TabIndex = 16;
            this.lblTagNum.Text = "No Encrption Tag Num";
            this.lblTagNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEncrptionInfomation
            // 
            this.lblEncrptionInfomation.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEncrptionInfomation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEncrptionInfomation.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblEncrptionInfomation.Location = new System.Drawing.Point(3, 3);
            this.lblEncrptionInfomation.Name = "lblEncrptionInfomation";
            this.lblEncrptionInfomation.Size = new System.Drawing.Size(367, 24);
            this.lblEncrptionInfomation.TabIndex = 4;
            this.lblEncrptionInfomation.Text = "Encrption Information";
            this.lblEncrptionInfomation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPasswordHex
            // 
            this.txtPasswordHex.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPasswordHex.Location = new System.Drawing.Point(753, 3);
            this.txtPasswordHex.Name = "txtPasswordHex";
            this.txtPasswordHex.Size = new System.Drawing.Size(100, 23);
            this.txtPasswordHex.TabIndex = 15;
            this.txtPasswordHex.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPassword.Location = new System.Drawing.Point(853, 3);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 23);
            this.txtPassword.TabIndex = 14;
            this.txtPassword.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblResult);
            this.panel2.Controls.Add(this.ledInventoryTags);
            this.panel2.Controls.Add(this.lblInventoryTags);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(958, 32);
            this.panel2.TabIndex = 8;
            // 
            // lblResult
            // 
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(243, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(710, 24);
            this.lblResult.TabIndex = 2276;
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledInventoryTags
            // 
            this.ledInventoryTags.BackColor = System.Drawing.Color.Transparent;
            this.ledInventoryTags.BackColor_1 = System.Drawing.Color.Transparent;
            this.ledInventoryTags.BackColor_2 = System.Drawing.Color.DarkRed;
            this.ledInventoryTags.BevelRate = 0.1F;
            this.ledInventoryTags.BorderColor = System.Drawing.Color.Lavender;
            this.ledInventoryTags.BorderWidth = 3;
            this.ledInventoryTags.Dock = System.Windows.Forms.DockStyle.Left;
            this.ledInventoryTags.FadedColor = System.Drawing.SystemColors.ControlLight;
            this.ledInventoryTags.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.ledInventoryTags.ForeColor = System.Drawing.Color.Red;
            this.ledInventoryTags.HighlightOpaque = ((byte)(20));
            this.ledInventoryTags.Location = new System.Drawing.Point(103, 3);
            this.ledInventoryTags.Name = "ledInventoryTags";
            this.ledInventoryTags.SegmentIntervalRatio = 50;
            this.ledInventoryTags.ShowHighlight = true;
            this.ledInventoryTags.Size = new System.Drawing.Size(140, 24);
            this.ledInventoryTags.TabIndex = 2274;
            this.ledInventoryTags.TabStop = false;
            this.ledInventoryTags.Text = "0";
            this.ledInventoryTags.TextAlignment = SOLRINIX.Bases.Controls.Components.LxLedControl.Alignment.Right;
            this.ledInventoryTags.TotalCharCount = 6;
            // 
            // lblInventoryTags
            // 
            this.lblInventoryTags.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInventoryTags.Location = new System.Drawing.Point(3, 3);
            this.lblInventoryTags.Name = "lblInventoryTags";
            this.lblInventoryTags.Size = new System.Drawing.Size(100, 24);
            this.lblInventoryTags.TabIndex = 2275;
            this.lblInventoryTags.Text = "Inventory tags :";
            this.lblInventoryTags.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRead
            // 
            this.btnRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRead.Location = new System.Drawing.Point(160, 0);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(160, 36);
            this.btnRead.TabIndex = 9;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnWrite.Location = new System.Drawing.Point(480, 0);
            this.btnWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(160, 36);
            this.btnWrite.TabIndex = 10;
            this.btnWrite.TabStop = false;
            this.btnWrite.Text = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelect.Location = new System.Drawing.Point(320, 0);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(160, 36);
            this.btnSelect.TabIndex = 11;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtNowPC
            // 
            this.txtNowPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNowPC.Location = new System.Drawing.Point(3, 3);
            this.txtNowPC.Name = "txtNowPC";
            this.txtNowPC.Size = new System.Drawing.Size(100, 23);
            this.txtNowPC.TabIndex = 12;
            // 
            // txtNowEPC
            // 
            this.txtNowEPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNowEPC.Location = new System.Drawing.Point(203, 3);
            this.txtNowEPC.Name = "txtNowEPC";
            this.txtNowEPC.Size = new System.Drawing.Size(531, 23);
            this.txtNowEPC.TabIndex = 13;
            // 
            // txtNewPC
            // 
            this.txtNewPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNewPC.Location = new System.Drawing.Point(103, 3);
            this.txtNewPC.Name = "txtNewPC";
            this.txtNewPC.Size = new System.Drawing.Size(100, 23);
            this.txtNewPC.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnUnSelect);
            this.panel3.Controls.Add(this.btnWrite);
            this.panel3.Controls.Add(this.btnSelect);
            this.panel3.Controls.Add(this.btnRead);
            this.panel3.Controls.Add(this.btnInventory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 566);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(958, 38);
            this.panel3.TabIndex = 17;
            this.panel3.Visible = false;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUnSelect.Location = new System.Drawing.Point(640, 0);
            this.btnUnSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(160, 36);
            this.btnUnSelect.TabIndex = 12;
            this.btnUnSelect.TabStop = false;
            this.btnUnSelect.Text = "btnUnSelect";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            // 
            // btnInventory
            // 
            this.btnInventory.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInventory.Location = new System.Drawing.Point(0, 0);
            this.btnInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(160, 36);
            this.btnInventory.TabIndex = 13;
            this.btnInventory.TabStop = false;
            this.btnInventory.Text = "Inventory";
            this.btnInventory.UseVisualStyleBackColor = true;
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtNowEPC);
            this.panel4.Controls.Add(this.txtNewPC);
            this.panel4.Controls.Add(this.txtNowPC);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 534);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(958, 32);
            this.panel4.TabIndex = 18;
            // 
            // tagsListViewControl1
            // 
            this.tagsListViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tagsListViewControl1.Location = new System.Drawing.Point(0, 64);
            this.tagsListViewControl1.Name = "tagsListViewControl1";
            this.tagsListViewControl1.Size = new System.Drawing.Size(958, 470);
            this.tagsListViewControl1.StopTags = 200;
            this.tagsListViewControl1.TabIndex = 77;
            // 
            // statusBar
            // 
            this.statusBar.AutoSize = false;
            this.statusBar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusBar.Location = new System.Drawing.Point(0, 646);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(958, 24);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 78;
            this.statusBar.Text = "statusStrip1";
            // 
            // FrmEncryptTag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(960, 700);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEncryptTag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Encrypt Tag";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEncryptTag_FormClosing);
            this.Load += new System.EventHandler(this.frmEncryptTag_Load);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlAction.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ledInventoryTags)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAction;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblEncrptionInfomation;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnSelect;

        private string baseparaRead = "01 00 02 0A 01 02 1E 0A 0F 00 02 00 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00";
        private string baseparaWrite = "01 00 02 0A 01 02 1E 0A 0F 00 02 00 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00";
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtNowEPC;
        private System.Windows.Forms.TextBox txtNowPC;
        private System.Windows.Forms.TextBox txtPasswordHex;
        private System.Windows.Forms.TextBox txtNewPC;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;

        private int m_Encrypt_HaveTag = 0;
        private bool m_Encrypt_IsRun = false;
        private bool m_Encrypt_RepeatFlag = false;
        private int m_Encrypt_Ticks = 0;
        private string m_EncryptHexValue = "0000";
        private int m_EncryptNumNo = 0;
        private int m_EncryptNumYet = 0;
        private int m_EncryptType = 0;
        private int m_EncryptValue = 0;
        private System.Windows.Forms.Label lblTagNum;
        private SOLRINIX.Device.Reader.TagsListView tagsListViewControl1;
        private SOLRINIX.Bases.Controls.Components.LxLedControl ledInventoryTags;
        private System.Windows.Forms.Label lblInventoryTags;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnInventory;
    }
}
