/*
 * Reads, edits and stores a reader's function register through ADCommand. On load the form
 * subscribes RxRspParsed and then queues a read: JUMP_UPDATA2, sub-type 0x32, with a four-byte
 * prefix. Replies reach ParseRsp on the UI thread. A JUMP_UPDATA2 reply of at least 7 bytes fills
 * readerFun and the controls and reveals Set; a shorter one reveals Save instead. Set copies the
 * controls back into readerFun and sends them, while Save sends SAVE_CONFIG, whose reply triggers
 * RESTART and closes the form. Closing removes the handler again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;

namespace Valsanex.CustomControls
{
    /// <summary>
    /// Reader 功能寄存器
    /// </summary>
    public class frmADRegistry : BaseForm
    {
        private Panel panel1;
        private Button btnGetFuncation;
        private Button btnSetFunction;
        private Button btnSaveFunction;
        private Label label7;
        private NumericUpDown nudParamsSpeed;
        private GroupBox grbReader;
        private Panel pnlReader;
        private CheckBox chkReaderRssiNon;
        private CheckBox chkReaderCrcNon;
        private GroupBox grbWG;
        private Panel pnlFunction;
        private CheckBox chkWG;
        private GroupBox grbParams;
        private Panel pnlParams;
        private GroupBox grbTemperature;
        private Panel pnlTemperature;
        private GroupBox grbBattery;
        private Panel pnlBattery;
        private GroupBox grbBle;
        private Panel panel10;
        private GroupBox grbNet;
        private Panel panel9;
        private CheckBox chkTemp;
        private CheckBox chkBatt;
        private CheckBox chkBle;
        private CheckBox chkNet;
        private CheckBox chkReaderOnlyData;
        private Label label1;
        private CheckBox chkNetAlive;
        private Label lblReaderActionType;
        private ComboBox cmbReaderActionType;

        /// <summary>
        /// Holds the last decoded register. Set edits this same instance, so any fields the
        /// controls do not cover keep the values read from the device when GetBytes repacks them.
        /// </summary>
        public ReaderFun readerFun = new ReaderFun();
        private List<string> mRegistry = new List<string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造窗体
        /// </summary>
        public frmADRegistry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The handler is registered before the read below is queued, so the first reply cannot
            // arrive while nobody is listening.
            ADCommand.AddRxRspParsed(RxRspParsed);

            this.Show();
            // BeginInvoke runs the read only after Show has been processed. The 200 ms Sleep
            // inside it runs on the UI thread and blocks the form for that time.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                System.Threading.Thread.Sleep(200);
                this.btnGetFuncation_Click(this.btnGetFuncation, e);
            }));
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            SOLRINIX.Initializer.IniSettings.KeyInput(e.KeyCode);
            // IniSettings keeps the keys fed through KeyInput. Once it reports TEST, the panels
            // that InitializeComponent leaves disabled or hidden are unlocked.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("TEST"))
            {
                this.pnlReader.Enabled = true;
                this.pnlParams.Enabled = true;
                pnlTemperature.Visible = true;
                pnlBattery.Visible = true;
            }

            base.PassOnKeys(sender, e);
        }

        /// <summary>
        /// 语言修改
        /// </summary>
        public override void ChangeLanguage()
        {
        }

        /// <summary>
        /// Rsp 委托事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Replies can still arrive while the form is being torn down, so a disposed form
            // ignores them.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                // Invoke blocks the sender until ParseRsp finishes on the UI thread. On this path
                // exceptions are only written to the console; the direct path below lets them
                // propagate.
                this.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ParseRsp(e.Protocol);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
            else
            {
                ParseRsp(e.Protocol);
            }
        }

        /// <summary>
        /// 解析命令
        /// </summary>
        /// <param name="packet"></param>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case (byte)CMD_E_CODE.JUMP_UPDATA2:
                    // The top bit of Type is masked off, so 0x00 and 0x80 both count as a
                    // response.
                    switch (packet.Type & 0x7f)
                    {
                        case 0x00:  // Response
                            {
                                // Payloads of 7 bytes or more are decoded as the register.
                                // Reader_Type must be -1 to 3 and Param_Speed 0 to 15, or the
                                // WinForms setters throw ArgumentOutOfRangeException.
                                if (packet.Length >= 7)
                                {
                                    readerFun.SetBytes(packet.Payload);

                                    chkWG.Checked = readerFun.WG_Enable;
                                    cmbReaderActionType.SelectedIndex = readerFun.Reader_Type;
                                    chkReaderOnlyData.Checked = readerFun.Reader_Only_Data;
                                    chkReaderRssiNon.Checked = readerFun.Reader_Rssi_Non;
                                    chkReaderCrcNon.Checked = readerFun.Reader_Crc_Non;
                                    chkNet.Checked = readerFun.Net_Enable;
                                    chkNetAlive.Checked = readerFun.Net_Alive;
                                    chkBle.Checked = readerFun.Ble_Enable;
                                    chkBatt.Checked = readerFun.Batt_Enable;
                                    chkTemp.Checked = readerFun.Temp_Enable;
                                    nudParamsSpeed.Value = readerFun.Param_Speed;

                                    // Set stays hidden until a full register has been read, so it
                                    // never sends values the device did not supply.
                                    this.btnSetFunction.Visible = true;
                                }
                                else
                                {
                                    this.btnSaveFunction.Visible = true;
                                }
                            }
                            break;
                    }
                    break;

                case (byte)CMD_E_CODE.SAVE_CONFIG:
                    {
                        switch (packet.Type & 0x7f)
                        {
                            case 0x00:  // Response
                                // DoEvents and the pause let the UI settle before RESTART is sent.
                                // Close then raises FormClosing, which unsubscribes the handler.
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(200);
                                ADCommand.Command((byte)CMD_E_CODE.RESTART, 0x00, null);
                                this.Close();
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 窗口被关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmADRegistry_FormClosing(object sender, FormClosingEventArgs e)
        {
            ADCommand.DelRxRspParsed(RxRspParsed);
        }

        /// <summary>
        /// 获取寄存器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetFuncation_Click(object sender, EventArgs e)
        {
            // This prefix is the same four bytes Set puts in front of the register bytes; only the
            // sub-type differs (0x32 here, 0x31 in Set).
            List<byte> commandBytes = new List<byte>() { 0x01, 0x15, 0x19, 0x94 };
            Application.DoEvents();
            System.Threading.Thread.Sleep(200);
            ADCommand.Command((byte)CMD_E_CODE.JUMP_UPDATA2, 0x32, commandBytes.ToArray());
        }


        private void btnSetFunction_Click(object sender, EventArgs e)
        {
            // Hiding Set prevents a second send until another full response from ParseRsp shows it
            // again.
            this.btnSetFunction.Visible = false;

            readerFun.WG_Enable = chkWG.Checked;
            readerFun.Reader_Type = cmbReaderActionType.SelectedIndex;
            readerFun.Reader_Only_Data = chkReaderOnlyData.Checked;
            readerFun.Reader_Rssi_Non = chkReaderRssiNon.Checked;
            readerFun.Reader_Crc_Non = chkReaderCrcNon.Checked;
            readerFun.Net_Enable = chkNet.Checked;
            readerFun.Net_Alive = chkNetAlive.Checked;
            readerFun.Batt_Enable = chkBatt.Checked;
            readerFun.Ble_Enable = chkBle.Checked;
            readerFun.Temp_Enable = chkTemp.Checked;
            // The decimal value is truncated to int. The designer limits it to 0 to 15 (Maximum
            // 15, default Minimum 0).
            readerFun.Param_Speed = (int)nudParamsSpeed.Value;

            List<byte> commandBytes = new List<byte>() { 0x01, 0x15, 0x19, 0x94 };
            // The payload is the prefix followed by readerFun's packed bytes, in that order.
            commandBytes.AddRange(readerFun.GetBytes());

            Application.DoEvents();
            System.Threading.Thread.Sleep(200);
            ADCommand.Command((byte)CMD_E_CODE.JUMP_UPDATA2, 0x31, commandBytes.ToArray());
        }

        private void btnSaveFunction_Click(object sender, EventArgs e)
        {
            // Save is single-use per appearance; the SAVE_CONFIG response path restarts the device
            // and closes this form.
            this.btnSaveFunction.Visible = false;

            List<byte> commandBytes = new List<byte>() { 0x55, 0xAA, 0xAA, 0x55 };
            Application.DoEvents();
            System.Threading.Thread.Sleep(200);
            ADCommand.Command((byte)CMD_E_CODE.SAVE_CONFIG, 0x00, commandBytes.ToArray());
        }

        #region 窗体实现
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets BaseForm release
        /// its own resources.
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
        /// Places the group boxes inside BaseForm's pnlDrawing, with the button bar docked at the
        /// bottom. pnlReader and pnlParams start disabled, pnlBattery and pnlTemperature start
        /// hidden, and Set and Save start invisible until ParseRsp shows them. The speed box is
        /// capped at 15 and labelled "*20ms". The combo box lists four entries, indexes 0 to 3,
        /// matching Reader_Type.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADRegistry));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSetFunction = new System.Windows.Forms.Button();
            this.btnSaveFunction = new System.Windows.Forms.Button();
            this.btnGetFuncation = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.nudParamsSpeed = new System.Windows.Forms.NumericUpDown();
            this.grbWG = new System.Windows.Forms.GroupBox();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.chkWG = new System.Windows.Forms.CheckBox();
            this.grbReader = new System.Windows.Forms.GroupBox();
            this.pnlReader = new System.Windows.Forms.Panel();
            this.cmbReaderActionType = new System.Windows.Forms.ComboBox();
            this.lblReaderActionType = new System.Windows.Forms.Label();
            this.chkReaderOnlyData = new System.Windows.Forms.CheckBox();
            this.chkReaderRssiNon = new System.Windows.Forms.CheckBox();
            this.chkReaderCrcNon = new System.Windows.Forms.CheckBox();
            this.grbNet = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkNetAlive = new System.Windows.Forms.CheckBox();
            this.chkNet = new System.Windows.Forms.CheckBox();
            this.grbBle = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chkBle = new System.Windows.Forms.CheckBox();
            this.grbBattery = new System.Windows.Forms.GroupBox();
            this.pnlBattery = new System.Windows.Forms.Panel();
            this.chkBatt = new System.Windows.Forms.CheckBox();
            this.grbTemperature = new System.Windows.Forms.GroupBox();
            this.pnlTemperature = new System.Windows.Forms.Panel();
            this.chkTemp = new System.Windows.Forms.CheckBox();
            this.grbParams = new System.Windows.Forms.GroupBox();
            this.pnlParams = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudParamsSpeed)).BeginInit();
            this.grbWG.SuspendLayout();
            this.pnlFunction.SuspendLayout();
            this.grbReader.SuspendLayout();
            this.pnlReader.SuspendLayout();
            this.grbNet.SuspendLayout();
            this.panel9.SuspendLayout();
            this.grbBle.SuspendLayout();
            this.panel10.SuspendLayout();
            this.grbBattery.SuspendLayout();
            this.pnlBattery.SuspendLayout();
            this.grbTemperature.SuspendLayout();
            this.pnlTemperature.SuspendLayout();
            this.grbParams.SuspendLayout();
            this.pnlParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(400, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.AutoSize = true;
            this.pnlDrawing.Controls.Add(this.grbParams);
            this.pnlDrawing.Controls.Add(this.grbTemperature);
            this.pnlDrawing.Controls.Add(this.grbBattery);
            this.pnlDrawing.Controls.Add(this.grbBle);
            this.pnlDrawing.Controls.Add(this.grbNet);
            this.pnlDrawing.Controls.Add(this.grbReader);
            this.pnlDrawing.Controls.Add(this.grbWG);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(400, 472);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSetFunction);
            this.panel1.Controls.Add(this.btnSaveFunction);
            this.panel1.Controls.Add(this.btnGetFuncation);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 435);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(392, 32);
            this.panel1.TabIndex = 30;
            // 
            // btnSetFunction
            // 
            this.btnSetFunction.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetFunction.Location = new System.Drawing.Point(100, 0);
            this.btnSetFunction.Name = "btnSetFunction";
            this.btnSetFunction.Size = new System.Drawing.Size(100, 30);
            this.btnSetFunction.TabIndex = 32;
            this.btnSetFunction.Text = "Set";
            this.btnSetFunction.UseVisualStyleBackColor = true;
            this.btnSetFunction.Visible = false;
            this.btnSetFunction.Click += new System.EventHandler(this.btnSetFunction_Click);
            // 
            // btnSaveFunction
            // 
            this.btnSaveFunction.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveFunction.Location = new System.Drawing.Point(290, 0);
            this.btnSaveFunction.Name = "btnSaveFunction";
            this.btnSaveFunction.Size = new System.Drawing.Size(100, 30);
            this.btnSaveFunction.TabIndex = 34;
            this.btnSaveFunction.Text = "Save";
            this.btnSaveFunction.UseVisualStyleBackColor = true;
            this.btnSaveFunction.Visible = false;
            this.btnSaveFunction.Click += new System.EventHandler(this.btnSaveFunction_Click);
            // 
            // btnGetFuncation
            // 
            this.btnGetFuncation.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetFuncation.Location = new System.Drawing.Point(0, 0);
            this.btnGetFuncation.Name = "btnGetFuncation";
            this.btnGetFuncation.Size = new System.Drawing.Size(100, 30);
            this.btnGetFuncation.TabIndex = 33;
            this.btnGetFuncation.Text = "Get";
            this.btnGetFuncation.UseVisualStyleBackColor = true;
            this.btnGetFuncation.Click += new System.EventHandler(this.btnGetFuncation_Click);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 24);
            this.label7.TabIndex = 26;
            this.label7.Text = "Speed:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudParamsSpeed
            // 
            this.nudParamsSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudParamsSpeed.Location = new System.Drawing.Point(63, 3);
            this.nudParamsSpeed.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudParamsSpeed.Name = "nudParamsSpeed";
            this.nudParamsSpeed.Size = new System.Drawing.Size(40, 23);
            this.nudParamsSpeed.TabIndex = 27;
            // 
            // grbWG
            // 
            this.grbWG.AutoSize = true;
            this.grbWG.Controls.Add(this.pnlFunction);
            this.grbWG.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWG.Location = new System.Drawing.Point(3, 3);
            this.grbWG.Name = "grbWG";
            this.grbWG.Size = new System.Drawing.Size(392, 54);
            this.grbWG.TabIndex = 37;
            this.grbWG.TabStop = false;
            this.grbWG.Text = "WG";
            // 
            // pnlFunction
            // 
            this.pnlFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFunction.Controls.Add(this.chkWG);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(3, 19);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFunction.Size = new System.Drawing.Size(386, 32);
            this.pnlFunction.TabIndex = 30;
            // 
            // chkWG
            // 
            this.chkWG.AutoSize = true;
            this.chkWG.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkWG.Location = new System.Drawing.Point(3, 3);
            this.chkWG.Name = "chkWG";
            this.chkWG.Size = new System.Drawing.Size(66, 24);
            this.chkWG.TabIndex = 25;
            this.chkWG.Text = "Enable";
            this.chkWG.UseVisualStyleBackColor = true;
            // 
            // grbReader
            // 
            this.grbReader.AutoSize = true;
            this.grbReader.Controls.Add(this.pnlReader);
            this.grbReader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbReader.Location = new System.Drawing.Point(3, 57);
            this.grbReader.Name = "grbReader";
            this.grbReader.Size = new System.Drawing.Size(392, 54);
            this.grbReader.TabIndex = 38;
            this.grbReader.TabStop = false;
            this.grbReader.Text = "READER";
            // 
            // pnlReader
            // 
            this.pnlReader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReader.Controls.Add(this.cmbReaderActionType);
            this.pnlReader.Controls.Add(this.lblReaderActionType);
            this.pnlReader.Controls.Add(this.chkReaderOnlyData);
            this.pnlReader.Controls.Add(this.chkReaderRssiNon);
            this.pnlReader.Controls.Add(this.chkReaderCrcNon);
            this.pnlReader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReader.Enabled = false;
            this.pnlReader.Location = new System.Drawing.Point(3, 19);
            this.pnlReader.Name = "pnlReader";
            this.pnlReader.Padding = new System.Windows.Forms.Padding(3);
            this.pnlReader.Size = new System.Drawing.Size(386, 32);
            this.pnlReader.TabIndex = 30;
            // 
            // cmbReaderActionType
            // 
            this.cmbReaderActionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReaderActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderActionType.DropDownWidth = 200;
            this.cmbReaderActionType.FormattingEnabled = true;
            this.cmbReaderActionType.Items.AddRange(new object[] {
            "0-Auto Read",
            "1-Suspend Read",
            "2-Auto Write",
            "3-Suspend Write"});
            this.cmbReaderActionType.Location = new System.Drawing.Point(63, 3);
            this.cmbReaderActionType.Name = "cmbReaderActionType";
            this.cmbReaderActionType.Size = new System.Drawing.Size(74, 25);
            this.cmbReaderActionType.TabIndex = 2306;
            // 
            // lblReaderActionType
            // 
            this.lblReaderActionType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblReaderActionType.Location = new System.Drawing.Point(3, 3);
            this.lblReaderActionType.Name = "lblReaderActionType";
            this.lblReaderActionType.Size = new System.Drawing.Size(60, 24);
            this.lblReaderActionType.TabIndex = 32;
            this.lblReaderActionType.Text = "Type:";
            this.lblReaderActionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkReaderOnlyData
            // 
            this.chkReaderOnlyData.AutoSize = true;
            this.chkReaderOnlyData.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkReaderOnlyData.Location = new System.Drawing.Point(137, 3);
            this.chkReaderOnlyData.Name = "chkReaderOnlyData";
            this.chkReaderOnlyData.Size = new System.Drawing.Size(80, 24);
            this.chkReaderOnlyData.TabIndex = 31;
            this.chkReaderOnlyData.Text = "OnlyData";
            this.chkReaderOnlyData.UseVisualStyleBackColor = true;
            // 
            // chkReaderRssiNon
            // 
            this.chkReaderRssiNon.AutoSize = true;
            this.chkReaderRssiNon.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkReaderRssiNon.Location = new System.Drawing.Point(217, 3);
            this.chkReaderRssiNon.Name = "chkReaderRssiNon";
            this.chkReaderRssiNon.Size = new System.Drawing.Size(83, 24);
            this.chkReaderRssiNon.TabIndex = 30;
            this.chkReaderRssiNon.Text = "Non-RSSI";
            this.chkReaderRssiNon.UseVisualStyleBackColor = true;
            // 
            // chkReaderCrcNon
            // 
            this.chkReaderCrcNon.AutoSize = true;
            this.chkReaderCrcNon.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkReaderCrcNon.Location = new System.Drawing.Point(300, 3);
            this.chkReaderCrcNon.Name = "chkReaderCrcNon";
            this.chkReaderCrcNon.Size = new System.Drawing.Size(81, 24);
            this.chkReaderCrcNon.TabIndex = 29;
            this.chkReaderCrcNon.Text = "Non-CRC";
            this.chkReaderCrcNon.UseVisualStyleBackColor = true;
            // 
            // grbNet
            // 
            this.grbNet.AutoSize = true;
            this.grbNet.Controls.Add(this.panel9);
            this.grbNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbNet.Location = new System.Drawing.Point(3, 111);
            this.grbNet.Name = "grbNet";
            this.grbNet.Size = new System.Drawing.Size(392, 54);
            this.grbNet.TabIndex = 39;
            this.grbNet.TabStop = false;
            this.grbNet.Text = "NET";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.chkNetAlive);
            this.panel9.Controls.Add(this.chkNet);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 19);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(3);
            this.panel9.Size = new System.Drawing.Size(386, 32);
            this.panel9.TabIndex = 30;
            // 
            // chkNetAlive
            // 
            this.chkNetAlive.AutoSize = true;
            this.chkNetAlive.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNetAlive.Location = new System.Drawing.Point(327, 3);
            this.chkNetAlive.Name = "chkNetAlive";
            this.chkNetAlive.Size = new System.Drawing.Size(54, 24);
            this.chkNetAlive.TabIndex = 30;
            this.chkNetAlive.Text = "Alive";
            this.chkNetAlive.UseVisualStyleBackColor = true;
            // 
            // chkNet
            // 
            this.chkNet.AutoSize = true;
            this.chkNet.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkNet.Location = new System.Drawing.Point(3, 3);
            this.chkNet.Name = "chkNet";
            this.chkNet.Size = new System.Drawing.Size(66, 24);
            this.chkNet.TabIndex = 28;
            this.chkNet.Text = "Enable";
            this.chkNet.UseVisualStyleBackColor = true;
            // 
            // grbBle
            // 
            this.grbBle.AutoSize = true;
            this.grbBle.Controls.Add(this.panel10);
            this.grbBle.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBle.Location = new System.Drawing.Point(3, 165);
            this.grbBle.Name = "grbBle";
            this.grbBle.Size = new System.Drawing.Size(392, 54);
            this.grbBle.TabIndex = 40;
            this.grbBle.TabStop = false;
            this.grbBle.Text = "BLE";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.chkBle);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 19);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(3);
            this.panel10.Size = new System.Drawing.Size(386, 32);
            this.panel10.TabIndex = 30;
            // 
            // chkBle
            // 
            this.chkBle.AutoSize = true;
            this.chkBle.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkBle.Location = new System.Drawing.Point(3, 3);
            this.chkBle.Name = "chkBle";
            this.chkBle.Size = new System.Drawing.Size(66, 24);
            this.chkBle.TabIndex = 29;
            this.chkBle.Text = "Enable";
            this.chkBle.UseVisualStyleBackColor = true;
            // 
            // grbBattery
            // 
            this.grbBattery.AutoSize = true;
            this.grbBattery.Controls.Add(this.pnlBattery);
            this.grbBattery.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBattery.Location = new System.Drawing.Point(3, 219);
            this.grbBattery.Name = "grbBattery";
            this.grbBattery.Size = new System.Drawing.Size(392, 54);
            this.grbBattery.TabIndex = 41;
            this.grbBattery.TabStop = false;
            this.grbBattery.Text = "BATTERY";
            // 
            // pnlBattery
            // 
            this.pnlBattery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBattery.Controls.Add(this.chkBatt);
            this.pnlBattery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBattery.Location = new System.Drawing.Point(3, 19);
            this.pnlBattery.Name = "pnlBattery";
            this.pnlBattery.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBattery.Size = new System.Drawing.Size(386, 32);
            this.pnlBattery.TabIndex = 30;
            this.pnlBattery.Visible = false;
            // 
            // chkBatt
            // 
            this.chkBatt.AutoSize = true;
            this.chkBatt.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkBatt.Location = new System.Drawing.Point(3, 3);
            this.chkBatt.Name = "chkBatt";
            this.chkBatt.Size = new System.Drawing.Size(66, 24);
            this.chkBatt.TabIndex = 30;
            this.chkBatt.Text = "Enable";
            this.chkBatt.UseVisualStyleBackColor = true;
            // 
            // grbTemperature
            // 
            this.grbTemperature.AutoSize = true;
            this.grbTemperature.Controls.Add(this.pnlTemperature);
            this.grbTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTemperature.Location = new System.Drawing.Point(3, 273);
            this.grbTemperature.Name = "grbTemperature";
            this.grbTemperature.Size = new System.Drawing.Size(392, 54);
            this.grbTemperature.TabIndex = 42;
            this.grbTemperature.TabStop = false;
            this.grbTemperature.Text = "TEMPERATURE";
            // 
            // pnlTemperature
            // 
            this.pnlTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTemperature.Controls.Add(this.chkTemp);
            this.pnlTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperature.Location = new System.Drawing.Point(3, 19);
            this.pnlTemperature.Name = "pnlTemperature";
            this.pnlTemperature.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTemperature.Size = new System.Drawing.Size(386, 32);
            this.pnlTemperature.TabIndex = 30;
            this.pnlTemperature.Visible = false;
            // 
            // chkTemp
            // 
            this.chkTemp.AutoSize = true;
            this.chkTemp.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTemp.Location = new System.Drawing.Point(3, 3);
            this.chkTemp.Name = "chkTemp";
            this.chkTemp.Size = new System.Drawing.Size(66, 24);
            this.chkTemp.TabIndex = 31;
            this.chkTemp.Text = "Enable";
            this.chkTemp.UseVisualStyleBackColor = true;
            // 
            // grbParams
            // 
            this.grbParams.AutoSize = true;
            this.grbParams.Controls.Add(this.pnlParams);
            this.grbParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbParams.Location = new System.Drawing.Point(3, 327);
            this.grbParams.Name = "grbParams";
            this.grbParams.Size = new System.Drawing.Size(392, 54);
            this.grbParams.TabIndex = 43;
            this.grbParams.TabStop = false;
            this.grbParams.Text = "PARAMS";
            // 
            // pnlParams
            // 
            this.pnlParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlParams.Controls.Add(this.label1);
            this.pnlParams.Controls.Add(this.nudParamsSpeed);
            this.pnlParams.Controls.Add(this.label7);
            this.pnlParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParams.Enabled = false;
            this.pnlParams.Location = new System.Drawing.Point(3, 19);
            this.pnlParams.Name = "pnlParams";
            this.pnlParams.Padding = new System.Windows.Forms.Padding(3);
            this.pnlParams.Size = new System.Drawing.Size(386, 32);
            this.pnlParams.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(103, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 24);
            this.label1.TabIndex = 28;
            this.label1.Text = "*20ms";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmADRegistry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmADRegistry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Extended functionality";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmADRegistry_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudParamsSpeed)).EndInit();
            this.grbWG.ResumeLayout(false);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.grbReader.ResumeLayout(false);
            this.pnlReader.ResumeLayout(false);
            this.pnlReader.PerformLayout();
            this.grbNet.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.grbBle.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.grbBattery.ResumeLayout(false);
            this.pnlBattery.ResumeLayout(false);
            this.pnlBattery.PerformLayout();
            this.grbTemperature.ResumeLayout(false);
            this.pnlTemperature.ResumeLayout(false);
            this.pnlTemperature.PerformLayout();
            this.grbParams.ResumeLayout(false);
            this.pnlParams.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
