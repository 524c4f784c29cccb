namespace SOLRINIX.Bases.Controls
{
    partial class frmAppSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCompanyEN = new System.Windows.Forms.Label();
            this.txtCompanyEN = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblColor = new System.Windows.Forms.Label();
            this.picColor = new System.Windows.Forms.PictureBox();
            this.btnDefaultColor = new System.Windows.Forms.Button();
            this.lblFontTemp = new System.Windows.Forms.Label();
            this.pnlFontEnglish = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFont = new System.Windows.Forms.Label();
            this.txtFont = new System.Windows.Forms.TextBox();
            this.btnFont = new System.Windows.Forms.Button();
            this.pnlNameChinese = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNameCN = new System.Windows.Forms.Label();
            this.txtNameCN = new System.Windows.Forms.TextBox();
            this.pnlNameEnglish = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNameEN = new System.Windows.Forms.Label();
            this.txtNameEN = new System.Windows.Forms.TextBox();
            this.flpnlImage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSaveImageType = new System.Windows.Forms.Label();
            this.rdbData = new System.Windows.Forms.RadioButton();
            this.rdbPhoto = new System.Windows.Forms.RadioButton();
            this.rdbXML = new System.Windows.Forms.RadioButton();
            this.fdlFont = new System.Windows.Forms.FontDialog();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCompanyCN = new System.Windows.Forms.Label();
            this.txtCompanyCN = new System.Windows.Forms.TextBox();
            this.pnlDrawing.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
            this.pnlFontEnglish.SuspendLayout();
            this.pnlNameChinese.SuspendLayout();
            this.pnlNameEnglish.SuspendLayout();
            this.flpnlImage.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(600, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.flowLayoutPanel4);
            this.pnlDrawing.Controls.Add(this.flowLayoutPanel2);
            this.pnlDrawing.Controls.Add(this.flowLayoutPanel3);
            this.pnlDrawing.Controls.Add(this.pnlFontEnglish);
            this.pnlDrawing.Controls.Add(this.pnlNameChinese);
            this.pnlDrawing.Controls.Add(this.pnlNameEnglish);
            this.pnlDrawing.Controls.Add(this.flpnlImage);
            this.pnlDrawing.Controls.Add(this.flowLayoutPanel1);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(600, 297);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 254);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(592, 38);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(469, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "E&xit(退出)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(343, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "&Config(设置)";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.lblCompanyEN);
            this.flowLayoutPanel2.Controls.Add(this.txtCompanyEN);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 183);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(592, 35);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // lblCompanyEN
            // 
            this.lblCompanyEN.Location = new System.Drawing.Point(6, 3);
            this.lblCompanyEN.Name = "lblCompanyEN";
            this.lblCompanyEN.Size = new System.Drawing.Size(150, 28);
            this.lblCompanyEN.TabIndex = 1;
            this.lblCompanyEN.Text = "Company Name:";
            this.lblCompanyEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCompanyEN
            // 
            this.txtCompanyEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompanyEN.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCompanyEN.Location = new System.Drawing.Point(162, 6);
            this.txtCompanyEN.Name = "txtCompanyEN";
            this.txtCompanyEN.Size = new System.Drawing.Size(380, 23);
            this.txtCompanyEN.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.lblColor);
            this.flowLayoutPanel3.Controls.Add(this.picColor);
            this.flowLayoutPanel3.Controls.Add(this.btnDefaultColor);
            this.flowLayoutPanel3.Controls.Add(this.lblFontTemp);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 144);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(592, 39);
            this.flowLayoutPanel3.TabIndex = 4;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(6, 3);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(150, 28);
            this.lblColor.TabIndex = 2;
            this.lblColor.Text = "背景颜色:";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picColor
            // 
            this.picColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picColor.Location = new System.Drawing.Point(162, 6);
            this.picColor.Name = "picColor";
            this.picColor.Size = new System.Drawing.Size(20, 20);
            this.picColor.TabIndex = 3;
            this.picColor.TabStop = false;
            this.picColor.DoubleClick += new System.EventHandler(this.picColor_DoubleClick);
            // 
            // btnDefaultColor
            // 
            this.btnDefaultColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefaultColor.AutoSize = true;
            this.btnDefaultColor.Location = new System.Drawing.Point(188, 6);
            this.btnDefaultColor.Name = "btnDefaultColor";
            this.btnDefaultColor.Size = new System.Drawing.Size(59, 27);
            this.btnDefaultColor.TabIndex = 0;
            this.btnDefaultColor.Text = "Default";
            this.btnDefaultColor.UseVisualStyleBackColor = true;
            this.btnDefaultColor.Click += new System.EventHandler(this.btnDefaultColor_Click);
            // 
            // lblFontTemp
            // 
            this.lblFontTemp.Location = new System.Drawing.Point(253, 3);
            this.lblFontTemp.Name = "lblFontTemp";
            this.lblFontTemp.Size = new System.Drawing.Size(120, 30);
            this.lblFontTemp.TabIndex = 1;
            this.lblFontTemp.Text = "English(中文)";
            this.lblFontTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFontEnglish
            // 
            this.pnlFontEnglish.AutoSize = true;
            this.pnlFontEnglish.Controls.Add(this.lblFont);
            this.pnlFontEnglish.Controls.Add(this.txtFont);
            this.pnlFontEnglish.Controls.Add(this.btnFont);
            this.pnlFontEnglish.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFontEnglish.Location = new System.Drawing.Point(3, 109);
            this.pnlFontEnglish.Name = "pnlFontEnglish";
            this.pnlFontEnglish.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFontEnglish.Size = new System.Drawing.Size(592, 35);
            this.pnlFontEnglish.TabIndex = 3;
            // 
            // lblFont
            // 
            this.lblFont.Location = new System.Drawing.Point(6, 3);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(150, 28);
            this.lblFont.TabIndex = 2;
            this.lblFont.Text = "字体:";
            this.lblFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFont
            // 
            this.txtFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFont.Location = new System.Drawing.Point(162, 6);
            this.txtFont.Name = "txtFont";
            this.txtFont.ReadOnly = true;
            this.txtFont.Size = new System.Drawing.Size(380, 23);
            this.txtFont.TabIndex = 0;
            this.txtFont.TabStop = false;
            // 
            // btnFont
            // 
            this.btnFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFont.Location = new System.Drawing.Point(548, 6);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(35, 23);
            this.btnFont.TabIndex = 1;
            this.btnFont.Text = ">>";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // pnlNameChinese
            // 
            this.pnlNameChinese.AutoSize = true;
            this.pnlNameChinese.Controls.Add(this.lblNameCN);
            this.pnlNameChinese.Controls.Add(this.txtNameCN);
            this.pnlNameChinese.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNameChinese.Location = new System.Drawing.Point(3, 74);
            this.pnlNameChinese.Name = "pnlNameChinese";
            this.pnlNameChinese.Padding = new System.Windows.Forms.Padding(3);
            this.pnlNameChinese.Size = new System.Drawing.Size(592, 35);
            this.pnlNameChinese.TabIndex = 2;
            // 
            // lblNameCN
            // 
            this.lblNameCN.Location = new System.Drawing.Point(6, 3);
            this.lblNameCN.Name = "lblNameCN";
            this.lblNameCN.Size = new System.Drawing.Size(150, 28);
            this.lblNameCN.TabIndex = 1;
            this.lblNameCN.Text = "软件中文名称:";
            this.lblNameCN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNameCN
            // 
            this.txtNameCN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameCN.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNameCN.Location = new System.Drawing.Point(162, 6);
            this.txtNameCN.Name = "txtNameCN";
            this.txtNameCN.Size = new System.Drawing.Size(380, 23);
            this.txtNameCN.TabIndex = 0;
            // 
            // pnlNameEnglish
            // 
            this.pnlNameEnglish.AutoSize = true;
            this.pnlNameEnglish.Controls.Add(this.lblNameEN);
            this.pnlNameEnglish.Controls.Add(this.txtNameEN);
            this.pnlNameEnglish.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNameEnglish.Location = new System.Drawing.Point(3, 39);
            this.pnlNameEnglish.Name = "pnlNameEnglish";
            this.pnlNameEnglish.Padding = new System.Windows.Forms.Padding(3);
            this.pnlNameEnglish.Size = new System.Drawing.Size(592, 35);
            this.pnlNameEnglish.TabIndex = 1;
            // 
            // lblNameEN
            // 
            this.lblNameEN.Location = new System.Drawing.Point(6, 3);
            this.lblNameEN.Name = "lblNameEN";
            this.lblNameEN.Size = new System.Drawing.Size(150, 28);
            this.lblNameEN.TabIndex = 1;
            this.lblNameEN.Text = "Software English Name:";
            this.lblNameEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNameEN
            // 
            this.txtNameEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameEN.Location = new System.Drawing.Point(162, 6);
            this.txtNameEN.Name = "txtNameEN";
            this.txtNameEN.Size = new System.Drawing.Size(380, 23);
            this.txtNameEN.TabIndex = 0;
            // 
            // flpnlImage
            // 
            this.flpnlImage.AutoSize = true;
            this.flpnlImage.Controls.Add(this.lblSaveImageType);
            this.flpnlImage.Controls.Add(this.rdbData);
            this.flpnlImage.Controls.Add(this.rdbPhoto);
            this.flpnlImage.Controls.Add(this.rdbXML);
            this.flpnlImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpnlImage.Location = new System.Drawing.Point(3, 3);
            this.flpnlImage.Name = "flpnlImage";
            this.flpnlImage.Padding = new System.Windows.Forms.Padding(3);
            this.flpnlImage.Size = new System.Drawing.Size(592, 36);
            this.flpnlImage.TabIndex = 0;
            // 
            // lblSaveImageType
            // 
            this.lblSaveImageType.Location = new System.Drawing.Point(6, 3);
            this.lblSaveImageType.Name = "lblSaveImageType";
            this.lblSaveImageType.Size = new System.Drawing.Size(150, 28);
            this.lblSaveImageType.TabIndex = 3;
            this.lblSaveImageType.Text = "Image Save Type:";
            this.lblSaveImageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbData
            // 
            this.rdbData.Location = new System.Drawing.Point(162, 6);
            this.rdbData.Name = "rdbData";
            this.rdbData.Size = new System.Drawing.Size(104, 24);
            this.rdbData.TabIndex = 0;
            this.rdbData.TabStop = true;
            this.rdbData.Text = "Database";
            this.rdbData.UseVisualStyleBackColor = true;
            // 
            // rdbPhoto
            // 
            this.rdbPhoto.Location = new System.Drawing.Point(272, 6);
            this.rdbPhoto.Name = "rdbPhoto";
            this.rdbPhoto.Size = new System.Drawing.Size(104, 24);
            this.rdbPhoto.TabIndex = 1;
            this.rdbPhoto.TabStop = true;
            this.rdbPhoto.Text = "Path(Photo)";
            this.rdbPhoto.UseVisualStyleBackColor = true;
            // 
            // rdbXML
            // 
            this.rdbXML.Location = new System.Drawing.Point(382, 6);
            this.rdbXML.Name = "rdbXML";
            this.rdbXML.Size = new System.Drawing.Size(104, 24);
            this.rdbXML.TabIndex = 2;
            this.rdbXML.TabStop = true;
            this.rdbXML.Text = "Path(Xml)";
            this.rdbXML.UseVisualStyleBackColor = true;
            // 
            // fdlFont
            // 
            this.fdlFont.Color = System.Drawing.SystemColors.ControlText;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.lblCompanyCN);
            this.flowLayoutPanel4.Controls.Add(this.txtCompanyCN);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 218);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(592, 35);
            this.flowLayoutPanel4.TabIndex = 7;
            // 
            // lblCompanyCN
            // 
            this.lblCompanyCN.Location = new System.Drawing.Point(6, 3);
            this.lblCompanyCN.Name = "lblCompanyCN";
            this.lblCompanyCN.Size = new System.Drawing.Size(150, 28);
            this.lblCompanyCN.TabIndex = 1;
            this.lblCompanyCN.Text = "公司名称:";
            this.lblCompanyCN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCompanyCN
            // 
            this.txtCompanyCN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompanyCN.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCompanyCN.Location = new System.Drawing.Point(162, 6);
            this.txtCompanyCN.Name = "txtCompanyCN";
            this.txtCompanyCN.Size = new System.Drawing.Size(380, 23);
            this.txtCompanyCN.TabIndex = 0;
            // 
            // frmAppSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(600, 325);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSetApplication";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
            this.pnlFontEnglish.ResumeLayout(false);
            this.pnlFontEnglish.PerformLayout();
            this.pnlNameChinese.ResumeLayout(false);
            this.pnlNameChinese.PerformLayout();
            this.pnlNameEnglish.ResumeLayout(false);
            this.pnlNameEnglish.PerformLayout();
            this.flpnlImage.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblCompanyEN;
        private System.Windows.Forms.TextBox txtCompanyEN;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.PictureBox picColor;
        private System.Windows.Forms.Button btnDefaultColor;
        private System.Windows.Forms.Label lblFontTemp;
        private System.Windows.Forms.FlowLayoutPanel pnlFontEnglish;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.TextBox txtFont;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.FlowLayoutPanel pnlNameChinese;
        private System.Windows.Forms.Label lblNameCN;
        private System.Windows.Forms.TextBox txtNameCN;
        private System.Windows.Forms.FlowLayoutPanel pnlNameEnglish;
        private System.Windows.Forms.Label lblNameEN;
        private System.Windows.Forms.TextBox txtNameEN;
        private System.Windows.Forms.FlowLayoutPanel flpnlImage;
        private System.Windows.Forms.Label lblSaveImageType;
        private System.Windows.Forms.RadioButton rdbData;
        private System.Windows.Forms.RadioButton rdbPhoto;
        private System.Windows.Forms.RadioButton rdbXML;
        private System.Windows.Forms.FontDialog fdlFont;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label lblCompanyCN;
        private System.Windows.Forms.TextBox txtCompanyCN;
    }
}
