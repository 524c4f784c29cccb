namespace Valsanex.Demo.AdvancedElse 
{
  partial class UcElseGpio : SOLRINIX.Bases.Controls.BaseControl
  {
    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlPublicButton = new System.Windows.Forms.Panel();
      this.btnDef = new System.Windows.Forms.Button();
      this.btnSet = new System.Windows.Forms.Button();
      this.btnGet = new System.Windows.Forms.Button();
      this.pnlGpioSettings = new System.Windows.Forms.Panel();
      this.grbGPIO8 = new System.Windows.Forms.GroupBox();
      this.pnlIOType8 = new System.Windows.Forms.Panel();
      this.chkIORight8 = new System.Windows.Forms.CheckBox();
      this.chkIOPush8 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend8 = new System.Windows.Forms.Label();
      this.pnlIOExtend8 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend8 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend8 = new System.Windows.Forms.ComboBox();
      this.lblIOType8 = new System.Windows.Forms.Label();
      this.panel26 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus8 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus8 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode8 = new System.Windows.Forms.Panel();
      this.btnIOOpen8 = new System.Windows.Forms.Button();
      this.btnIOClose8 = new System.Windows.Forms.Button();
      this.lblIODelay8 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol8 = new System.Windows.Forms.Label();
      this.nudIODelay8 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType8 = new System.Windows.Forms.ComboBox();
      this.lblIOMode8 = new System.Windows.Forms.Label();
      this.grbGPIO7 = new System.Windows.Forms.GroupBox();
      this.pnlIOType7 = new System.Windows.Forms.Panel();
      this.chkIORight7 = new System.Windows.Forms.CheckBox();
      this.chkIOPush7 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend7 = new System.Windows.Forms.Label();
      this.pnlIOExtend7 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend7 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend7 = new System.Windows.Forms.ComboBox();
      this.lblIOType7 = new System.Windows.Forms.Label();
      this.panel22 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus7 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus7 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode7 = new System.Windows.Forms.Panel();
      this.btnIOOpen7 = new System.Windows.Forms.Button();
      this.btnIOClose7 = new System.Windows.Forms.Button();
      this.lblIODelay7 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol7 = new System.Windows.Forms.Label();
      this.nudIODelay7 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType7 = new System.Windows.Forms.ComboBox();
      this.lblIOMode7 = new System.Windows.Forms.Label();
      this.grbGPIO6 = new System.Windows.Forms.GroupBox();
      this.pnlIOType6 = new System.Windows.Forms.Panel();
      this.chkIORight6 = new System.Windows.Forms.CheckBox();
      this.chkIOPush6 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend6 = new System.Windows.Forms.Label();
      this.pnlIOExtend6 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend6 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend6 = new System.Windows.Forms.ComboBox();
      this.lblIOType6 = new System.Windows.Forms.Label();
      this.panel18 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus6 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus6 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode6 = new System.Windows.Forms.Panel();
      this.btnIOOpen6 = new System.Windows.Forms.Button();
      this.btnIOClose6 = new System.Windows.Forms.Button();
      this.lblIODelay6 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol6 = new System.Windows.Forms.Label();
      this.nudIODelay6 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType6 = new System.Windows.Forms.ComboBox();
      this.lblIOMode6 = new System.Windows.Forms.Label();
      this.grbGPIO5 = new System.Windows.Forms.GroupBox();
      this.pnlIOType5 = new System.Windows.Forms.Panel();
      this.chkIORight5 = new System.Windows.Forms.CheckBox();
      this.chkIOPush5 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend5 = new System.Windows.Forms.Label();
      this.pnlIOExtend5 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend5 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend5 = new System.Windows.Forms.ComboBox();
      this.lblIOType5 = new System.Windows.Forms.Label();
      this.panel12 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus5 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus5 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode5 = new System.Windows.Forms.Panel();
      this.btnIOOpen5 = new System.Windows.Forms.Button();
      this.btnIOClose5 = new System.Windows.Forms.Button();
      this.lblIODelay5 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol5 = new System.Windows.Forms.Label();
      this.nudIODelay5 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType5 = new System.Windows.Forms.ComboBox();
      this.lblIOMode5 = new System.Windows.Forms.Label();
      this.grbGPIO4 = new System.Windows.Forms.GroupBox();
      this.pnlIOType4 = new System.Windows.Forms.Panel();
      this.chkIORight4 = new System.Windows.Forms.CheckBox();
      this.chkIOPush4 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend4 = new System.Windows.Forms.Label();
      this.pnlIOExtend4 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend4 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend4 = new System.Windows.Forms.ComboBox();
      this.lblIOType4 = new System.Windows.Forms.Label();
      this.panel17 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus4 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus4 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode4 = new System.Windows.Forms.Panel();
      this.btnIOOpen4 = new System.Windows.Forms.Button();
      this.btnIOClose4 = new System.Windows.Forms.Button();
      this.lblIODelay4 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol4 = new System.Windows.Forms.Label();
      this.nudIODelay4 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType4 = new System.Windows.Forms.ComboBox();
      this.lblIOMode4 = new System.Windows.Forms.Label();
      this.grbGPIO3 = new System.Windows.Forms.GroupBox();
      this.pnlIOType3 = new System.Windows.Forms.Panel();
      this.chkIORight3 = new System.Windows.Forms.CheckBox();
      this.chkIOPush3 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend3 = new System.Windows.Forms.Label();
      this.pnlIOExtend3 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend3 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend3 = new System.Windows.Forms.ComboBox();
      this.lblIOType3 = new System.Windows.Forms.Label();
      this.panel13 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus3 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus3 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode3 = new System.Windows.Forms.Panel();
      this.btnIOOpen3 = new System.Windows.Forms.Button();
      this.btnIOClose3 = new System.Windows.Forms.Button();
      this.lblIODelay3 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol3 = new System.Windows.Forms.Label();
      this.nudIODelay3 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType3 = new System.Windows.Forms.ComboBox();
      this.lblIOMode3 = new System.Windows.Forms.Label();
      this.grbGPIO2 = new System.Windows.Forms.GroupBox();
      this.pnlIOType2 = new System.Windows.Forms.Panel();
      this.chkIORight2 = new System.Windows.Forms.CheckBox();
      this.chkIOPush2 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend2 = new System.Windows.Forms.Label();
      this.pnlIOExtend2 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend2 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend2 = new System.Windows.Forms.ComboBox();
      this.lblIOType2 = new System.Windows.Forms.Label();
      this.panel9 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus2 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus2 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode2 = new System.Windows.Forms.Panel();
      this.btnIOOpen2 = new System.Windows.Forms.Button();
      this.btnIOClose2 = new System.Windows.Forms.Button();
      this.lblIODelay2 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol2 = new System.Windows.Forms.Label();
      this.nudIODelay2 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType2 = new System.Windows.Forms.ComboBox();
      this.lblIOMode2 = new System.Windows.Forms.Label();
      this.grbGPIO1 = new System.Windows.Forms.GroupBox();
      this.pnlIOType1 = new System.Windows.Forms.Panel();
      this.chkIORight1 = new System.Windows.Forms.CheckBox();
      this.chkIOPush1 = new System.Windows.Forms.CheckBox();
      this.lblIOExtend1 = new System.Windows.Forms.Label();
      this.pnlIOExtend1 = new System.Windows.Forms.Panel();
      this.cmbIOOutExtend1 = new System.Windows.Forms.ComboBox();
      this.cmbIOInExtend1 = new System.Windows.Forms.ComboBox();
      this.lblIOType1 = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.cmbIOInStatus1 = new System.Windows.Forms.ComboBox();
      this.cmbIOOutStatus1 = new System.Windows.Forms.ComboBox();
      this.pnlIOMode1 = new System.Windows.Forms.Panel();
      this.btnIOOpen1 = new System.Windows.Forms.Button();
      this.btnIOClose1 = new System.Windows.Forms.Button();
      this.lblIODelay1 = new System.Windows.Forms.Label();
      this.lblIODelaySymbol1 = new System.Windows.Forms.Label();
      this.nudIODelay1 = new System.Windows.Forms.NumericUpDown();
      this.cmbIOType1 = new System.Windows.Forms.ComboBox();
      this.lblIOMode1 = new System.Windows.Forms.Label();
      this.grbBeep = new System.Windows.Forms.GroupBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblBeepDelay = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.nudBeepDelay = new System.Windows.Forms.NumericUpDown();
      this.btnBeepTest = new System.Windows.Forms.Button();
      this.pnlPublicButton.SuspendLayout();
      this.pnlGpioSettings.SuspendLayout();
      this.grbGPIO8.SuspendLayout();
      this.pnlIOType8.SuspendLayout();
      this.pnlIOExtend8.SuspendLayout();
      this.panel26.SuspendLayout();
      this.pnlIOMode8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay8)).BeginInit();
      this.grbGPIO7.SuspendLayout();
      this.pnlIOType7.SuspendLayout();
      this.pnlIOExtend7.SuspendLayout();
      this.panel22.SuspendLayout();
      this.pnlIOMode7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay7)).BeginInit();
      this.grbGPIO6.SuspendLayout();
      this.pnlIOType6.SuspendLayout();
      this.pnlIOExtend6.SuspendLayout();
      this.panel18.SuspendLayout();
      this.pnlIOMode6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay6)).BeginInit();
      this.grbGPIO5.SuspendLayout();
      this.pnlIOType5.SuspendLayout();
      this.pnlIOExtend5.SuspendLayout();
      this.panel12.SuspendLayout();
      this.pnlIOMode5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay5)).BeginInit();
      this.grbGPIO4.SuspendLayout();
      this.pnlIOType4.SuspendLayout();
      this.pnlIOExtend4.SuspendLayout();
      this.panel17.SuspendLayout();
      this.pnlIOMode4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay4)).BeginInit();
      this.grbGPIO3.SuspendLayout();
      this.pnlIOType3.SuspendLayout();
      this.pnlIOExtend3.SuspendLayout();
      this.panel13.SuspendLayout();
      this.pnlIOMode3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay3)).BeginInit();
      this.grbGPIO2.SuspendLayout();
      this.pnlIOType2.SuspendLayout();
      this.pnlIOExtend2.SuspendLayout();
      this.panel9.SuspendLayout();
      this.pnlIOMode2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay2)).BeginInit();
      this.grbGPIO1.SuspendLayout();
      this.pnlIOType1.SuspendLayout();
      this.pnlIOExtend1.SuspendLayout();
      this.panel6.SuspendLayout();
      this.pnlIOMode1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay1)).BeginInit();
      this.grbBeep.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudBeepDelay)).BeginInit();
      this.SuspendLayout();
      //
      // pnlPublicButton
      //
      this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlPublicButton.Controls.Add(this.btnDef);
      this.pnlPublicButton.Controls.Add(this.btnSet);
      this.pnlPublicButton.Controls.Add(this.btnGet);
      this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlPublicButton.Location = new System.Drawing.Point(0, 812);
      this.pnlPublicButton.Name = "pnlPublicButton";
      this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
      this.pnlPublicButton.Size = new System.Drawing.Size(800, 42);
      this.pnlPublicButton.TabIndex = 5;
      //
      // btnDef
      //
      this.btnDef.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnDef.Location = new System.Drawing.Point(203, 3);
      this.btnDef.Name = "btnDef";
      this.btnDef.Size = new System.Drawing.Size(100, 34);
      this.btnDef.TabIndex = 2;
      this.btnDef.TabStop = false;
      this.btnDef.Text = "Def";
      this.btnDef.UseVisualStyleBackColor = true;
      this.btnDef.Click += new System.EventHandler(this.btnDef_Click);
      //
      // btnSet
      //
      this.btnSet.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSet.Location = new System.Drawing.Point(103, 3);
      this.btnSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.btnSet.Name = "btnSet";
      this.btnSet.Size = new System.Drawing.Size(100, 34);
      this.btnSet.TabIndex = 1;
      this.btnSet.TabStop = false;
      this.btnSet.Text = "Set";
      this.btnSet.UseVisualStyleBackColor = true;
      this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
      //
      // btnGet
      //
      this.btnGet.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnGet.Location = new System.Drawing.Point(3, 3);
      this.btnGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.btnGet.Name = "btnGet";
      this.btnGet.Size = new System.Drawing.Size(100, 34);
      this.btnGet.TabIndex = 0;
      this.btnGet.TabStop = false;
      this.btnGet.Text = "Get";
      this.btnGet.UseVisualStyleBackColor = true;
      this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
      //
      // pnlGpioSettings
      //
      this.pnlGpioSettings.AutoScroll = true;
      this.pnlGpioSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlGpioSettings.Controls.Add(this.grbGPIO8);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO7);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO6);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO5);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO4);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO3);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO2);
      this.pnlGpioSettings.Controls.Add(this.grbGPIO1);
      this.pnlGpioSettings.Controls.Add(this.grbBeep);
      this.pnlGpioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGpioSettings.Location = new System.Drawing.Point(0, 0);
      this.pnlGpioSettings.Name = "pnlGpioSettings";
      this.pnlGpioSettings.Size = new System.Drawing.Size(800, 812);
      this.pnlGpioSettings.TabIndex = 6;
      //
      // grbGPIO8
      //
      this.grbGPIO8.AutoSize = true;
      this.grbGPIO8.Controls.Add(this.pnlIOType8);
      this.grbGPIO8.Controls.Add(this.pnlIOMode8);
      this.grbGPIO8.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO8.Location = new System.Drawing.Point(0, 716);
      this.grbGPIO8.Name = "grbGPIO8";
      this.grbGPIO8.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO8.TabIndex = 24;
      this.grbGPIO8.TabStop = false;
      this.grbGPIO8.Text = "GPIO 8";
      this.grbGPIO8.Visible = false;
      //
      // pnlIOType8
      //
      this.pnlIOType8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType8.Controls.Add(this.chkIORight8);
      this.pnlIOType8.Controls.Add(this.chkIOPush8);
      this.pnlIOType8.Controls.Add(this.lblIOExtend8);
      this.pnlIOType8.Controls.Add(this.pnlIOExtend8);
      this.pnlIOType8.Controls.Add(this.lblIOType8);
      this.pnlIOType8.Controls.Add(this.panel26);
      this.pnlIOType8.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType8.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType8.Name = "pnlIOType8";
      this.pnlIOType8.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType8.TabIndex = 1;
      //
      // chkIORight8
      //
      this.chkIORight8.AutoSize = true;
      this.chkIORight8.Location = new System.Drawing.Point(700, 7);
      this.chkIORight8.Name = "chkIORight8";
      this.chkIORight8.Size = new System.Drawing.Size(57, 21);
      this.chkIORight8.TabIndex = 155;
      this.chkIORight8.Text = "Right";
      this.chkIORight8.UseVisualStyleBackColor = true;
      //
      // chkIOPush8
      //
      this.chkIOPush8.AutoSize = true;
      this.chkIOPush8.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush8.Name = "chkIOPush8";
      this.chkIOPush8.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush8.TabIndex = 5;
      this.chkIOPush8.Text = "Push";
      this.chkIOPush8.UseVisualStyleBackColor = true;
      //
      // lblIOExtend8
      //
      this.lblIOExtend8.AutoSize = true;
      this.lblIOExtend8.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend8.Name = "lblIOExtend8";
      this.lblIOExtend8.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend8.TabIndex = 2;
      this.lblIOExtend8.Text = "IO Extend:";
      this.lblIOExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend8
      //
      this.pnlIOExtend8.Controls.Add(this.cmbIOOutExtend8);
      this.pnlIOExtend8.Controls.Add(this.cmbIOInExtend8);
      this.pnlIOExtend8.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend8.Name = "pnlIOExtend8";
      this.pnlIOExtend8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend8.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend8.TabIndex = 3;
      //
      // cmbIOOutExtend8
      //
      this.cmbIOOutExtend8.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend8.DropDownWidth = 340;
      this.cmbIOOutExtend8.FormattingEnabled = true;
      this.cmbIOOutExtend8.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend8.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend8.Name = "cmbIOOutExtend8";
      this.cmbIOOutExtend8.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend8.TabIndex = 1;
      this.cmbIOOutExtend8.TabStop = false;
      this.cmbIOOutExtend8.Tag = "4";
      this.cmbIOOutExtend8.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend8
      //
      this.cmbIOInExtend8.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend8.DropDownWidth = 340;
      this.cmbIOInExtend8.FormattingEnabled = true;
      this.cmbIOInExtend8.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend8.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend8.Name = "cmbIOInExtend8";
      this.cmbIOInExtend8.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend8.TabIndex = 2;
      this.cmbIOInExtend8.TabStop = false;
      this.cmbIOInExtend8.Tag = "4";
      this.cmbIOInExtend8.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType8
      //
      this.lblIOType8.AutoSize = true;
      this.lblIOType8.Location = new System.Drawing.Point(12, 9);
      this.lblIOType8.Name = "lblIOType8";
      this.lblIOType8.Size = new System.Drawing.Size(57, 17);
      this.lblIOType8.TabIndex = 2;
      this.lblIOType8.Text = "IO Type:";
      this.lblIOType8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel26
      //
      this.panel26.Controls.Add(this.cmbIOInStatus8);
      this.panel26.Controls.Add(this.cmbIOOutStatus8);
      this.panel26.Location = new System.Drawing.Point(105, 2);
      this.panel26.Name = "panel26";
      this.panel26.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel26.Size = new System.Drawing.Size(210, 30);
      this.panel26.TabIndex = 3;
      //
      // cmbIOInStatus8
      //
      this.cmbIOInStatus8.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus8.DropDownWidth = 340;
      this.cmbIOInStatus8.FormattingEnabled = true;
      this.cmbIOInStatus8.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus8.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus8.Name = "cmbIOInStatus8";
      this.cmbIOInStatus8.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus8.TabIndex = 2;
      this.cmbIOInStatus8.TabStop = false;
      //
      // cmbIOOutStatus8
      //
      this.cmbIOOutStatus8.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus8.DropDownWidth = 340;
      this.cmbIOOutStatus8.FormattingEnabled = true;
      this.cmbIOOutStatus8.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus8.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus8.Name = "cmbIOOutStatus8";
      this.cmbIOOutStatus8.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus8.TabIndex = 1;
      this.cmbIOOutStatus8.TabStop = false;
      //
      // pnlIOMode8
      //
      this.pnlIOMode8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode8.Controls.Add(this.btnIOOpen8);
      this.pnlIOMode8.Controls.Add(this.btnIOClose8);
      this.pnlIOMode8.Controls.Add(this.lblIODelay8);
      this.pnlIOMode8.Controls.Add(this.lblIODelaySymbol8);
      this.pnlIOMode8.Controls.Add(this.nudIODelay8);
      this.pnlIOMode8.Controls.Add(this.cmbIOType8);
      this.pnlIOMode8.Controls.Add(this.lblIOMode8);
      this.pnlIOMode8.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode8.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode8.Name = "pnlIOMode8";
      this.pnlIOMode8.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode8.TabIndex = 0;
      //
      // btnIOOpen8
      //
      this.btnIOOpen8.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen8.Name = "btnIOOpen8";
      this.btnIOOpen8.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen8.TabIndex = 1;
      this.btnIOOpen8.TabStop = false;
      this.btnIOOpen8.Tag = "8";
      this.btnIOOpen8.Text = "Open";
      this.btnIOOpen8.UseVisualStyleBackColor = true;
      this.btnIOOpen8.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose8
      //
      this.btnIOClose8.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose8.Name = "btnIOClose8";
      this.btnIOClose8.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose8.TabIndex = 0;
      this.btnIOClose8.TabStop = false;
      this.btnIOClose8.Tag = "8";
      this.btnIOClose8.Text = "Close";
      this.btnIOClose8.UseVisualStyleBackColor = true;
      this.btnIOClose8.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay8
      //
      this.lblIODelay8.AutoSize = true;
      this.lblIODelay8.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay8.Name = "lblIODelay8";
      this.lblIODelay8.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay8.TabIndex = 6;
      this.lblIODelay8.Text = "Delay:";
      this.lblIODelay8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol8
      //
      this.lblIODelaySymbol8.AutoSize = true;
      this.lblIODelaySymbol8.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol8.Name = "lblIODelaySymbol8";
      this.lblIODelaySymbol8.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol8.TabIndex = 5;
      this.lblIODelaySymbol8.Text = "s";
      this.lblIODelaySymbol8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay8
      //
      this.nudIODelay8.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay8.Name = "nudIODelay8";
      this.nudIODelay8.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay8.TabIndex = 4;
      this.nudIODelay8.TabStop = false;
      this.nudIODelay8.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType8
      //
      this.cmbIOType8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType8.DropDownWidth = 140;
      this.cmbIOType8.FormattingEnabled = true;
      this.cmbIOType8.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType8.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType8.Name = "cmbIOType8";
      this.cmbIOType8.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType8.TabIndex = 3;
      this.cmbIOType8.TabStop = false;
      this.cmbIOType8.SelectedIndexChanged += new System.EventHandler(this.cmbIOType8_SelectedIndexChanged);
      //
      // lblIOMode8
      //
      this.lblIOMode8.AutoSize = true;
      this.lblIOMode8.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode8.Name = "lblIOMode8";
      this.lblIOMode8.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode8.TabIndex = 2;
      this.lblIOMode8.Text = "IO Mode:";
      this.lblIOMode8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO7
      //
      this.grbGPIO7.AutoSize = true;
      this.grbGPIO7.Controls.Add(this.pnlIOType7);
      this.grbGPIO7.Controls.Add(this.pnlIOMode7);
      this.grbGPIO7.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO7.Location = new System.Drawing.Point(0, 622);
      this.grbGPIO7.Name = "grbGPIO7";
      this.grbGPIO7.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO7.TabIndex = 23;
      this.grbGPIO7.TabStop = false;
      this.grbGPIO7.Text = "GPIO 7";
      this.grbGPIO7.Visible = false;
      //
      // pnlIOType7
      //
      this.pnlIOType7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType7.Controls.Add(this.chkIORight7);
      this.pnlIOType7.Controls.Add(this.chkIOPush7);
      this.pnlIOType7.Controls.Add(this.lblIOExtend7);
      this.pnlIOType7.Controls.Add(this.pnlIOExtend7);
      this.pnlIOType7.Controls.Add(this.lblIOType7);
      this.pnlIOType7.Controls.Add(this.panel22);
      this.pnlIOType7.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType7.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType7.Name = "pnlIOType7";
      this.pnlIOType7.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType7.TabIndex = 1;
      //
      // chkIORight7
      //
      this.chkIORight7.AutoSize = true;
      this.chkIORight7.Location = new System.Drawing.Point(700, 7);
      this.chkIORight7.Name = "chkIORight7";
      this.chkIORight7.Size = new System.Drawing.Size(57, 21);
      this.chkIORight7.TabIndex = 155;
      this.chkIORight7.Text = "Right";
      this.chkIORight7.UseVisualStyleBackColor = true;
      //
      // chkIOPush7
      //
      this.chkIOPush7.AutoSize = true;
      this.chkIOPush7.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush7.Name = "chkIOPush7";
      this.chkIOPush7.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush7.TabIndex = 5;
      this.chkIOPush7.Text = "Push";
      this.chkIOPush7.UseVisualStyleBackColor = true;
      //
      // lblIOExtend7
      //
      this.lblIOExtend7.AutoSize = true;
      this.lblIOExtend7.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend7.Name = "lblIOExtend7";
      this.lblIOExtend7.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend7.TabIndex = 2;
      this.lblIOExtend7.Text = "IO Extend:";
      this.lblIOExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend7
      //
      this.pnlIOExtend7.Controls.Add(this.cmbIOOutExtend7);
      this.pnlIOExtend7.Controls.Add(this.cmbIOInExtend7);
      this.pnlIOExtend7.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend7.Name = "pnlIOExtend7";
      this.pnlIOExtend7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend7.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend7.TabIndex = 3;
      //
      // cmbIOOutExtend7
      //
      this.cmbIOOutExtend7.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend7.DropDownWidth = 340;
      this.cmbIOOutExtend7.FormattingEnabled = true;
      this.cmbIOOutExtend7.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend7.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend7.Name = "cmbIOOutExtend7";
      this.cmbIOOutExtend7.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend7.TabIndex = 1;
      this.cmbIOOutExtend7.TabStop = false;
      this.cmbIOOutExtend7.Tag = "4";
      this.cmbIOOutExtend7.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend7
      //
      this.cmbIOInExtend7.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend7.DropDownWidth = 340;
      this.cmbIOInExtend7.FormattingEnabled = true;
      this.cmbIOInExtend7.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend7.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend7.Name = "cmbIOInExtend7";
      this.cmbIOInExtend7.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend7.TabIndex = 2;
      this.cmbIOInExtend7.TabStop = false;
      this.cmbIOInExtend7.Tag = "4";
      this.cmbIOInExtend7.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType7
      //
      this.lblIOType7.AutoSize = true;
      this.lblIOType7.Location = new System.Drawing.Point(12, 9);
      this.lblIOType7.Name = "lblIOType7";
      this.lblIOType7.Size = new System.Drawing.Size(57, 17);
      this.lblIOType7.TabIndex = 2;
      this.lblIOType7.Text = "IO Type:";
      this.lblIOType7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel22
      //
      this.panel22.Controls.Add(this.cmbIOInStatus7);
      this.panel22.Controls.Add(this.cmbIOOutStatus7);
      this.panel22.Location = new System.Drawing.Point(105, 2);
      this.panel22.Name = "panel22";
      this.panel22.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel22.Size = new System.Drawing.Size(210, 30);
      this.panel22.TabIndex = 3;
      //
      // cmbIOInStatus7
      //
      this.cmbIOInStatus7.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus7.DropDownWidth = 340;
      this.cmbIOInStatus7.FormattingEnabled = true;
      this.cmbIOInStatus7.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus7.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus7.Name = "cmbIOInStatus7";
      this.cmbIOInStatus7.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus7.TabIndex = 2;
      this.cmbIOInStatus7.TabStop = false;
      //
      // cmbIOOutStatus7
      //
      this.cmbIOOutStatus7.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus7.DropDownWidth = 340;
      this.cmbIOOutStatus7.FormattingEnabled = true;
      this.cmbIOOutStatus7.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus7.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus7.Name = "cmbIOOutStatus7";
      this.cmbIOOutStatus7.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus7.TabIndex = 1;
      this.cmbIOOutStatus7.TabStop = false;
      //
      // pnlIOMode7
      //
      this.pnlIOMode7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode7.Controls.Add(this.btnIOOpen7);
      this.pnlIOMode7.Controls.Add(this.btnIOClose7);
      this.pnlIOMode7.Controls.Add(this.lblIODelay7);
      this.pnlIOMode7.Controls.Add(this.lblIODelaySymbol7);
      this.pnlIOMode7.Controls.Add(this.nudIODelay7);
      this.pnlIOMode7.Controls.Add(this.cmbIOType7);
      this.pnlIOMode7.Controls.Add(this.lblIOMode7);
      this.pnlIOMode7.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode7.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode7.Name = "pnlIOMode7";
      this.pnlIOMode7.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode7.TabIndex = 0;
      //
      // btnIOOpen7
      //
      this.btnIOOpen7.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen7.Name = "btnIOOpen7";
      this.btnIOOpen7.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen7.TabIndex = 1;
      this.btnIOOpen7.TabStop = false;
      this.btnIOOpen7.Tag = "7";
      this.btnIOOpen7.Text = "Open";
      this.btnIOOpen7.UseVisualStyleBackColor = true;
      this.btnIOOpen7.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose7
      //
      this.btnIOClose7.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose7.Name = "btnIOClose7";
      this.btnIOClose7.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose7.TabIndex = 0;
      this.btnIOClose7.TabStop = false;
      this.btnIOClose7.Tag = "7";
      this.btnIOClose7.Text = "Close";
      this.btnIOClose7.UseVisualStyleBackColor = true;
      this.btnIOClose7.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay7
      //
      this.lblIODelay7.AutoSize = true;
      this.lblIODelay7.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay7.Name = "lblIODelay7";
      this.lblIODelay7.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay7.TabIndex = 6;
      this.lblIODelay7.Text = "Delay:";
      this.lblIODelay7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol7
      //
      this.lblIODelaySymbol7.AutoSize = true;
      this.lblIODelaySymbol7.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol7.Name = "lblIODelaySymbol7";
      this.lblIODelaySymbol7.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol7.TabIndex = 5;
      this.lblIODelaySymbol7.Text = "s";
      this.lblIODelaySymbol7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay7
      //
      this.nudIODelay7.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay7.Name = "nudIODelay7";
      this.nudIODelay7.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay7.TabIndex = 4;
      this.nudIODelay7.TabStop = false;
      this.nudIODelay7.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType7
      //
      this.cmbIOType7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType7.DropDownWidth = 140;
      this.cmbIOType7.FormattingEnabled = true;
      this.cmbIOType7.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType7.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType7.Name = "cmbIOType7";
      this.cmbIOType7.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType7.TabIndex = 3;
      this.cmbIOType7.TabStop = false;
      this.cmbIOType7.SelectedIndexChanged += new System.EventHandler(this.cmbIOType7_SelectedIndexChanged);
      //
      // lblIOMode7
      //
      this.lblIOMode7.AutoSize = true;
      this.lblIOMode7.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode7.Name = "lblIOMode7";
      this.lblIOMode7.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode7.TabIndex = 2;
      this.lblIOMode7.Text = "IO Mode:";
      this.lblIOMode7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO6
      //
      this.grbGPIO6.AutoSize = true;
      this.grbGPIO6.Controls.Add(this.pnlIOType6);
      this.grbGPIO6.Controls.Add(this.pnlIOMode6);
      this.grbGPIO6.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO6.Location = new System.Drawing.Point(0, 528);
      this.grbGPIO6.Name = "grbGPIO6";
      this.grbGPIO6.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO6.TabIndex = 22;
      this.grbGPIO6.TabStop = false;
      this.grbGPIO6.Text = "GPIO 6";
      this.grbGPIO6.Visible = false;
      //
      // pnlIOType6
      //
      this.pnlIOType6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType6.Controls.Add(this.chkIORight6);
      this.pnlIOType6.Controls.Add(this.chkIOPush6);
      this.pnlIOType6.Controls.Add(this.lblIOExtend6);
      this.pnlIOType6.Controls.Add(this.pnlIOExtend6);
      this.pnlIOType6.Controls.Add(this.lblIOType6);
      this.pnlIOType6.Controls.Add(this.panel18);
      this.pnlIOType6.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType6.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType6.Name = "pnlIOType6";
      this.pnlIOType6.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType6.TabIndex = 1;
      //
      // chkIORight6
      //
      this.chkIORight6.AutoSize = true;
      this.chkIORight6.Location = new System.Drawing.Point(700, 7);
      this.chkIORight6.Name = "chkIORight6";
      this.chkIORight6.Size = new System.Drawing.Size(57, 21);
      this.chkIORight6.TabIndex = 155;
      this.chkIORight6.Text = "Right";
      this.chkIORight6.UseVisualStyleBackColor = true;
      //
      // chkIOPush6
      //
      this.chkIOPush6.AutoSize = true;
      this.chkIOPush6.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush6.Name = "chkIOPush6";
      this.chkIOPush6.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush6.TabIndex = 5;
      this.chkIOPush6.Text = "Push";
      this.chkIOPush6.UseVisualStyleBackColor = true;
      //
      // lblIOExtend6
      //
      this.lblIOExtend6.AutoSize = true;
      this.lblIOExtend6.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend6.Name = "lblIOExtend6";
      this.lblIOExtend6.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend6.TabIndex = 2;
      this.lblIOExtend6.Text = "IO Extend:";
      this.lblIOExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend6
      //
      this.pnlIOExtend6.Controls.Add(this.cmbIOOutExtend6);
      this.pnlIOExtend6.Controls.Add(this.cmbIOInExtend6);
      this.pnlIOExtend6.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend6.Name = "pnlIOExtend6";
      this.pnlIOExtend6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend6.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend6.TabIndex = 3;
      //
      // cmbIOOutExtend6
      //
      this.cmbIOOutExtend6.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend6.DropDownWidth = 340;
      this.cmbIOOutExtend6.FormattingEnabled = true;
      this.cmbIOOutExtend6.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend6.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend6.Name = "cmbIOOutExtend6";
      this.cmbIOOutExtend6.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend6.TabIndex = 1;
      this.cmbIOOutExtend6.TabStop = false;
      this.cmbIOOutExtend6.Tag = "4";
      this.cmbIOOutExtend6.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend6
      //
      this.cmbIOInExtend6.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend6.DropDownWidth = 340;
      this.cmbIOInExtend6.FormattingEnabled = true;
      this.cmbIOInExtend6.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend6.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend6.Name = "cmbIOInExtend6";
      this.cmbIOInExtend6.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend6.TabIndex = 2;
      this.cmbIOInExtend6.TabStop = false;
      this.cmbIOInExtend6.Tag = "4";
      this.cmbIOInExtend6.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType6
      //
      this.lblIOType6.AutoSize = true;
      this.lblIOType6.Location = new System.Drawing.Point(12, 9);
      this.lblIOType6.Name = "lblIOType6";
      this.lblIOType6.Size = new System.Drawing.Size(57, 17);
      this.lblIOType6.TabIndex = 2;
      this.lblIOType6.Text = "IO Type:";
      this.lblIOType6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel18
      //
      this.panel18.Controls.Add(this.cmbIOInStatus6);
      this.panel18.Controls.Add(this.cmbIOOutStatus6);
      this.panel18.Location = new System.Drawing.Point(105, 2);
      this.panel18.Name = "panel18";
      this.panel18.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel18.Size = new System.Drawing.Size(210, 30);
      this.panel18.TabIndex = 3;
      //
      // cmbIOInStatus6
      //
      this.cmbIOInStatus6.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus6.DropDownWidth = 340;
      this.cmbIOInStatus6.FormattingEnabled = true;
      this.cmbIOInStatus6.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus6.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus6.Name = "cmbIOInStatus6";
      this.cmbIOInStatus6.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus6.TabIndex = 2;
      this.cmbIOInStatus6.TabStop = false;
      //
      // cmbIOOutStatus6
      //
      this.cmbIOOutStatus6.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus6.DropDownWidth = 340;
      this.cmbIOOutStatus6.FormattingEnabled = true;
      this.cmbIOOutStatus6.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus6.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus6.Name = "cmbIOOutStatus6";
      this.cmbIOOutStatus6.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus6.TabIndex = 1;
      this.cmbIOOutStatus6.TabStop = false;
      //
      // pnlIOMode6
      //
      this.pnlIOMode6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode6.Controls.Add(this.btnIOOpen6);
      this.pnlIOMode6.Controls.Add(this.btnIOClose6);
      this.pnlIOMode6.Controls.Add(this.lblIODelay6);
      this.pnlIOMode6.Controls.Add(this.lblIODelaySymbol6);
      this.pnlIOMode6.Controls.Add(this.nudIODelay6);
      this.pnlIOMode6.Controls.Add(this.cmbIOType6);
      this.pnlIOMode6.Controls.Add(this.lblIOMode6);
      this.pnlIOMode6.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode6.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode6.Name = "pnlIOMode6";
      this.pnlIOMode6.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode6.TabIndex = 0;
      //
      // btnIOOpen6
      //
      this.btnIOOpen6.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen6.Name = "btnIOOpen6";
      this.btnIOOpen6.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen6.TabIndex = 1;
      this.btnIOOpen6.TabStop = false;
      this.btnIOOpen6.Tag = "6";
      this.btnIOOpen6.Text = "Open";
      this.btnIOOpen6.UseVisualStyleBackColor = true;
      this.btnIOOpen6.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose6
      //
      this.btnIOClose6.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose6.Name = "btnIOClose6";
      this.btnIOClose6.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose6.TabIndex = 0;
      this.btnIOClose6.TabStop = false;
      this.btnIOClose6.Tag = "6";
      this.btnIOClose6.Text = "Close";
      this.btnIOClose6.UseVisualStyleBackColor = true;
      this.btnIOClose6.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay6
      //
      this.lblIODelay6.AutoSize = true;
      this.lblIODelay6.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay6.Name = "lblIODelay6";
      this.lblIODelay6.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay6.TabIndex = 6;
      this.lblIODelay6.Text = "Delay:";
      this.lblIODelay6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol6
      //
      this.lblIODelaySymbol6.AutoSize = true;
      this.lblIODelaySymbol6.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol6.Name = "lblIODelaySymbol6";
      this.lblIODelaySymbol6.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol6.TabIndex = 5;
      this.lblIODelaySymbol6.Text = "s";
      this.lblIODelaySymbol6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay6
      //
      this.nudIODelay6.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay6.Name = "nudIODelay6";
      this.nudIODelay6.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay6.TabIndex = 4;
      this.nudIODelay6.TabStop = false;
      this.nudIODelay6.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType6
      //
      this.cmbIOType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType6.DropDownWidth = 140;
      this.cmbIOType6.FormattingEnabled = true;
      this.cmbIOType6.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType6.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType6.Name = "cmbIOType6";
      this.cmbIOType6.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType6.TabIndex = 3;
      this.cmbIOType6.TabStop = false;
      this.cmbIOType6.SelectedIndexChanged += new System.EventHandler(this.cmbIOType6_SelectedIndexChanged);
      //
      // lblIOMode6
      //
      this.lblIOMode6.AutoSize = true;
      this.lblIOMode6.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode6.Name = "lblIOMode6";
      this.lblIOMode6.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode6.TabIndex = 2;
      this.lblIOMode6.Text = "IO Mode:";
      this.lblIOMode6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO5
      //
      this.grbGPIO5.AutoSize = true;
      this.grbGPIO5.Controls.Add(this.pnlIOType5);
      this.grbGPIO5.Controls.Add(this.pnlIOMode5);
      this.grbGPIO5.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO5.Location = new System.Drawing.Point(0, 434);
      this.grbGPIO5.Name = "grbGPIO5";
      this.grbGPIO5.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO5.TabIndex = 21;
      this.grbGPIO5.TabStop = false;
      this.grbGPIO5.Text = "GPIO 5";
      this.grbGPIO5.Visible = false;
      //
      // pnlIOType5
      //
      this.pnlIOType5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType5.Controls.Add(this.chkIORight5);
      this.pnlIOType5.Controls.Add(this.chkIOPush5);
      this.pnlIOType5.Controls.Add(this.lblIOExtend5);
      this.pnlIOType5.Controls.Add(this.pnlIOExtend5);
      this.pnlIOType5.Controls.Add(this.lblIOType5);
      this.pnlIOType5.Controls.Add(this.panel12);
      this.pnlIOType5.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType5.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType5.Name = "pnlIOType5";
      this.pnlIOType5.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType5.TabIndex = 1;
      //
      // chkIORight5
      //
      this.chkIORight5.AutoSize = true;
      this.chkIORight5.Location = new System.Drawing.Point(700, 7);
      this.chkIORight5.Name = "chkIORight5";
      this.chkIORight5.Size = new System.Drawing.Size(57, 21);
      this.chkIORight5.TabIndex = 155;
      this.chkIORight5.Text = "Right";
      this.chkIORight5.UseVisualStyleBackColor = true;
      //
      // chkIOPush5
      //
      this.chkIOPush5.AutoSize = true;
      this.chkIOPush5.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush5.Name = "chkIOPush5";
      this.chkIOPush5.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush5.TabIndex = 5;
      this.chkIOPush5.Text = "Push";
      this.chkIOPush5.UseVisualStyleBackColor = true;
      //
      // lblIOExtend5
      //
      this.lblIOExtend5.AutoSize = true;
      this.lblIOExtend5.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend5.Name = "lblIOExtend5";
      this.lblIOExtend5.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend5.TabIndex = 2;
      this.lblIOExtend5.Text = "IO Extend:";
      this.lblIOExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend5
      //
      this.pnlIOExtend5.Controls.Add(this.cmbIOOutExtend5);
      this.pnlIOExtend5.Controls.Add(this.cmbIOInExtend5);
      this.pnlIOExtend5.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend5.Name = "pnlIOExtend5";
      this.pnlIOExtend5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend5.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend5.TabIndex = 3;
      //
      // cmbIOOutExtend5
      //
      this.cmbIOOutExtend5.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend5.DropDownWidth = 340;
      this.cmbIOOutExtend5.FormattingEnabled = true;
      this.cmbIOOutExtend5.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend5.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend5.Name = "cmbIOOutExtend5";
      this.cmbIOOutExtend5.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend5.TabIndex = 1;
      this.cmbIOOutExtend5.TabStop = false;
      this.cmbIOOutExtend5.Tag = "4";
      this.cmbIOOutExtend5.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend5
      //
      this.cmbIOInExtend5.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend5.DropDownWidth = 340;
      this.cmbIOInExtend5.FormattingEnabled = true;
      this.cmbIOInExtend5.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend5.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend5.Name = "cmbIOInExtend5";
      this.cmbIOInExtend5.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend5.TabIndex = 2;
      this.cmbIOInExtend5.TabStop = false;
      this.cmbIOInExtend5.Tag = "4";
      this.cmbIOInExtend5.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType5
      //
      this.lblIOType5.AutoSize = true;
      this.lblIOType5.Location = new System.Drawing.Point(12, 9);
      this.lblIOType5.Name = "lblIOType5";
      this.lblIOType5.Size = new System.Drawing.Size(57, 17);
      this.lblIOType5.TabIndex = 2;
      this.lblIOType5.Text = "IO Type:";
      this.lblIOType5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel12
      //
      this.panel12.Controls.Add(this.cmbIOInStatus5);
      this.panel12.Controls.Add(this.cmbIOOutStatus5);
      this.panel12.Location = new System.Drawing.Point(105, 2);
      this.panel12.Name = "panel12";
      this.panel12.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel12.Size = new System.Drawing.Size(210, 30);
      this.panel12.TabIndex = 3;
      //
      // cmbIOInStatus5
      //
      this.cmbIOInStatus5.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus5.DropDownWidth = 340;
      this.cmbIOInStatus5.FormattingEnabled = true;
      this.cmbIOInStatus5.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus5.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus5.Name = "cmbIOInStatus5";
      this.cmbIOInStatus5.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus5.TabIndex = 2;
      this.cmbIOInStatus5.TabStop = false;
      //
      // cmbIOOutStatus5
      //
      this.cmbIOOutStatus5.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus5.DropDownWidth = 340;
      this.cmbIOOutStatus5.FormattingEnabled = true;
      this.cmbIOOutStatus5.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus5.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus5.Name = "cmbIOOutStatus5";
      this.cmbIOOutStatus5.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus5.TabIndex = 1;
      this.cmbIOOutStatus5.TabStop = false;
      //
      // pnlIOMode5
      //
      this.pnlIOMode5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode5.Controls.Add(this.btnIOOpen5);
      this.pnlIOMode5.Controls.Add(this.btnIOClose5);
      this.pnlIOMode5.Controls.Add(this.lblIODelay5);
      this.pnlIOMode5.Controls.Add(this.lblIODelaySymbol5);
      this.pnlIOMode5.Controls.Add(this.nudIODelay5);
      this.pnlIOMode5.Controls.Add(this.cmbIOType5);
      this.pnlIOMode5.Controls.Add(this.lblIOMode5);
      this.pnlIOMode5.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode5.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode5.Name = "pnlIOMode5";
      this.pnlIOMode5.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode5.TabIndex = 0;
      //
      // btnIOOpen5
      //
      this.btnIOOpen5.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen5.Name = "btnIOOpen5";
      this.btnIOOpen5.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen5.TabIndex = 1;
      this.btnIOOpen5.TabStop = false;
      this.btnIOOpen5.Tag = "5";
      this.btnIOOpen5.Text = "Open";
      this.btnIOOpen5.UseVisualStyleBackColor = true;
      this.btnIOOpen5.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose5
      //
      this.btnIOClose5.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose5.Name = "btnIOClose5";
      this.btnIOClose5.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose5.TabIndex = 0;
      this.btnIOClose5.TabStop = false;
      this.btnIOClose5.Tag = "5";
      this.btnIOClose5.Text = "Close";
      this.btnIOClose5.UseVisualStyleBackColor = true;
      this.btnIOClose5.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay5
      //
      this.lblIODelay5.AutoSize = true;
      this.lblIODelay5.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay5.Name = "lblIODelay5";
      this.lblIODelay5.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay5.TabIndex = 6;
      this.lblIODelay5.Text = "Delay:";
      this.lblIODelay5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol5
      //
      this.lblIODelaySymbol5.AutoSize = true;
      this.lblIODelaySymbol5.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol5.Name = "lblIODelaySymbol5";
      this.lblIODelaySymbol5.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol5.TabIndex = 5;
      this.lblIODelaySymbol5.Text = "s";
      this.lblIODelaySymbol5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay5
      //
      this.nudIODelay5.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay5.Name = "nudIODelay5";
      this.nudIODelay5.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay5.TabIndex = 4;
      this.nudIODelay5.TabStop = false;
      this.nudIODelay5.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType5
      //
      this.cmbIOType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType5.DropDownWidth = 140;
      this.cmbIOType5.FormattingEnabled = true;
      this.cmbIOType5.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType5.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType5.Name = "cmbIOType5";
      this.cmbIOType5.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType5.TabIndex = 3;
      this.cmbIOType5.TabStop = false;
      this.cmbIOType5.SelectedIndexChanged += new System.EventHandler(this.cmbIOType5_SelectedIndexChanged);
      //
      // lblIOMode5
      //
      this.lblIOMode5.AutoSize = true;
      this.lblIOMode5.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode5.Name = "lblIOMode5";
      this.lblIOMode5.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode5.TabIndex = 2;
      this.lblIOMode5.Text = "IO Mode:";
      this.lblIOMode5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO4
      //
      this.grbGPIO4.AutoSize = true;
      this.grbGPIO4.Controls.Add(this.pnlIOType4);
      this.grbGPIO4.Controls.Add(this.pnlIOMode4);
      this.grbGPIO4.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO4.Location = new System.Drawing.Point(0, 340);
      this.grbGPIO4.Name = "grbGPIO4";
      this.grbGPIO4.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO4.TabIndex = 20;
      this.grbGPIO4.TabStop = false;
      this.grbGPIO4.Text = "GPIO 4";
      this.grbGPIO4.Visible = false;
      //
      // pnlIOType4
      //
      this.pnlIOType4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType4.Controls.Add(this.chkIORight4);
      this.pnlIOType4.Controls.Add(this.chkIOPush4);
      this.pnlIOType4.Controls.Add(this.lblIOExtend4);
      this.pnlIOType4.Controls.Add(this.pnlIOExtend4);
      this.pnlIOType4.Controls.Add(this.lblIOType4);
      this.pnlIOType4.Controls.Add(this.panel17);
      this.pnlIOType4.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType4.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType4.Name = "pnlIOType4";
      this.pnlIOType4.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType4.TabIndex = 1;
      //
      // chkIORight4
      //
      this.chkIORight4.AutoSize = true;
      this.chkIORight4.Location = new System.Drawing.Point(700, 7);
      this.chkIORight4.Name = "chkIORight4";
      this.chkIORight4.Size = new System.Drawing.Size(57, 21);
      this.chkIORight4.TabIndex = 155;
      this.chkIORight4.Text = "Right";
      this.chkIORight4.UseVisualStyleBackColor = true;
      //
      // chkIOPush4
      //
      this.chkIOPush4.AutoSize = true;
      this.chkIOPush4.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush4.Name = "chkIOPush4";
      this.chkIOPush4.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush4.TabIndex = 5;
      this.chkIOPush4.Text = "Push";
      this.chkIOPush4.UseVisualStyleBackColor = true;
      //
      // lblIOExtend4
      //
      this.lblIOExtend4.AutoSize = true;
      this.lblIOExtend4.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend4.Name = "lblIOExtend4";
      this.lblIOExtend4.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend4.TabIndex = 2;
      this.lblIOExtend4.Text = "IO Extend:";
      this.lblIOExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend4
      //
      this.pnlIOExtend4.Controls.Add(this.cmbIOOutExtend4);
      this.pnlIOExtend4.Controls.Add(this.cmbIOInExtend4);
      this.pnlIOExtend4.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend4.Name = "pnlIOExtend4";
      this.pnlIOExtend4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend4.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend4.TabIndex = 3;
      //
      // cmbIOOutExtend4
      //
      this.cmbIOOutExtend4.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend4.DropDownWidth = 340;
      this.cmbIOOutExtend4.FormattingEnabled = true;
      this.cmbIOOutExtend4.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend4.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend4.Name = "cmbIOOutExtend4";
      this.cmbIOOutExtend4.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend4.TabIndex = 1;
      this.cmbIOOutExtend4.TabStop = false;
      this.cmbIOOutExtend4.Tag = "4";
      this.cmbIOOutExtend4.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend4
      //
      this.cmbIOInExtend4.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend4.DropDownWidth = 340;
      this.cmbIOInExtend4.FormattingEnabled = true;
      this.cmbIOInExtend4.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend4.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend4.Name = "cmbIOInExtend4";
      this.cmbIOInExtend4.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend4.TabIndex = 2;
      this.cmbIOInExtend4.TabStop = false;
      this.cmbIOInExtend4.Tag = "4";
      this.cmbIOInExtend4.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType4
      //
      this.lblIOType4.AutoSize = true;
      this.lblIOType4.Location = new System.Drawing.Point(12, 9);
      this.lblIOType4.Name = "lblIOType4";
      this.lblIOType4.Size = new System.Drawing.Size(57, 17);
      this.lblIOType4.TabIndex = 2;
      this.lblIOType4.Text = "IO Type:";
      this.lblIOType4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel17
      //
      this.panel17.Controls.Add(this.cmbIOInStatus4);
      this.panel17.Controls.Add(this.cmbIOOutStatus4);
      this.panel17.Location = new System.Drawing.Point(105, 2);
      this.panel17.Name = "panel17";
      this.panel17.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel17.Size = new System.Drawing.Size(210, 30);
      this.panel17.TabIndex = 3;
      //
      // cmbIOInStatus4
      //
      this.cmbIOInStatus4.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus4.DropDownWidth = 340;
      this.cmbIOInStatus4.FormattingEnabled = true;
      this.cmbIOInStatus4.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus4.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus4.Name = "cmbIOInStatus4";
      this.cmbIOInStatus4.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus4.TabIndex = 2;
      this.cmbIOInStatus4.TabStop = false;
      //
      // cmbIOOutStatus4
      //
      this.cmbIOOutStatus4.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus4.DropDownWidth = 340;
      this.cmbIOOutStatus4.FormattingEnabled = true;
      this.cmbIOOutStatus4.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus4.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus4.Name = "cmbIOOutStatus4";
      this.cmbIOOutStatus4.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus4.TabIndex = 1;
      this.cmbIOOutStatus4.TabStop = false;
      //
      // pnlIOMode4
      //
      this.pnlIOMode4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode4.Controls.Add(this.btnIOOpen4);
      this.pnlIOMode4.Controls.Add(this.btnIOClose4);
      this.pnlIOMode4.Controls.Add(this.lblIODelay4);
      this.pnlIOMode4.Controls.Add(this.lblIODelaySymbol4);
      this.pnlIOMode4.Controls.Add(this.nudIODelay4);
      this.pnlIOMode4.Controls.Add(this.cmbIOType4);
      this.pnlIOMode4.Controls.Add(this.lblIOMode4);
      this.pnlIOMode4.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode4.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode4.Name = "pnlIOMode4";
      this.pnlIOMode4.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode4.TabIndex = 0;
      //
      // btnIOOpen4
      //
      this.btnIOOpen4.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen4.Name = "btnIOOpen4";
      this.btnIOOpen4.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen4.TabIndex = 1;
      this.btnIOOpen4.TabStop = false;
      this.btnIOOpen4.Tag = "4";
      this.btnIOOpen4.Text = "Open";
      this.btnIOOpen4.UseVisualStyleBackColor = true;
      this.btnIOOpen4.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose4
      //
      this.btnIOClose4.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose4.Name = "btnIOClose4";
      this.btnIOClose4.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose4.TabIndex = 0;
      this.btnIOClose4.TabStop = false;
      this.btnIOClose4.Tag = "4";
      this.btnIOClose4.Text = "Close";
      this.btnIOClose4.UseVisualStyleBackColor = true;
      this.btnIOClose4.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay4
      //
      this.lblIODelay4.AutoSize = true;
      this.lblIODelay4.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay4.Name = "lblIODelay4";
      this.lblIODelay4.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay4.TabIndex = 6;
      this.lblIODelay4.Text = "Delay:";
      this.lblIODelay4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol4
      //
      this.lblIODelaySymbol4.AutoSize = true;
      this.lblIODelaySymbol4.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol4.Name = "lblIODelaySymbol4";
      this.lblIODelaySymbol4.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol4.TabIndex = 5;
      this.lblIODelaySymbol4.Text = "s";
      this.lblIODelaySymbol4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay4
      //
      this.nudIODelay4.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay4.Name = "nudIODelay4";
      this.nudIODelay4.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay4.TabIndex = 4;
      this.nudIODelay4.TabStop = false;
      this.nudIODelay4.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType4
      //
      this.cmbIOType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType4.DropDownWidth = 140;
      this.cmbIOType4.FormattingEnabled = true;
      this.cmbIOType4.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType4.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType4.Name = "cmbIOType4";
      this.cmbIOType4.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType4.TabIndex = 3;
      this.cmbIOType4.TabStop = false;
      this.cmbIOType4.SelectedIndexChanged += new System.EventHandler(this.cmbIOType4_SelectedIndexChanged);
      //
      // lblIOMode4
      //
      this.lblIOMode4.AutoSize = true;
      this.lblIOMode4.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode4.Name = "lblIOMode4";
      this.lblIOMode4.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode4.TabIndex = 2;
      this.lblIOMode4.Text = "IO Mode:";
      this.lblIOMode4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO3
      //
      this.grbGPIO3.AutoSize = true;
      this.grbGPIO3.Controls.Add(this.pnlIOType3);
      this.grbGPIO3.Controls.Add(this.pnlIOMode3);
      this.grbGPIO3.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO3.Location = new System.Drawing.Point(0, 246);
      this.grbGPIO3.Name = "grbGPIO3";
      this.grbGPIO3.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO3.TabIndex = 19;
      this.grbGPIO3.TabStop = false;
      this.grbGPIO3.Text = "GPIO 3";
      this.grbGPIO3.Visible = false;
      //
      // pnlIOType3
      //
      this.pnlIOType3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType3.Controls.Add(this.chkIORight3);
      this.pnlIOType3.Controls.Add(this.chkIOPush3);
      this.pnlIOType3.Controls.Add(this.lblIOExtend3);
      this.pnlIOType3.Controls.Add(this.pnlIOExtend3);
      this.pnlIOType3.Controls.Add(this.lblIOType3);
      this.pnlIOType3.Controls.Add(this.panel13);
      this.pnlIOType3.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType3.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType3.Name = "pnlIOType3";
      this.pnlIOType3.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType3.TabIndex = 1;
      //
      // chkIORight3
      //
      this.chkIORight3.AutoSize = true;
      this.chkIORight3.Location = new System.Drawing.Point(700, 7);
      this.chkIORight3.Name = "chkIORight3";
      this.chkIORight3.Size = new System.Drawing.Size(57, 21);
      this.chkIORight3.TabIndex = 155;
      this.chkIORight3.Text = "Right";
      this.chkIORight3.UseVisualStyleBackColor = true;
      //
      // chkIOPush3
      //
      this.chkIOPush3.AutoSize = true;
      this.chkIOPush3.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush3.Name = "chkIOPush3";
      this.chkIOPush3.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush3.TabIndex = 5;
      this.chkIOPush3.Text = "Push";
      this.chkIOPush3.UseVisualStyleBackColor = true;
      //
      // lblIOExtend3
      //
      this.lblIOExtend3.AutoSize = true;
      this.lblIOExtend3.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend3.Name = "lblIOExtend3";
      this.lblIOExtend3.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend3.TabIndex = 2;
      this.lblIOExtend3.Text = "IO Extend:";
      this.lblIOExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend3
      //
      this.pnlIOExtend3.Controls.Add(this.cmbIOOutExtend3);
      this.pnlIOExtend3.Controls.Add(this.cmbIOInExtend3);
      this.pnlIOExtend3.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend3.Name = "pnlIOExtend3";
      this.pnlIOExtend3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend3.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend3.TabIndex = 3;
      //
      // cmbIOOutExtend3
      //
      this.cmbIOOutExtend3.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend3.DropDownWidth = 340;
      this.cmbIOOutExtend3.FormattingEnabled = true;
      this.cmbIOOutExtend3.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend3.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend3.Name = "cmbIOOutExtend3";
      this.cmbIOOutExtend3.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend3.TabIndex = 1;
      this.cmbIOOutExtend3.TabStop = false;
      this.cmbIOOutExtend3.Tag = "3";
      this.cmbIOOutExtend3.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend3
      //
      this.cmbIOInExtend3.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend3.DropDownWidth = 340;
      this.cmbIOInExtend3.FormattingEnabled = true;
      this.cmbIOInExtend3.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend3.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend3.Name = "cmbIOInExtend3";
      this.cmbIOInExtend3.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend3.TabIndex = 2;
      this.cmbIOInExtend3.TabStop = false;
      this.cmbIOInExtend3.Tag = "3";
      this.cmbIOInExtend3.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType3
      //
      this.lblIOType3.AutoSize = true;
      this.lblIOType3.Location = new System.Drawing.Point(12, 9);
      this.lblIOType3.Name = "lblIOType3";
      this.lblIOType3.Size = new System.Drawing.Size(57, 17);
      this.lblIOType3.TabIndex = 2;
      this.lblIOType3.Text = "IO Type:";
      this.lblIOType3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel13
      //
      this.panel13.Controls.Add(this.cmbIOInStatus3);
      this.panel13.Controls.Add(this.cmbIOOutStatus3);
      this.panel13.Location = new System.Drawing.Point(105, 2);
      this.panel13.Name = "panel13";
      this.panel13.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel13.Size = new System.Drawing.Size(210, 30);
      this.panel13.TabIndex = 3;
      //
      // cmbIOInStatus3
      //
      this.cmbIOInStatus3.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus3.DropDownWidth = 340;
      this.cmbIOInStatus3.FormattingEnabled = true;
      this.cmbIOInStatus3.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus3.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus3.Name = "cmbIOInStatus3";
      this.cmbIOInStatus3.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus3.TabIndex = 2;
      this.cmbIOInStatus3.TabStop = false;
      //
      // cmbIOOutStatus3
      //
      this.cmbIOOutStatus3.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus3.DropDownWidth = 340;
      this.cmbIOOutStatus3.FormattingEnabled = true;
      this.cmbIOOutStatus3.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus3.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus3.Name = "cmbIOOutStatus3";
      this.cmbIOOutStatus3.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus3.TabIndex = 1;
      this.cmbIOOutStatus3.TabStop = false;
      //
      // pnlIOMode3
      //
      this.pnlIOMode3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode3.Controls.Add(this.btnIOOpen3);
      this.pnlIOMode3.Controls.Add(this.btnIOClose3);
      this.pnlIOMode3.Controls.Add(this.lblIODelay3);
      this.pnlIOMode3.Controls.Add(this.lblIODelaySymbol3);
      this.pnlIOMode3.Controls.Add(this.nudIODelay3);
      this.pnlIOMode3.Controls.Add(this.cmbIOType3);
      this.pnlIOMode3.Controls.Add(this.lblIOMode3);
      this.pnlIOMode3.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode3.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode3.Name = "pnlIOMode3";
      this.pnlIOMode3.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode3.TabIndex = 0;
      //
      // btnIOOpen3
      //
      this.btnIOOpen3.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen3.Name = "btnIOOpen3";
      this.btnIOOpen3.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen3.TabIndex = 1;
      this.btnIOOpen3.TabStop = false;
      this.btnIOOpen3.Tag = "3";
      this.btnIOOpen3.Text = "Open";
      this.btnIOOpen3.UseVisualStyleBackColor = true;
      this.btnIOOpen3.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose3
      //
      this.btnIOClose3.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose3.Name = "btnIOClose3";
      this.btnIOClose3.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose3.TabIndex = 0;
      this.btnIOClose3.TabStop = false;
      this.btnIOClose3.Tag = "3";
      this.btnIOClose3.Text = "Close";
      this.btnIOClose3.UseVisualStyleBackColor = true;
      this.btnIOClose3.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay3
      //
      this.lblIODelay3.AutoSize = true;
      this.lblIODelay3.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay3.Name = "lblIODelay3";
      this.lblIODelay3.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay3.TabIndex = 6;
      this.lblIODelay3.Text = "Delay:";
      this.lblIODelay3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol3
      //
      this.lblIODelaySymbol3.AutoSize = true;
      this.lblIODelaySymbol3.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol3.Name = "lblIODelaySymbol3";
      this.lblIODelaySymbol3.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol3.TabIndex = 5;
      this.lblIODelaySymbol3.Text = "s";
      this.lblIODelaySymbol3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay3
      //
      this.nudIODelay3.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay3.Name = "nudIODelay3";
      this.nudIODelay3.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay3.TabIndex = 4;
      this.nudIODelay3.TabStop = false;
      this.nudIODelay3.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType3
      //
      this.cmbIOType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType3.DropDownWidth = 140;
      this.cmbIOType3.FormattingEnabled = true;
      this.cmbIOType3.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType3.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType3.Name = "cmbIOType3";
      this.cmbIOType3.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType3.TabIndex = 3;
      this.cmbIOType3.TabStop = false;
      this.cmbIOType3.SelectedIndexChanged += new System.EventHandler(this.cmbIOType3_SelectedIndexChanged);
      //
      // lblIOMode3
      //
      this.lblIOMode3.AutoSize = true;
      this.lblIOMode3.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode3.Name = "lblIOMode3";
      this.lblIOMode3.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode3.TabIndex = 2;
      this.lblIOMode3.Text = "IO Mode:";
      this.lblIOMode3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO2
      //
      this.grbGPIO2.AutoSize = true;
      this.grbGPIO2.Controls.Add(this.pnlIOType2);
      this.grbGPIO2.Controls.Add(this.pnlIOMode2);
      this.grbGPIO2.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO2.Location = new System.Drawing.Point(0, 152);
      this.grbGPIO2.Name = "grbGPIO2";
      this.grbGPIO2.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO2.TabIndex = 18;
      this.grbGPIO2.TabStop = false;
      this.grbGPIO2.Text = "GPIO 2";
      this.grbGPIO2.Visible = false;
      //
      // pnlIOType2
      //
      this.pnlIOType2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType2.Controls.Add(this.chkIORight2);
      this.pnlIOType2.Controls.Add(this.chkIOPush2);
      this.pnlIOType2.Controls.Add(this.lblIOExtend2);
      this.pnlIOType2.Controls.Add(this.pnlIOExtend2);
      this.pnlIOType2.Controls.Add(this.lblIOType2);
      this.pnlIOType2.Controls.Add(this.panel9);
      this.pnlIOType2.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType2.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType2.Name = "pnlIOType2";
      this.pnlIOType2.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType2.TabIndex = 1;
      //
      // chkIORight2
      //
      this.chkIORight2.AutoSize = true;
      this.chkIORight2.Location = new System.Drawing.Point(700, 7);
      this.chkIORight2.Name = "chkIORight2";
      this.chkIORight2.Size = new System.Drawing.Size(57, 21);
      this.chkIORight2.TabIndex = 155;
      this.chkIORight2.Text = "Right";
      this.chkIORight2.UseVisualStyleBackColor = true;
      //
      // chkIOPush2
      //
      this.chkIOPush2.AutoSize = true;
      this.chkIOPush2.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush2.Name = "chkIOPush2";
      this.chkIOPush2.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush2.TabIndex = 5;
      this.chkIOPush2.Text = "Push";
      this.chkIOPush2.UseVisualStyleBackColor = true;
      //
      // lblIOExtend2
      //
      this.lblIOExtend2.AutoSize = true;
      this.lblIOExtend2.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend2.Name = "lblIOExtend2";
      this.lblIOExtend2.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend2.TabIndex = 2;
      this.lblIOExtend2.Text = "IO Extend:";
      this.lblIOExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend2
      //
      this.pnlIOExtend2.Controls.Add(this.cmbIOOutExtend2);
      this.pnlIOExtend2.Controls.Add(this.cmbIOInExtend2);
      this.pnlIOExtend2.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend2.Name = "pnlIOExtend2";
      this.pnlIOExtend2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend2.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend2.TabIndex = 3;
      //
      // cmbIOOutExtend2
      //
      this.cmbIOOutExtend2.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend2.DropDownWidth = 340;
      this.cmbIOOutExtend2.FormattingEnabled = true;
      this.cmbIOOutExtend2.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend2.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend2.Name = "cmbIOOutExtend2";
      this.cmbIOOutExtend2.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend2.TabIndex = 1;
      this.cmbIOOutExtend2.TabStop = false;
      this.cmbIOOutExtend2.Tag = "2";
      this.cmbIOOutExtend2.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend2
      //
      this.cmbIOInExtend2.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend2.DropDownWidth = 340;
      this.cmbIOInExtend2.FormattingEnabled = true;
      this.cmbIOInExtend2.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend2.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend2.Name = "cmbIOInExtend2";
      this.cmbIOInExtend2.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend2.TabIndex = 2;
      this.cmbIOInExtend2.TabStop = false;
      this.cmbIOInExtend2.Tag = "2";
      this.cmbIOInExtend2.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType2
      //
      this.lblIOType2.AutoSize = true;
      this.lblIOType2.Location = new System.Drawing.Point(12, 9);
      this.lblIOType2.Name = "lblIOType2";
      this.lblIOType2.Size = new System.Drawing.Size(57, 17);
      this.lblIOType2.TabIndex = 2;
      this.lblIOType2.Text = "IO Type:";
      this.lblIOType2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel9
      //
      this.panel9.Controls.Add(this.cmbIOInStatus2);
      this.panel9.Controls.Add(this.cmbIOOutStatus2);
      this.panel9.Location = new System.Drawing.Point(105, 2);
      this.panel9.Name = "panel9";
      this.panel9.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel9.Size = new System.Drawing.Size(210, 30);
      this.panel9.TabIndex = 3;
      //
      // cmbIOInStatus2
      //
      this.cmbIOInStatus2.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus2.DropDownWidth = 340;
      this.cmbIOInStatus2.FormattingEnabled = true;
      this.cmbIOInStatus2.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus2.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus2.Name = "cmbIOInStatus2";
      this.cmbIOInStatus2.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus2.TabIndex = 2;
      this.cmbIOInStatus2.TabStop = false;
      //
      // cmbIOOutStatus2
      //
      this.cmbIOOutStatus2.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus2.DropDownWidth = 340;
      this.cmbIOOutStatus2.FormattingEnabled = true;
      this.cmbIOOutStatus2.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus2.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus2.Name = "cmbIOOutStatus2";
      this.cmbIOOutStatus2.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus2.TabIndex = 1;
      this.cmbIOOutStatus2.TabStop = false;
      //
      // pnlIOMode2
      //
      this.pnlIOMode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode2.Controls.Add(this.btnIOOpen2);
      this.pnlIOMode2.Controls.Add(this.btnIOClose2);
      this.pnlIOMode2.Controls.Add(this.lblIODelay2);
      this.pnlIOMode2.Controls.Add(this.lblIODelaySymbol2);
      this.pnlIOMode2.Controls.Add(this.nudIODelay2);
      this.pnlIOMode2.Controls.Add(this.cmbIOType2);
      this.pnlIOMode2.Controls.Add(this.lblIOMode2);
      this.pnlIOMode2.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode2.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode2.Name = "pnlIOMode2";
      this.pnlIOMode2.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode2.TabIndex = 0;
      //
      // btnIOOpen2
      //
      this.btnIOOpen2.Location = new System.Drawing.Point(397, 2);
      this.btnIOOpen2.Name = "btnIOOpen2";
      this.btnIOOpen2.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen2.TabIndex = 1;
      this.btnIOOpen2.TabStop = false;
      this.btnIOOpen2.Tag = "2";
      this.btnIOOpen2.Text = "Open";
      this.btnIOOpen2.UseVisualStyleBackColor = true;
      this.btnIOOpen2.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose2
      //
      this.btnIOClose2.Location = new System.Drawing.Point(473, 2);
      this.btnIOClose2.Name = "btnIOClose2";
      this.btnIOClose2.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose2.TabIndex = 0;
      this.btnIOClose2.TabStop = false;
      this.btnIOClose2.Tag = "2";
      this.btnIOClose2.Text = "Close";
      this.btnIOClose2.UseVisualStyleBackColor = true;
      this.btnIOClose2.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay2
      //
      this.lblIODelay2.AutoSize = true;
      this.lblIODelay2.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay2.Name = "lblIODelay2";
      this.lblIODelay2.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay2.TabIndex = 6;
      this.lblIODelay2.Text = "Delay:";
      this.lblIODelay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol2
      //
      this.lblIODelaySymbol2.AutoSize = true;
      this.lblIODelaySymbol2.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol2.Name = "lblIODelaySymbol2";
      this.lblIODelaySymbol2.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol2.TabIndex = 5;
      this.lblIODelaySymbol2.Text = "s";
      this.lblIODelaySymbol2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay2
      //
      this.nudIODelay2.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay2.Name = "nudIODelay2";
      this.nudIODelay2.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay2.TabIndex = 4;
      this.nudIODelay2.TabStop = false;
      this.nudIODelay2.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType2
      //
      this.cmbIOType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType2.DropDownWidth = 140;
      this.cmbIOType2.FormattingEnabled = true;
      this.cmbIOType2.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType2.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType2.Name = "cmbIOType2";
      this.cmbIOType2.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType2.TabIndex = 3;
      this.cmbIOType2.TabStop = false;
      this.cmbIOType2.SelectedIndexChanged += new System.EventHandler(this.cmbIOType2_SelectedIndexChanged);
      //
      // lblIOMode2
      //
      this.lblIOMode2.AutoSize = true;
      this.lblIOMode2.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode2.Name = "lblIOMode2";
      this.lblIOMode2.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode2.TabIndex = 2;
      this.lblIOMode2.Text = "IO Mode:";
      this.lblIOMode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbGPIO1
      //
      this.grbGPIO1.AutoSize = true;
      this.grbGPIO1.Controls.Add(this.pnlIOType1);
      this.grbGPIO1.Controls.Add(this.pnlIOMode1);
      this.grbGPIO1.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbGPIO1.Location = new System.Drawing.Point(0, 58);
      this.grbGPIO1.Name = "grbGPIO1";
      this.grbGPIO1.Size = new System.Drawing.Size(798, 94);
      this.grbGPIO1.TabIndex = 17;
      this.grbGPIO1.TabStop = false;
      this.grbGPIO1.Text = "GPIO 1";
      this.grbGPIO1.Visible = false;
      //
      // pnlIOType1
      //
      this.pnlIOType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOType1.Controls.Add(this.chkIORight1);
      this.pnlIOType1.Controls.Add(this.chkIOPush1);
      this.pnlIOType1.Controls.Add(this.lblIOExtend1);
      this.pnlIOType1.Controls.Add(this.pnlIOExtend1);
      this.pnlIOType1.Controls.Add(this.lblIOType1);
      this.pnlIOType1.Controls.Add(this.panel6);
      this.pnlIOType1.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOType1.Location = new System.Drawing.Point(3, 55);
      this.pnlIOType1.Name = "pnlIOType1";
      this.pnlIOType1.Size = new System.Drawing.Size(792, 36);
      this.pnlIOType1.TabIndex = 1;
      //
      // chkIORight1
      //
      this.chkIORight1.AutoSize = true;
      this.chkIORight1.Location = new System.Drawing.Point(700, 7);
      this.chkIORight1.Name = "chkIORight1";
      this.chkIORight1.Size = new System.Drawing.Size(57, 21);
      this.chkIORight1.TabIndex = 155;
      this.chkIORight1.Text = "Right";
      this.chkIORight1.UseVisualStyleBackColor = true;
      //
      // chkIOPush1
      //
      this.chkIOPush1.AutoSize = true;
      this.chkIOPush1.Location = new System.Drawing.Point(640, 7);
      this.chkIOPush1.Name = "chkIOPush1";
      this.chkIOPush1.Size = new System.Drawing.Size(54, 21);
      this.chkIOPush1.TabIndex = 4;
      this.chkIOPush1.Text = "Push";
      this.chkIOPush1.UseVisualStyleBackColor = true;
      //
      // lblIOExtend1
      //
      this.lblIOExtend1.AutoSize = true;
      this.lblIOExtend1.Location = new System.Drawing.Point(330, 9);
      this.lblIOExtend1.Name = "lblIOExtend1";
      this.lblIOExtend1.Size = new System.Drawing.Size(68, 17);
      this.lblIOExtend1.TabIndex = 2;
      this.lblIOExtend1.Text = "IO Extend:";
      this.lblIOExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pnlIOExtend1
      //
      this.pnlIOExtend1.Controls.Add(this.cmbIOOutExtend1);
      this.pnlIOExtend1.Controls.Add(this.cmbIOInExtend1);
      this.pnlIOExtend1.Location = new System.Drawing.Point(415, 2);
      this.pnlIOExtend1.Name = "pnlIOExtend1";
      this.pnlIOExtend1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.pnlIOExtend1.Size = new System.Drawing.Size(210, 30);
      this.pnlIOExtend1.TabIndex = 3;
      //
      // cmbIOOutExtend1
      //
      this.cmbIOOutExtend1.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutExtend1.DropDownWidth = 340;
      this.cmbIOOutExtend1.FormattingEnabled = true;
      this.cmbIOOutExtend1.Items.AddRange(new object[] {
                  "000-秒级输出",
                  "001-10ms级输出",
                  "010-关联触发输入端口",
                  "011-10ms级输出,且关联触发输入端口(按键指示灯)"});
      this.cmbIOOutExtend1.Location = new System.Drawing.Point(200, 3);
      this.cmbIOOutExtend1.Name = "cmbIOOutExtend1";
      this.cmbIOOutExtend1.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutExtend1.TabIndex = 1;
      this.cmbIOOutExtend1.TabStop = false;
      this.cmbIOOutExtend1.Tag = "1";
      this.cmbIOOutExtend1.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutExtend_SelectedIndexChanged);
      //
      // cmbIOInExtend1
      //
      this.cmbIOInExtend1.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInExtend1.DropDownWidth = 340;
      this.cmbIOInExtend1.FormattingEnabled = true;
      this.cmbIOInExtend1.Items.AddRange(new object[] {
                  "000-持续输入有效",
                  "001-按键输入有效",
                  "010-未使用",
                  "011-按键输入有效,置位输出口(按键指示灯)"});
      this.cmbIOInExtend1.Location = new System.Drawing.Point(0, 3);
      this.cmbIOInExtend1.Name = "cmbIOInExtend1";
      this.cmbIOInExtend1.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInExtend1.TabIndex = 2;
      this.cmbIOInExtend1.TabStop = false;
      this.cmbIOInExtend1.Tag = "1";
      this.cmbIOInExtend1.SelectedIndexChanged += new System.EventHandler(this.cmbIOInExtend_SelectedIndexChanged);
      //
      // lblIOType1
      //
      this.lblIOType1.AutoSize = true;
      this.lblIOType1.Location = new System.Drawing.Point(12, 9);
      this.lblIOType1.Name = "lblIOType1";
      this.lblIOType1.Size = new System.Drawing.Size(57, 17);
      this.lblIOType1.TabIndex = 2;
      this.lblIOType1.Text = "IO Type:";
      this.lblIOType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // panel6
      //
      this.panel6.Controls.Add(this.cmbIOInStatus1);
      this.panel6.Controls.Add(this.cmbIOOutStatus1);
      this.panel6.Location = new System.Drawing.Point(105, 2);
      this.panel6.Name = "panel6";
      this.panel6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.panel6.Size = new System.Drawing.Size(210, 30);
      this.panel6.TabIndex = 3;
      //
      // cmbIOInStatus1
      //
      this.cmbIOInStatus1.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOInStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOInStatus1.DropDownWidth = 340;
      this.cmbIOInStatus1.FormattingEnabled = true;
      this.cmbIOInStatus1.Items.AddRange(new object[] {
                  "000-低电平有效无动作",
                  "001-高电平有效无动作",
                  "010-低电平触发读卡",
                  "011-高电平触发读卡",
                  "100-低电平输入反馈",
                  "101-高电平输入反馈",
                  "110-低电平触发读卡并反馈信号",
                  "111-高电平触发读卡并反馈信号"});
      this.cmbIOInStatus1.Location = new System.Drawing.Point(200, 3);
      this.cmbIOInStatus1.Name = "cmbIOInStatus1";
      this.cmbIOInStatus1.Size = new System.Drawing.Size(200, 25);
      this.cmbIOInStatus1.TabIndex = 2;
      this.cmbIOInStatus1.TabStop = false;
      //
      // cmbIOOutStatus1
      //
      this.cmbIOOutStatus1.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbIOOutStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOOutStatus1.DropDownWidth = 340;
      this.cmbIOOutStatus1.FormattingEnabled = true;
      this.cmbIOOutStatus1.Items.AddRange(new object[] {
                  "000-默认常开-命令输出闭合信号-不自动复位",
                  "001-默认常闭-命令输出断开信号-不自动复位",
                  "010-默认常开-读卡输出闭合信号-延时自动复位",
                  "011-默认常闭-读卡输出断开信号-延时自动复位",
                  "100-默认常开-命令输出闭合信号-延时自动复位",
                  "101-默认常闭-命令输出断开信号-延时自动复位"});
      this.cmbIOOutStatus1.Location = new System.Drawing.Point(0, 3);
      this.cmbIOOutStatus1.Name = "cmbIOOutStatus1";
      this.cmbIOOutStatus1.Size = new System.Drawing.Size(200, 25);
      this.cmbIOOutStatus1.TabIndex = 1;
      this.cmbIOOutStatus1.TabStop = false;
      //
      // pnlIOMode1
      //
      this.pnlIOMode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlIOMode1.Controls.Add(this.btnIOOpen1);
      this.pnlIOMode1.Controls.Add(this.btnIOClose1);
      this.pnlIOMode1.Controls.Add(this.lblIODelay1);
      this.pnlIOMode1.Controls.Add(this.lblIODelaySymbol1);
      this.pnlIOMode1.Controls.Add(this.nudIODelay1);
      this.pnlIOMode1.Controls.Add(this.cmbIOType1);
      this.pnlIOMode1.Controls.Add(this.lblIOMode1);
      this.pnlIOMode1.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlIOMode1.Location = new System.Drawing.Point(3, 19);
      this.pnlIOMode1.Name = "pnlIOMode1";
      this.pnlIOMode1.Size = new System.Drawing.Size(792, 36);
      this.pnlIOMode1.TabIndex = 0;
      //
      // btnIOOpen1
      //
      this.btnIOOpen1.Location = new System.Drawing.Point(402, 2);
      this.btnIOOpen1.Name = "btnIOOpen1";
      this.btnIOOpen1.Size = new System.Drawing.Size(70, 30);
      this.btnIOOpen1.TabIndex = 1;
      this.btnIOOpen1.TabStop = false;
      this.btnIOOpen1.Tag = "1";
      this.btnIOOpen1.Text = "Open";
      this.btnIOOpen1.UseVisualStyleBackColor = true;
      this.btnIOOpen1.Click += new System.EventHandler(this.btnIOOpen_Click);
      //
      // btnIOClose1
      //
      this.btnIOClose1.Location = new System.Drawing.Point(478, 2);
      this.btnIOClose1.Name = "btnIOClose1";
      this.btnIOClose1.Size = new System.Drawing.Size(70, 30);
      this.btnIOClose1.TabIndex = 0;
      this.btnIOClose1.TabStop = false;
      this.btnIOClose1.Tag = "1";
      this.btnIOClose1.Text = "Close";
      this.btnIOClose1.UseVisualStyleBackColor = true;
      this.btnIOClose1.Click += new System.EventHandler(this.btnIOClose_Click);
      //
      // lblIODelay1
      //
      this.lblIODelay1.AutoSize = true;
      this.lblIODelay1.Location = new System.Drawing.Point(217, 9);
      this.lblIODelay1.Name = "lblIODelay1";
      this.lblIODelay1.Size = new System.Drawing.Size(43, 17);
      this.lblIODelay1.TabIndex = 6;
      this.lblIODelay1.Text = "Delay:";
      this.lblIODelay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // lblIODelaySymbol1
      //
      this.lblIODelaySymbol1.AutoSize = true;
      this.lblIODelaySymbol1.Location = new System.Drawing.Point(323, 9);
      this.lblIODelaySymbol1.Name = "lblIODelaySymbol1";
      this.lblIODelaySymbol1.Size = new System.Drawing.Size(14, 17);
      this.lblIODelaySymbol1.TabIndex = 5;
      this.lblIODelaySymbol1.Text = "s";
      this.lblIODelaySymbol1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudIODelay1
      //
      this.nudIODelay1.Location = new System.Drawing.Point(275, 6);
      this.nudIODelay1.Name = "nudIODelay1";
      this.nudIODelay1.Size = new System.Drawing.Size(40, 23);
      this.nudIODelay1.TabIndex = 4;
      this.nudIODelay1.TabStop = false;
      this.nudIODelay1.Value = new decimal(new int[] {
                  3,
                  0,
                  0,
                  0});
      //
      // cmbIOType1
      //
      this.cmbIOType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbIOType1.DropDownWidth = 140;
      this.cmbIOType1.FormattingEnabled = true;
      this.cmbIOType1.Items.AddRange(new object[] {
                  "000-不使用",
                  "001-输入模式",
                  "010-不使用",
                  "011-输出模式"});
      this.cmbIOType1.Location = new System.Drawing.Point(105, 5);
      this.cmbIOType1.Name = "cmbIOType1";
      this.cmbIOType1.Size = new System.Drawing.Size(90, 25);
      this.cmbIOType1.TabIndex = 3;
      this.cmbIOType1.TabStop = false;
      this.cmbIOType1.SelectedIndexChanged += new System.EventHandler(this.cmbIOType1_SelectedIndexChanged);
      //
      // lblIOMode1
      //
      this.lblIOMode1.AutoSize = true;
      this.lblIOMode1.Location = new System.Drawing.Point(12, 9);
      this.lblIOMode1.Name = "lblIOMode1";
      this.lblIOMode1.Size = new System.Drawing.Size(64, 17);
      this.lblIOMode1.TabIndex = 2;
      this.lblIOMode1.Text = "IO Mode:";
      this.lblIOMode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // grbBeep
      //
      this.grbBeep.AutoSize = true;
      this.grbBeep.Controls.Add(this.panel2);
      this.grbBeep.Dock = System.Windows.Forms.DockStyle.Top;
      this.grbBeep.Location = new System.Drawing.Point(0, 0);
      this.grbBeep.Name = "grbBeep";
      this.grbBeep.Size = new System.Drawing.Size(798, 58);
      this.grbBeep.TabIndex = 13;
      this.grbBeep.TabStop = false;
      this.grbBeep.Text = "Beep Test";
      //
      // panel2
      //
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.lblBeepDelay);
      this.panel2.Controls.Add(this.label14);
      this.panel2.Controls.Add(this.nudBeepDelay);
      this.panel2.Controls.Add(this.btnBeepTest);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(3, 19);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(792, 36);
      this.panel2.TabIndex = 12;
      //
      // lblBeepDelay
      //
      this.lblBeepDelay.AutoSize = true;
      this.lblBeepDelay.Location = new System.Drawing.Point(12, 9);
      this.lblBeepDelay.Name = "lblBeepDelay";
      this.lblBeepDelay.Size = new System.Drawing.Size(77, 17);
      this.lblBeepDelay.TabIndex = 8;
      this.lblBeepDelay.Text = "Beep Delay:";
      this.lblBeepDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // label14
      //
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(181, 9);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(45, 17);
      this.label14.TabIndex = 7;
      this.label14.Text = "x10ms";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // nudBeepDelay
      //
      this.nudBeepDelay.Location = new System.Drawing.Point(105, 6);
      this.nudBeepDelay.Maximum = new decimal(new int[] {
                  200,
                  0,
                  0,
                  0});
      this.nudBeepDelay.Minimum = new decimal(new int[] {
                  10,
                  0,
                  0,
                  0});
      this.nudBeepDelay.Name = "nudBeepDelay";
      this.nudBeepDelay.Size = new System.Drawing.Size(70, 23);
      this.nudBeepDelay.TabIndex = 6;
      this.nudBeepDelay.TabStop = false;
      this.nudBeepDelay.Value = new decimal(new int[] {
                  100,
                  0,
                  0,
                  0});
      //
      // btnBeepTest
      //
      this.btnBeepTest.Location = new System.Drawing.Point(402, 2);
      this.btnBeepTest.Name = "btnBeepTest";
      this.btnBeepTest.Size = new System.Drawing.Size(70, 30);
      this.btnBeepTest.TabIndex = 1;
      this.btnBeepTest.TabStop = false;
      this.btnBeepTest.Text = "Beep";
      this.btnBeepTest.UseVisualStyleBackColor = true;
      this.btnBeepTest.Click += new System.EventHandler(this.btnBeepTest_Click);
      //
      // UcElseGpio
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.pnlGpioSettings);
      this.Controls.Add(this.pnlPublicButton);
      this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.Name = "UcElseGpio";
      this.Size = new System.Drawing.Size(800, 854);
      this.Controls.SetChildIndex(this.pnlPublicButton, 0);
      this.Controls.SetChildIndex(this.pnlGpioSettings, 0);
      this.pnlPublicButton.ResumeLayout(false);
      this.pnlGpioSettings.ResumeLayout(false);
      this.pnlGpioSettings.PerformLayout();
      this.grbGPIO8.ResumeLayout(false);
      this.pnlIOType8.ResumeLayout(false);
      this.pnlIOType8.PerformLayout();
      this.pnlIOExtend8.ResumeLayout(false);
      this.panel26.ResumeLayout(false);
      this.pnlIOMode8.ResumeLayout(false);
      this.pnlIOMode8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay8)).EndInit();
      this.grbGPIO7.ResumeLayout(false);
      this.pnlIOType7.ResumeLayout(false);
      this.pnlIOType7.PerformLayout();
      this.pnlIOExtend7.ResumeLayout(false);
      this.panel22.ResumeLayout(false);
      this.pnlIOMode7.ResumeLayout(false);
      this.pnlIOMode7.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay7)).EndInit();
      this.grbGPIO6.ResumeLayout(false);
      this.pnlIOType6.ResumeLayout(false);
      this.pnlIOType6.PerformLayout();
      this.pnlIOExtend6.ResumeLayout(false);
      this.panel18.ResumeLayout(false);
      this.pnlIOMode6.ResumeLayout(false);
      this.pnlIOMode6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay6)).EndInit();
      this.grbGPIO5.ResumeLayout(false);
      this.pnlIOType5.ResumeLayout(false);
      this.pnlIOType5.PerformLayout();
      this.pnlIOExtend5.ResumeLayout(false);
      this.panel12.ResumeLayout(false);
      this.pnlIOMode5.ResumeLayout(false);
      this.pnlIOMode5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay5)).EndInit();
      this.grbGPIO4.ResumeLayout(false);
      this.pnlIOType4.ResumeLayout(false);
      this.pnlIOType4.PerformLayout();
      this.pnlIOExtend4.ResumeLayout(false);
      this.panel17.ResumeLayout(false);
      this.pnlIOMode4.ResumeLayout(false);
      this.pnlIOMode4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay4)).EndInit();
      this.grbGPIO3.ResumeLayout(false);
      this.pnlIOType3.ResumeLayout(false);
      this.pnlIOType3.PerformLayout();
      this.pnlIOExtend3.ResumeLayout(false);
      this.panel13.ResumeLayout(false);
      this.pnlIOMode3.ResumeLayout(false);
      this.pnlIOMode3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay3)).EndInit();
      this.grbGPIO2.ResumeLayout(false);
      this.pnlIOType2.ResumeLayout(false);
      this.pnlIOType2.PerformLayout();
      this.pnlIOExtend2.ResumeLayout(false);
      this.panel9.ResumeLayout(false);
      this.pnlIOMode2.ResumeLayout(false);
      this.pnlIOMode2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay2)).EndInit();
      this.grbGPIO1.ResumeLayout(false);
      this.pnlIOType1.ResumeLayout(false);
      this.pnlIOType1.PerformLayout();
      this.pnlIOExtend1.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.pnlIOMode1.ResumeLayout(false);
      this.pnlIOMode1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudIODelay1)).EndInit();
      this.grbBeep.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudBeepDelay)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
