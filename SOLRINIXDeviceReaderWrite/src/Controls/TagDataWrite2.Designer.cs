namespace SOLRINIX.Device.Reader.Controls
{
    partial class TagDataWrite2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.cmbAddType = new System.Windows.Forms.ComboBox();
            this.nudAddStep = new System.Windows.Forms.NumericUpDown();
            this.ttpAttention = new System.Windows.Forms.ToolTip(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblAddStep = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAddType = new System.Windows.Forms.Label();
            this.pnlVKOutTag = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flpnlTagValue = new System.Windows.Forms.FlowLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.pnlTagTitle = new System.Windows.Forms.Panel();
            this.lblCardCode = new System.Windows.Forms.Label();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ftxtTagValue = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTagValue = new System.Windows.Forms.Label();
            this.pnlVKOutLen = new System.Windows.Forms.Panel();
            this.lblVKOutValueTemp = new System.Windows.Forms.Label();
            this.nudTagStop = new System.Windows.Forms.NumericUpDown();
            this.lblTagOutStop = new System.Windows.Forms.Label();
            this.nudTagStart = new System.Windows.Forms.NumericUpDown();
            this.lblTagOutStart = new System.Windows.Forms.Label();
            this.lblTagOut = new System.Windows.Forms.Label();
            this.pnlVKOutType = new System.Windows.Forms.Panel();
            this.chkEncrypt = new System.Windows.Forms.CheckBox();
            this.cmbForcePCLen = new System.Windows.Forms.ComboBox();
            this.lblTagChangePC = new System.Windows.Forms.Label();
            this.cmbTagType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTagType = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddStep)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnlVKOutTag.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTagTitle.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlVKOutLen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTagStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTagStart)).BeginInit();
            this.pnlVKOutType.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLeft
            // 
            this.btnLeft.AutoSize = true;
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLeft.Location = new System.Drawing.Point(463, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(90, 24);
            this.btnLeft.TabIndex = 12;
            this.btnLeft.TabStop = false;
            this.btnLeft.Text = "Move Left";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.AutoSize = true;
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRight.Location = new System.Drawing.Point(553, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(90, 24);
            this.btnRight.TabIndex = 13;
            this.btnRight.TabStop = false;
            this.btnRight.Text = "Move Right";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.AutoSize = true;
            this.btnPlus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPlus.Location = new System.Drawing.Point(463, 3);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(90, 24);
            this.btnPlus.TabIndex = 10;
            this.btnPlus.TabStop = false;
            this.btnPlus.Text = "加一";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.AutoSize = true;
            this.btnMinus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMinus.Location = new System.Drawing.Point(553, 3);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(90, 24);
            this.btnMinus.TabIndex = 11;
            this.btnMinus.TabStop = false;
            this.btnMinus.Text = "减一";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // cmbAddType
            // 
            this.cmbAddType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbAddType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddType.DropDownWidth = 180;
            this.cmbAddType.FormattingEnabled = true;
            this.cmbAddType.Items.AddRange(new object[] {
            "Stop",
            "Auto increment",
            "Auto decrement",
            "Hex is incremented in decimal",
            "Hex is decremented in decimal"});
            this.cmbAddType.Location = new System.Drawing.Point(223, 3);
            this.cmbAddType.Name = "cmbAddType";
            this.cmbAddType.Size = new System.Drawing.Size(151, 20);
            this.cmbAddType.TabIndex = 24;
            this.cmbAddType.SelectedIndexChanged += new System.EventHandler(this.cmbAddType_SelectedIndexChanged);
            // 
            // nudAddStep
            // 
            this.nudAddStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudAddStep.Location = new System.Drawing.Point(534, 3);
            this.nudAddStep.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudAddStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAddStep.Name = "nudAddStep";
            this.nudAddStep.Size = new System.Drawing.Size(45, 21);
            this.nudAddStep.TabIndex = 1;
            this.nudAddStep.TabStop = false;
            this.nudAddStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAddStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAddStep.ValueChanged += new System.EventHandler(this.nudAddStep_ValueChanged);
            this.nudAddStep.Click += new System.EventHandler(this.nudAddStep_ValueChanged);
            // 
            // ttpAttention
            // 
            this.ttpAttention.AutomaticDelay = 0;
            this.ttpAttention.AutoPopDelay = 3000;
            this.ttpAttention.InitialDelay = 300;
            this.ttpAttention.ReshowDelay = 0;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.nudAddStep);
            this.panel5.Controls.Add(this.lblAddStep);
            this.panel5.Controls.Add(this.cmbAddType);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.lblAddType);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 56);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(900, 32);
            this.panel5.TabIndex = 7;
            // 
            // lblAddStep
            // 
            this.lblAddStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAddStep.Location = new System.Drawing.Point(374, 3);
            this.lblAddStep.Name = "lblAddStep";
            this.lblAddStep.Size = new System.Drawing.Size(160, 24);
            this.lblAddStep.TabIndex = 27;
            this.lblAddStep.Text = "选择数据增量:";
            this.lblAddStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(163, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 24);
            this.label1.TabIndex = 26;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAddType
            // 
            this.lblAddType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAddType.Location = new System.Drawing.Point(3, 3);
            this.lblAddType.Name = "lblAddType";
            this.lblAddType.Size = new System.Drawing.Size(160, 24);
            this.lblAddType.TabIndex = 25;
            this.lblAddType.Text = "选择数据递增方式:";
            this.lblAddType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlVKOutTag
            // 
            this.pnlVKOutTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutTag.Controls.Add(this.panel1);
            this.pnlVKOutTag.Controls.Add(this.label25);
            this.pnlVKOutTag.Controls.Add(this.pnlTagTitle);
            this.pnlVKOutTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutTag.Location = new System.Drawing.Point(0, 0);
            this.pnlVKOutTag.Name = "pnlVKOutTag";
            this.pnlVKOutTag.Size = new System.Drawing.Size(900, 56);
            this.pnlVKOutTag.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flpnlTagValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(220, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 54);
            this.panel1.TabIndex = 5;
            // 
            // flpnlTagValue
            // 
            this.flpnlTagValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpnlTagValue.Location = new System.Drawing.Point(0, 0);
            this.flpnlTagValue.Name = "flpnlTagValue";
            this.flpnlTagValue.Size = new System.Drawing.Size(678, 54);
            this.flpnlTagValue.TabIndex = 19;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Location = new System.Drawing.Point(160, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 54);
            this.label25.TabIndex = 9;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTagTitle
            // 
            this.pnlTagTitle.Controls.Add(this.lblCardCode);
            this.pnlTagTitle.Controls.Add(this.lblCardNo);
            this.pnlTagTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTagTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTagTitle.Name = "pnlTagTitle";
            this.pnlTagTitle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTagTitle.Size = new System.Drawing.Size(160, 54);
            this.pnlTagTitle.TabIndex = 4;
            // 
            // lblCardCode
            // 
            this.lblCardCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardCode.Location = new System.Drawing.Point(3, 27);
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Size = new System.Drawing.Size(154, 24);
            this.lblCardCode.TabIndex = 2;
            this.lblCardCode.Text = "16进制EPC号码:";
            this.lblCardCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardNo.Location = new System.Drawing.Point(3, 3);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(154, 24);
            this.lblCardNo.TabIndex = 3;
            this.lblCardNo.Text = "排序编码:";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCardNo.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btnMinus);
            this.panel6.Controls.Add(this.btnPlus);
            this.panel6.Controls.Add(this.ftxtTagValue);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.lblTagValue);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 178);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(3);
            this.panel6.Size = new System.Drawing.Size(900, 32);
            this.panel6.TabIndex = 9;
            // 
            // ftxtTagValue
            // 
            this.ftxtTagValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.ftxtTagValue.ErrorInvalid = false;
            this.ftxtTagValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ftxtTagValue.InputChar = '0';
            this.ftxtTagValue.InputMask = "HH-HH-HH-HH";
            this.ftxtTagValue.Location = new System.Drawing.Point(223, 3);
            this.ftxtTagValue.MaxLength = 11;
            this.ftxtTagValue.Name = "ftxtTagValue";
            this.ftxtTagValue.Size = new System.Drawing.Size(240, 23);
            this.ftxtTagValue.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtTagValue.TabIndex = 20;
            this.ftxtTagValue.TabStop = false;
            this.ftxtTagValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtTagValue.TextChanged += new System.EventHandler(this.ftxtTagValue_TextChanged);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Location = new System.Drawing.Point(163, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 24);
            this.label14.TabIndex = 19;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTagValue
            // 
            this.lblTagValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTagValue.Location = new System.Drawing.Point(3, 3);
            this.lblTagValue.Name = "lblTagValue";
            this.lblTagValue.Size = new System.Drawing.Size(160, 24);
            this.lblTagValue.TabIndex = 18;
            this.lblTagValue.Text = "写入的起始数据:";
            this.lblTagValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlVKOutLen
            // 
            this.pnlVKOutLen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutLen.Controls.Add(this.btnRight);
            this.pnlVKOutLen.Controls.Add(this.btnLeft);
            this.pnlVKOutLen.Controls.Add(this.lblVKOutValueTemp);
            this.pnlVKOutLen.Controls.Add(this.nudTagStop);
            this.pnlVKOutLen.Controls.Add(this.lblTagOutStop);
            this.pnlVKOutLen.Controls.Add(this.nudTagStart);
            this.pnlVKOutLen.Controls.Add(this.lblTagOutStart);
            this.pnlVKOutLen.Controls.Add(this.lblTagOut);
            this.pnlVKOutLen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutLen.Location = new System.Drawing.Point(0, 120);
            this.pnlVKOutLen.Name = "pnlVKOutLen";
            this.pnlVKOutLen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlVKOutLen.Size = new System.Drawing.Size(900, 32);
            this.pnlVKOutLen.TabIndex = 10;
            // 
            // lblVKOutValueTemp
            // 
            this.lblVKOutValueTemp.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblVKOutValueTemp.Location = new System.Drawing.Point(373, 3);
            this.lblVKOutValueTemp.Name = "lblVKOutValueTemp";
            this.lblVKOutValueTemp.Size = new System.Drawing.Size(90, 24);
            this.lblVKOutValueTemp.TabIndex = 14;
            this.lblVKOutValueTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudTagStop
            // 
            this.nudTagStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudTagStop.Location = new System.Drawing.Point(328, 3);
            this.nudTagStop.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTagStop.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudTagStop.Name = "nudTagStop";
            this.nudTagStop.Size = new System.Drawing.Size(45, 21);
            this.nudTagStop.TabIndex = 1;
            this.nudTagStop.TabStop = false;
            this.nudTagStop.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudTagStop.ValueChanged += new System.EventHandler(this.nudTagStop_ValueChanged);
            // 
            // lblTagOutStop
            // 
            this.lblTagOutStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTagOutStop.Location = new System.Drawing.Point(268, 3);
            this.lblTagOutStop.Name = "lblTagOutStop";
            this.lblTagOutStop.Size = new System.Drawing.Size(60, 24);
            this.lblTagOutStop.TabIndex = 2;
            this.lblTagOutStop.Text = "到";
            this.lblTagOutStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudTagStart
            // 
            this.nudTagStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudTagStart.Location = new System.Drawing.Point(223, 3);
            this.nudTagStart.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudTagStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTagStart.Name = "nudTagStart";
            this.nudTagStart.Size = new System.Drawing.Size(45, 21);
            this.nudTagStart.TabIndex = 0;
            this.nudTagStart.TabStop = false;
            this.nudTagStart.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTagStart.ValueChanged += new System.EventHandler(this.nudTagStart_ValueChanged);
            // 
            // lblTagOutStart
            // 
            this.lblTagOutStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTagOutStart.Location = new System.Drawing.Point(163, 3);
            this.lblTagOutStart.Name = "lblTagOutStart";
            this.lblTagOutStart.Size = new System.Drawing.Size(60, 24);
            this.lblTagOutStart.TabIndex = 3;
            this.lblTagOutStart.Text = "从";
            this.lblTagOutStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTagOut
            // 
            this.lblTagOut.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTagOut.Location = new System.Drawing.Point(3, 3);
            this.lblTagOut.Name = "lblTagOut";
            this.lblTagOut.Size = new System.Drawing.Size(160, 24);
            this.lblTagOut.TabIndex = 4;
            this.lblTagOut.Text = "选择写入的位置:";
            this.lblTagOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlVKOutType
            // 
            this.pnlVKOutType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutType.Controls.Add(this.chkEncrypt);
            this.pnlVKOutType.Controls.Add(this.cmbForcePCLen);
            this.pnlVKOutType.Controls.Add(this.lblTagChangePC);
            this.pnlVKOutType.Controls.Add(this.cmbTagType);
            this.pnlVKOutType.Controls.Add(this.label11);
            this.pnlVKOutType.Controls.Add(this.lblTagType);
            this.pnlVKOutType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutType.Location = new System.Drawing.Point(0, 88);
            this.pnlVKOutType.Name = "pnlVKOutType";
            this.pnlVKOutType.Padding = new System.Windows.Forms.Padding(3);
            this.pnlVKOutType.Size = new System.Drawing.Size(900, 32);
            this.pnlVKOutType.TabIndex = 11;
            // 
            // chkEncrypt
            // 
            this.chkEncrypt.AutoSize = true;
            this.chkEncrypt.Location = new System.Drawing.Point(597, 6);
            this.chkEncrypt.Name = "chkEncrypt";
            this.chkEncrypt.Size = new System.Drawing.Size(90, 16);
            this.chkEncrypt.TabIndex = 31;
            this.chkEncrypt.Text = "Encrypt Tag";
            this.chkEncrypt.UseVisualStyleBackColor = true;
            this.chkEncrypt.CheckedChanged += new System.EventHandler(this.chkEncrypt_CheckedChanged);
            // 
            // cmbForcePCLen
            // 
            this.cmbForcePCLen.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbForcePCLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForcePCLen.FormattingEnabled = true;
            this.cmbForcePCLen.Items.AddRange(new object[] {
            "2",
            "4",
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24"});
            this.cmbForcePCLen.Location = new System.Drawing.Point(533, 3);
            this.cmbForcePCLen.Name = "cmbForcePCLen";
            this.cmbForcePCLen.Size = new System.Drawing.Size(46, 20);
            this.cmbForcePCLen.TabIndex = 25;
            this.cmbForcePCLen.TabStop = false;
            this.cmbForcePCLen.SelectedIndexChanged += new System.EventHandler(this.cmbForcePCLen_SelectedIndexChanged);
            // 
            // lblTagChangePC
            // 
            this.lblTagChangePC.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTagChangePC.Location = new System.Drawing.Point(373, 3);
            this.lblTagChangePC.Name = "lblTagChangePC";
            this.lblTagChangePC.Size = new System.Drawing.Size(160, 24);
            this.lblTagChangePC.TabIndex = 24;
            this.lblTagChangePC.Text = "强制EPC长度:";
            this.lblTagChangePC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTagType
            // 
            this.cmbTagType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTagType.FormattingEnabled = true;
            this.cmbTagType.Items.AddRange(new object[] {
            "Decimal",
            "Hex",
            "Wiegand"});
            this.cmbTagType.Location = new System.Drawing.Point(223, 3);
            this.cmbTagType.Name = "cmbTagType";
            this.cmbTagType.Size = new System.Drawing.Size(150, 20);
            this.cmbTagType.TabIndex = 0;
            this.cmbTagType.TabStop = false;
            this.cmbTagType.SelectedIndexChanged += new System.EventHandler(this.cmbTagType_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Location = new System.Drawing.Point(163, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 24);
            this.label11.TabIndex = 9;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTagType
            // 
            this.lblTagType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTagType.Location = new System.Drawing.Point(3, 3);
            this.lblTagType.Name = "lblTagType";
            this.lblTagType.Size = new System.Drawing.Size(160, 24);
            this.lblTagType.TabIndex = 4;
            this.lblTagType.Text = "选择写入的格式:";
            this.lblTagType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 152);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(900, 26);
            this.panel2.TabIndex = 12;
            // 
            // TagDataWrite2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlVKOutLen);
            this.Controls.Add(this.pnlVKOutType);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlVKOutTag);
            this.Name = "TagDataWrite2";
            this.Size = new System.Drawing.Size(900, 210);
            this.Load += new System.EventHandler(this.TagDataDeal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddStep)).EndInit();
            this.panel5.ResumeLayout(false);
            this.pnlVKOutTag.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlTagTitle.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlVKOutLen.ResumeLayout(false);
            this.pnlVKOutLen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTagStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTagStart)).EndInit();
            this.pnlVKOutType.ResumeLayout(false);
            this.pnlVKOutType.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.ComboBox cmbAddType;
        private System.Windows.Forms.NumericUpDown nudAddStep;
        private System.Windows.Forms.ToolTip ttpAttention;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlVKOutTag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flpnlTagValue;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnlTagTitle;
        private System.Windows.Forms.Label lblCardCode;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTagValue;
        private System.Windows.Forms.Panel pnlVKOutLen;
        private System.Windows.Forms.NumericUpDown nudTagStop;
        private System.Windows.Forms.Label lblTagOutStop;
        private System.Windows.Forms.NumericUpDown nudTagStart;
        private System.Windows.Forms.Label lblTagOutStart;
        private System.Windows.Forms.Label lblTagOut;
        private System.Windows.Forms.Panel pnlVKOutType;
        private System.Windows.Forms.ComboBox cmbTagType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTagType;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtTagValue;
        private System.Windows.Forms.Label lblAddStep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAddType;
        private System.Windows.Forms.Label lblVKOutValueTemp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.ComboBox cmbForcePCLen;
        private System.Windows.Forms.Label lblTagChangePC;
        private System.Windows.Forms.CheckBox chkEncrypt;
    }
}
