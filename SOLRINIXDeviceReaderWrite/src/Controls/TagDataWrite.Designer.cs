namespace SOLRINIX.Device.Reader.Controls {
    partial class TagDataWrite {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent() {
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
            this.formatTextBox1 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox2 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox3 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox4 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox5 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox6 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox7 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox8 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox9 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox10 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox11 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.formatTextBox12 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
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
            this.cmbTagType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTagType = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddStep)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnlVKOutTag.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flpnlTagValue.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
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
            this.btnLeft.Location = new System.Drawing.Point(473, 3);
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
            this.btnRight.Location = new System.Drawing.Point(563, 3);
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
            this.btnPlus.Location = new System.Drawing.Point(473, 3);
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
            this.btnMinus.Location = new System.Drawing.Point(563, 3);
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
            this.cmbAddType.Location = new System.Drawing.Point(233, 3);
            this.cmbAddType.Name = "cmbAddType";
            this.cmbAddType.Size = new System.Drawing.Size(151, 20);
            this.cmbAddType.TabIndex = 24;
            this.cmbAddType.SelectedIndexChanged += new System.EventHandler(this.cmbAddType_SelectedIndexChanged);
            // 
            // nudAddStep
            // 
            this.nudAddStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudAddStep.Location = new System.Drawing.Point(544, 3);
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
            this.lblAddStep.Location = new System.Drawing.Point(384, 3);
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
            this.label1.Size = new System.Drawing.Size(70, 24);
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
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(230, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 54);
            this.panel1.TabIndex = 5;
            // 
            // flpnlTagValue
            // 
            this.flpnlTagValue.Controls.Add(this.formatTextBox1);
            this.flpnlTagValue.Controls.Add(this.formatTextBox2);
            this.flpnlTagValue.Controls.Add(this.formatTextBox3);
            this.flpnlTagValue.Controls.Add(this.formatTextBox4);
            this.flpnlTagValue.Controls.Add(this.formatTextBox5);
            this.flpnlTagValue.Controls.Add(this.formatTextBox6);
            this.flpnlTagValue.Controls.Add(this.formatTextBox7);
            this.flpnlTagValue.Controls.Add(this.formatTextBox8);
            this.flpnlTagValue.Controls.Add(this.formatTextBox9);
            this.flpnlTagValue.Controls.Add(this.formatTextBox10);
            this.flpnlTagValue.Controls.Add(this.formatTextBox11);
            this.flpnlTagValue.Controls.Add(this.formatTextBox12);
            this.flpnlTagValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpnlTagValue.Location = new System.Drawing.Point(0, 24);
            this.flpnlTagValue.Name = "flpnlTagValue";
            this.flpnlTagValue.Size = new System.Drawing.Size(473, 30);
            this.flpnlTagValue.TabIndex = 19;
            // 
            // formatTextBox1
            // 
            this.formatTextBox1.ErrorInvalid = false;
            this.formatTextBox1.InputChar = '0';
            this.formatTextBox1.InputMask = "HH";
            this.formatTextBox1.Location = new System.Drawing.Point(3, 3);
            this.formatTextBox1.MaxLength = 2;
            this.formatTextBox1.Name = "formatTextBox1";
            this.formatTextBox1.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox1.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox1.TabIndex = 0;
            this.formatTextBox1.Tag = "0";
            this.formatTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox1.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox2
            // 
            this.formatTextBox2.ErrorInvalid = false;
            this.formatTextBox2.InputChar = '0';
            this.formatTextBox2.InputMask = "HH";
            this.formatTextBox2.Location = new System.Drawing.Point(39, 3);
            this.formatTextBox2.MaxLength = 2;
            this.formatTextBox2.Name = "formatTextBox2";
            this.formatTextBox2.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox2.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox2.TabIndex = 1;
            this.formatTextBox2.Tag = "1";
            this.formatTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox2.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox3
            // 
            this.formatTextBox3.ErrorInvalid = false;
            this.formatTextBox3.InputChar = '0';
            this.formatTextBox3.InputMask = "HH";
            this.formatTextBox3.Location = new System.Drawing.Point(75, 3);
            this.formatTextBox3.MaxLength = 2;
            this.formatTextBox3.Name = "formatTextBox3";
            this.formatTextBox3.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox3.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox3.TabIndex = 2;
            this.formatTextBox3.Tag = "2";
            this.formatTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox3.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox4
            // 
            this.formatTextBox4.ErrorInvalid = false;
            this.formatTextBox4.InputChar = '0';
            this.formatTextBox4.InputMask = "HH";
            this.formatTextBox4.Location = new System.Drawing.Point(111, 3);
            this.formatTextBox4.MaxLength = 2;
            this.formatTextBox4.Name = "formatTextBox4";
            this.formatTextBox4.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox4.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox4.TabIndex = 3;
            this.formatTextBox4.Tag = "3";
            this.formatTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox4.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox5
            // 
            this.formatTextBox5.ErrorInvalid = false;
            this.formatTextBox5.InputChar = '0';
            this.formatTextBox5.InputMask = "HH";
            this.formatTextBox5.Location = new System.Drawing.Point(147, 3);
            this.formatTextBox5.MaxLength = 2;
            this.formatTextBox5.Name = "formatTextBox5";
            this.formatTextBox5.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox5.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox5.TabIndex = 4;
            this.formatTextBox5.Tag = "4";
            this.formatTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox5.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox6
            // 
            this.formatTextBox6.ErrorInvalid = false;
            this.formatTextBox6.InputChar = '0';
            this.formatTextBox6.InputMask = "HH";
            this.formatTextBox6.Location = new System.Drawing.Point(183, 3);
            this.formatTextBox6.MaxLength = 2;
            this.formatTextBox6.Name = "formatTextBox6";
            this.formatTextBox6.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox6.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox6.TabIndex = 5;
            this.formatTextBox6.Tag = "5";
            this.formatTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox6.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox7
            // 
            this.formatTextBox7.ErrorInvalid = false;
            this.formatTextBox7.InputChar = '0';
            this.formatTextBox7.InputMask = "HH";
            this.formatTextBox7.Location = new System.Drawing.Point(219, 3);
            this.formatTextBox7.MaxLength = 2;
            this.formatTextBox7.Name = "formatTextBox7";
            this.formatTextBox7.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox7.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox7.TabIndex = 6;
            this.formatTextBox7.Tag = "6";
            this.formatTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox7.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox8
            // 
            this.formatTextBox8.ErrorInvalid = false;
            this.formatTextBox8.InputChar = '0';
            this.formatTextBox8.InputMask = "HH";
            this.formatTextBox8.Location = new System.Drawing.Point(255, 3);
            this.formatTextBox8.MaxLength = 2;
            this.formatTextBox8.Name = "formatTextBox8";
            this.formatTextBox8.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox8.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox8.TabIndex = 7;
            this.formatTextBox8.Tag = "7";
            this.formatTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox8.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox9
            // 
            this.formatTextBox9.ErrorInvalid = false;
            this.formatTextBox9.InputChar = '0';
            this.formatTextBox9.InputMask = "HH";
            this.formatTextBox9.Location = new System.Drawing.Point(291, 3);
            this.formatTextBox9.MaxLength = 2;
            this.formatTextBox9.Name = "formatTextBox9";
            this.formatTextBox9.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox9.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox9.TabIndex = 8;
            this.formatTextBox9.Tag = "8";
            this.formatTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox9.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox10
            // 
            this.formatTextBox10.ErrorInvalid = false;
            this.formatTextBox10.InputChar = '0';
            this.formatTextBox10.InputMask = "HH";
            this.formatTextBox10.Location = new System.Drawing.Point(327, 3);
            this.formatTextBox10.MaxLength = 2;
            this.formatTextBox10.Name = "formatTextBox10";
            this.formatTextBox10.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox10.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox10.TabIndex = 9;
            this.formatTextBox10.Tag = "9";
            this.formatTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox10.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox11
            // 
            this.formatTextBox11.ErrorInvalid = false;
            this.formatTextBox11.InputChar = '0';
            this.formatTextBox11.InputMask = "HH";
            this.formatTextBox11.Location = new System.Drawing.Point(363, 3);
            this.formatTextBox11.MaxLength = 2;
            this.formatTextBox11.Name = "formatTextBox11";
            this.formatTextBox11.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox11.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox11.TabIndex = 10;
            this.formatTextBox11.Tag = "10";
            this.formatTextBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox11.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // formatTextBox12
            // 
            this.formatTextBox12.ErrorInvalid = false;
            this.formatTextBox12.InputChar = '0';
            this.formatTextBox12.InputMask = "HH";
            this.formatTextBox12.Location = new System.Drawing.Point(399, 3);
            this.formatTextBox12.MaxLength = 2;
            this.formatTextBox12.Name = "formatTextBox12";
            this.formatTextBox12.Size = new System.Drawing.Size(30, 21);
            this.formatTextBox12.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.formatTextBox12.TabIndex = 11;
            this.formatTextBox12.Tag = "11";
            this.formatTextBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formatTextBox12.TextChanged += new System.EventHandler(this.AllTagMask_TextChanged);
            this.formatTextBox12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllTagMask_KeyUp);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.label16);
            this.flowLayoutPanel1.Controls.Add(this.label17);
            this.flowLayoutPanel1.Controls.Add(this.label18);
            this.flowLayoutPanel1.Controls.Add(this.label19);
            this.flowLayoutPanel1.Controls.Add(this.label20);
            this.flowLayoutPanel1.Controls.Add(this.label21);
            this.flowLayoutPanel1.Controls.Add(this.label22);
            this.flowLayoutPanel1.Controls.Add(this.label23);
            this.flowLayoutPanel1.Controls.Add(this.label24);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(473, 24);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.MinimumSize = new System.Drawing.Size(30, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 24);
            this.label8.TabIndex = 15;
            this.label8.Tag = "0";
            this.label8.Text = "1";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label12.Location = new System.Drawing.Point(39, 3);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.MinimumSize = new System.Drawing.Size(30, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 24);
            this.label12.TabIndex = 16;
            this.label12.Tag = "1";
            this.label12.Text = "2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label13.Location = new System.Drawing.Point(75, 3);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.MinimumSize = new System.Drawing.Size(30, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 24);
            this.label13.TabIndex = 17;
            this.label13.Tag = "2";
            this.label13.Text = "3";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Left;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label16.Location = new System.Drawing.Point(111, 3);
            this.label16.Margin = new System.Windows.Forms.Padding(3);
            this.label16.MinimumSize = new System.Drawing.Size(30, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 24);
            this.label16.TabIndex = 18;
            this.label16.Tag = "3";
            this.label16.Text = "4";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label17.Location = new System.Drawing.Point(147, 3);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.MinimumSize = new System.Drawing.Size(30, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 24);
            this.label17.TabIndex = 19;
            this.label17.Tag = "4";
            this.label17.Text = "5";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label18.Location = new System.Drawing.Point(183, 3);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.MinimumSize = new System.Drawing.Size(30, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 24);
            this.label18.TabIndex = 20;
            this.label18.Tag = "5";
            this.label18.Text = "6";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Left;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label19.Location = new System.Drawing.Point(219, 3);
            this.label19.Margin = new System.Windows.Forms.Padding(3);
            this.label19.MinimumSize = new System.Drawing.Size(30, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 24);
            this.label19.TabIndex = 21;
            this.label19.Tag = "6";
            this.label19.Text = "7";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Left;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label20.Location = new System.Drawing.Point(255, 3);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.MinimumSize = new System.Drawing.Size(30, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 24);
            this.label20.TabIndex = 22;
            this.label20.Tag = "7";
            this.label20.Text = "8";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Left;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label21.Location = new System.Drawing.Point(291, 3);
            this.label21.Margin = new System.Windows.Forms.Padding(3);
            this.label21.MinimumSize = new System.Drawing.Size(30, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 24);
            this.label21.TabIndex = 23;
            this.label21.Tag = "8";
            this.label21.Text = "9";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label22.Location = new System.Drawing.Point(327, 3);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.MinimumSize = new System.Drawing.Size(30, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 24);
            this.label22.TabIndex = 24;
            this.label22.Tag = "9";
            this.label22.Text = "10";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label23.Location = new System.Drawing.Point(363, 3);
            this.label23.Margin = new System.Windows.Forms.Padding(3);
            this.label23.MinimumSize = new System.Drawing.Size(30, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 24);
            this.label23.TabIndex = 25;
            this.label23.Tag = "10";
            this.label23.Text = "11";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label24.Location = new System.Drawing.Point(399, 3);
            this.label24.Margin = new System.Windows.Forms.Padding(3);
            this.label24.MinimumSize = new System.Drawing.Size(30, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 24);
            this.label24.TabIndex = 26;
            this.label24.Tag = "11";
            this.label24.Text = "12";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Location = new System.Drawing.Point(160, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 54);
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
            this.lblCardCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardCode.Location = new System.Drawing.Point(3, 27);
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Size = new System.Drawing.Size(154, 30);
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
            this.ftxtTagValue.Location = new System.Drawing.Point(233, 3);
            this.ftxtTagValue.MaxLength = 11;
            this.ftxtTagValue.Name = "ftxtTagValue";
            this.ftxtTagValue.Size = new System.Drawing.Size(240, 23);
            this.ftxtTagValue.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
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
            this.label14.Size = new System.Drawing.Size(70, 24);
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
            this.lblVKOutValueTemp.Location = new System.Drawing.Point(383, 3);
            this.lblVKOutValueTemp.Name = "lblVKOutValueTemp";
            this.lblVKOutValueTemp.Size = new System.Drawing.Size(90, 24);
            this.lblVKOutValueTemp.TabIndex = 14;
            this.lblVKOutValueTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudTagStop
            // 
            this.nudTagStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudTagStop.Location = new System.Drawing.Point(338, 3);
            this.nudTagStop.Maximum = new decimal(new int[] {
            12,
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
            this.lblTagOutStop.Location = new System.Drawing.Point(278, 3);
            this.lblTagOutStop.Name = "lblTagOutStop";
            this.lblTagOutStop.Size = new System.Drawing.Size(60, 24);
            this.lblTagOutStop.TabIndex = 2;
            this.lblTagOutStop.Text = "到";
            this.lblTagOutStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudTagStart
            // 
            this.nudTagStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudTagStart.Location = new System.Drawing.Point(233, 3);
            this.nudTagStart.Maximum = new decimal(new int[] {
            11,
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
            this.lblTagOutStart.Size = new System.Drawing.Size(70, 24);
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
            // cmbTagType
            // 
            this.cmbTagType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTagType.FormattingEnabled = true;
            this.cmbTagType.Items.AddRange(new object[] {
            "Decimal",
            "Hex",
            "Wiegand"});
            this.cmbTagType.Location = new System.Drawing.Point(233, 3);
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
            this.label11.Size = new System.Drawing.Size(70, 24);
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
            // TagDataWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlVKOutLen);
            this.Controls.Add(this.pnlVKOutType);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlVKOutTag);
            this.Name = "TagDataWrite";
            this.Size = new System.Drawing.Size(900, 210);
            this.Load += new System.EventHandler(this.TagDataDeal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddStep)).EndInit();
            this.panel5.ResumeLayout(false);
            this.pnlVKOutTag.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flpnlTagValue.ResumeLayout(false);
            this.flpnlTagValue.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlTagTitle.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlVKOutLen.ResumeLayout(false);
            this.pnlVKOutLen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTagStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTagStart)).EndInit();
            this.pnlVKOutType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox1;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox2;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox3;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox4;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox5;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox6;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox7;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox8;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox9;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox10;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox11;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox formatTextBox12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnlTagTitle;
        private System.Windows.Forms.Label lblCardCode;
        private System.Windows.Forms.Label lblCardNo;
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
    }
}
