/*
 * Reads and writes a device's Wiegand output settings through ADCommand and shows them in a form.
 * ControlLoad subscribes RxRspParsed to parsed responses and then queues a Get, which sends
 * command 140 with sub-value 50. Replies with code 0x8C (140 in decimal) come back through
 * RxRspParsed, are moved onto the UI thread, and are decoded by ParseRsp. Set packs the controls
 * into seven bytes and sends them with sub-value 49. The subscription is removed again in
 * FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.NetConfig;
using SOLRINIX.Device;

namespace Valsanex.CustomControls
{
    /// <summary>
    /// 超级韦根参数配置页面
    /// </summary>
    public class frmADWg : BaseForm
    {
        private Panel panel2;
        private Button btnDefCustom;
        private Button btnSetCustom;
        private Button btnGetCustom;
        private Panel pnlWG2;
        private Label lblPulseWidthSymbol;
        private Label lblOutInterval;
        private NumericUpDown nudOutInterval;
        private NumericUpDown nudPulseWidth;
        private Label lblOutIntervalSymbol;
        private Label lblPulsePeriodSymbol;
        private Label lblPulseWidth;
        private NumericUpDown nudPulsePeriod;
        private Label lblPulsePeriod;
        private Panel pnlWG1;
        private Label lblWGMode;
        private Label lblByteOffset;
        private NumericUpDown nudByteOffset;
        private Label lblByteOffsetSymbol;
        private System.ComponentModel.IContainer components=null;
        public frmADWg()
        {
            InitializeComponent();
            // The combo boxes start with no selection, so index 0 (WG26, Forward) is chosen here.
            cmbWGMode.SelectedIndex = 0;
            cmbWGDirection.SelectedIndex = 0;
        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            ADCommand.AddRxRspParsed(new ProtocolEventHandler(RxRspParsed));
            this.Show();
            // BeginInvoke queues the first Get so it runs after Show has returned and the form is
            // on screen.
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                //获取中...
                btnGetCustom_Click(btnGetCustom,e);
            }));
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }
        public override void ChangeLanguage()
        {
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // A response can still arrive after the form has been disposed, so it is dropped here.
            if (this.IsDisposed)
                return;
            if (!this.InvokeRequired)
            {
                ParseRsp(e.Protocol);
            }
            else
            {
                // Runs ParseRsp on the UI thread because it sets controls. Exceptions on this path
                // are written to the console, but the direct call above does not catch them.
                this.Invoke(new MethodInvoker(delegate()
                {
                    try
                    {
                        ParseRsp(e.Protocol);
                    }
                    catch (Exception e2)
                    {
                        Console.WriteLine(e2.ToString());
                    }
                }));
            }
        }
        public void ParseRsp(ProtocolPacket packet)
        {
            int nOffset = 0;
            switch (packet.Code)
            {
                case 0x8C:
                    {
                        nOffset = 0;
                        // Masking with 0x7F ignores the top bit of Type, so both 0x00 and 0x80 are
                        // handled.
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            // A non-empty payload is the reply to Get. An empty one is taken as
                            // the acknowledgement of a Set.
                            if (packet.Length > 0)
                            {
                                // Bytes are read in the same order that btnSetCustom_Click writes
                                // them. The fifth byte, the flag, is skipped.
                                nudByteOffset.Value = packet.Payload[nOffset++];//Byte offset
                                nudOutInterval.Value = packet.Payload[nOffset++];//Out Interval
                                nudPulseWidth.Value = packet.Payload[nOffset++];//脉冲宽度
                                nudPulsePeriod.Value = packet.Payload[nOffset++];//脉冲周期
                                nOffset++; // Change enable verification
                                int mode = packet.Payload[nOffset++]; // WG Mode
                                // The device stores the mode as the list index plus 3. For
                                // example, a mode of 4 selects index 1, which is WG34. Values
                                // below 3 fall back to WG26. A value above 12 would point past the
                                // ten items, and ComboBox throws an exception for that.
                                cmbWGMode.SelectedIndex = (mode >= 3) ? (mode - 3) : 0;
                                // Index 0 is Forward and 1 is Inverted.
                                cmbWGDirection.SelectedIndex = packet.Payload[nOffset++];
                                break;
                            }
                            else
                            {
                                MessageBox.Show(IniSettings.GetLanguageString("Set succeed!", "设置成功!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// These defaults match the designer's starting values, except that the designer leaves the
        /// byte offset at 0.
        /// </summary>
        private void btnDefCustom_Click(object sender, EventArgs e)
        {
            cmbWGMode.SelectedIndex = 0; // WG26
            cmbWGDirection.SelectedIndex = 0;
            nudByteOffset.Value = 11;
            nudOutInterval.Value = 30;
            nudPulseWidth.Value = 10;
            nudPulsePeriod.Value = 15;
        }
        private void btnGetCustom_Click(object sender, EventArgs e)
        {
            // Lets pending UI messages run and then pauses 200 ms on the UI thread before sending
            // the request.
            Application.DoEvents();
            System.Threading.Thread.Sleep(200);
            ADCommand.Command(140,50);
        }
        private void btnSetCustom_Click(object sender, EventArgs e)
        {
            // Each NumericUpDown has a maximum of 255, so every value fits in a byte. The mode
            // index is shifted by +3, the reverse of what ParseRsp does.
            byte[] bWG = new byte[] { (byte)nudByteOffset.Value,
                                      (byte)nudOutInterval.Value,
                                      (byte)nudPulseWidth.Value,
                                      (byte)nudPulsePeriod.Value,
                                      0x01,// Change the effective flag
                                      (byte)(cmbWGMode.SelectedIndex + 3),
                                      (byte)cmbWGDirection.SelectedIndex,
            };

            ADCommand.Command(140, 49, bWG);
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();
        }
        private void frmADWg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Undoes the subscription made in ControlLoad so that a closed form gets no more
            // responses.
            ADCommand.DelRxRspParsed(new ProtocolEventHandler(RxRspParsed));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private ComboBox cmbWGDirection;
        private Label lblWGDirection;
        private ComboBox cmbWGMode;
        /// <summary>
        /// Builds the layout: two rows of settings docked at the top and a bottom bar with the Get,
        /// Set and Default buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADWg));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDefCustom = new System.Windows.Forms.Button();
            this.btnSetCustom = new System.Windows.Forms.Button();
            this.btnGetCustom = new System.Windows.Forms.Button();
            this.pnlWG2 = new System.Windows.Forms.Panel();
            this.lblPulseWidthSymbol = new System.Windows.Forms.Label();
            this.lblOutInterval = new System.Windows.Forms.Label();
            this.nudOutInterval = new System.Windows.Forms.NumericUpDown();
            this.nudPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.lblOutIntervalSymbol = new System.Windows.Forms.Label();
            this.lblPulsePeriodSymbol = new System.Windows.Forms.Label();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.nudPulsePeriod = new System.Windows.Forms.NumericUpDown();
            this.lblPulsePeriod = new System.Windows.Forms.Label();
            this.pnlWG1 = new System.Windows.Forms.Panel();
            this.cmbWGDirection = new System.Windows.Forms.ComboBox();
            this.lblWGDirection = new System.Windows.Forms.Label();
            this.cmbWGMode = new System.Windows.Forms.ComboBox();
            this.lblWGMode = new System.Windows.Forms.Label();
            this.lblByteOffset = new System.Windows.Forms.Label();
            this.nudByteOffset = new System.Windows.Forms.NumericUpDown();
            this.lblByteOffsetSymbol = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlWG2.SuspendLayout();
            this.pnlWG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.pnlWG2);
            this.pnlDrawing.Controls.Add(this.pnlWG1);
            this.pnlDrawing.Controls.Add(this.panel2);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 422);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDefCustom);
            this.panel2.Controls.Add(this.btnSetCustom);
            this.panel2.Controls.Add(this.btnGetCustom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 378);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(798, 42);
            this.panel2.TabIndex = 13;
            // 
            // btnDefCustom
            // 
            this.btnDefCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefCustom.Location = new System.Drawing.Point(203, 3);
            this.btnDefCustom.Name = "btnDefCustom";
            this.btnDefCustom.Size = new System.Drawing.Size(100, 34);
            this.btnDefCustom.TabIndex = 2;
            this.btnDefCustom.TabStop = false;
            this.btnDefCustom.Text = "Default";
            this.btnDefCustom.UseVisualStyleBackColor = true;
            this.btnDefCustom.Click += new System.EventHandler(this.btnDefCustom_Click);
            // 
            // btnSetCustom
            // 
            this.btnSetCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetCustom.Location = new System.Drawing.Point(103, 3);
            this.btnSetCustom.Name = "btnSetCustom";
            this.btnSetCustom.Size = new System.Drawing.Size(100, 34);
            this.btnSetCustom.TabIndex = 3;
            this.btnSetCustom.TabStop = false;
            this.btnSetCustom.Text = "Set";
            this.btnSetCustom.UseVisualStyleBackColor = true;
            this.btnSetCustom.Click += new System.EventHandler(this.btnSetCustom_Click);
            // 
            // btnGetCustom
            // 
            this.btnGetCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetCustom.Location = new System.Drawing.Point(3, 3);
            this.btnGetCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetCustom.Name = "btnGetCustom";
            this.btnGetCustom.Size = new System.Drawing.Size(100, 34);
            this.btnGetCustom.TabIndex = 0;
            this.btnGetCustom.TabStop = false;
            this.btnGetCustom.Text = "Get";
            this.btnGetCustom.UseVisualStyleBackColor = true;
            this.btnGetCustom.Click += new System.EventHandler(this.btnGetCustom_Click);
            // 
            // pnlWG2
            // 
            this.pnlWG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWG2.Controls.Add(this.lblPulseWidthSymbol);
            this.pnlWG2.Controls.Add(this.lblOutInterval);
            this.pnlWG2.Controls.Add(this.nudOutInterval);
            this.pnlWG2.Controls.Add(this.nudPulseWidth);
            this.pnlWG2.Controls.Add(this.lblOutIntervalSymbol);
            this.pnlWG2.Controls.Add(this.lblPulsePeriodSymbol);
            this.pnlWG2.Controls.Add(this.lblPulseWidth);
            this.pnlWG2.Controls.Add(this.nudPulsePeriod);
            this.pnlWG2.Controls.Add(this.lblPulsePeriod);
            this.pnlWG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWG2.Location = new System.Drawing.Point(0, 32);
            this.pnlWG2.Name = "pnlWG2";
            this.pnlWG2.Size = new System.Drawing.Size(798, 32);
            this.pnlWG2.TabIndex = 15;
            // 
            // lblPulseWidthSymbol
            // 
            this.lblPulseWidthSymbol.AutoSize = true;
            this.lblPulseWidthSymbol.Location = new System.Drawing.Point(401, 8);
            this.lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            this.lblPulseWidthSymbol.Size = new System.Drawing.Size(40, 17);
            this.lblPulseWidthSymbol.TabIndex = 4;
            this.lblPulseWidthSymbol.Text = "*10us";
            // 
            // lblOutInterval
            // 
            this.lblOutInterval.AutoSize = true;
            this.lblOutInterval.Location = new System.Drawing.Point(12, 8);
            this.lblOutInterval.Name = "lblOutInterval";
            this.lblOutInterval.Size = new System.Drawing.Size(79, 17);
            this.lblOutInterval.TabIndex = 2;
            this.lblOutInterval.Text = "Out Interval:";
            // 
            // nudOutInterval
            // 
            this.nudOutInterval.Location = new System.Drawing.Point(125, 5);
            this.nudOutInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOutInterval.Name = "nudOutInterval";
            this.nudOutInterval.Size = new System.Drawing.Size(50, 23);
            this.nudOutInterval.TabIndex = 0;
            this.nudOutInterval.TabStop = false;
            this.nudOutInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudPulseWidth
            // 
            this.nudPulseWidth.Location = new System.Drawing.Point(345, 5);
            this.nudPulseWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulseWidth.Name = "nudPulseWidth";
            this.nudPulseWidth.Size = new System.Drawing.Size(50, 23);
            this.nudPulseWidth.TabIndex = 3;
            this.nudPulseWidth.TabStop = false;
            this.nudPulseWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblOutIntervalSymbol
            // 
            this.lblOutIntervalSymbol.AutoSize = true;
            this.lblOutIntervalSymbol.Location = new System.Drawing.Point(177, 8);
            this.lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            this.lblOutIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            this.lblOutIntervalSymbol.TabIndex = 1;
            this.lblOutIntervalSymbol.Text = "*10ms";
            // 
            // lblPulsePeriodSymbol
            // 
            this.lblPulsePeriodSymbol.AutoSize = true;
            this.lblPulsePeriodSymbol.Location = new System.Drawing.Point(633, 8);
            this.lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            this.lblPulsePeriodSymbol.Size = new System.Drawing.Size(47, 17);
            this.lblPulsePeriodSymbol.TabIndex = 7;
            this.lblPulsePeriodSymbol.Text = "*100us";
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Location = new System.Drawing.Point(232, 8);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new System.Drawing.Size(79, 17);
            this.lblPulseWidth.TabIndex = 5;
            this.lblPulseWidth.Text = "Pulse Width:";
            // 
            // nudPulsePeriod
            // 
            this.nudPulsePeriod.Location = new System.Drawing.Point(577, 5);
            this.nudPulsePeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulsePeriod.Name = "nudPulsePeriod";
            this.nudPulsePeriod.Size = new System.Drawing.Size(50, 23);
            this.nudPulsePeriod.TabIndex = 6;
            this.nudPulsePeriod.TabStop = false;
            this.nudPulsePeriod.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblPulsePeriod
            // 
            this.lblPulsePeriod.AutoSize = true;
            this.lblPulsePeriod.Location = new System.Drawing.Point(464, 8);
            this.lblPulsePeriod.Name = "lblPulsePeriod";
            this.lblPulsePeriod.Size = new System.Drawing.Size(83, 17);
            this.lblPulsePeriod.TabIndex = 8;
            this.lblPulsePeriod.Text = "Pulse Period:";
            // 
            // pnlWG1
            // 
            this.pnlWG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWG1.Controls.Add(this.cmbWGDirection);
            this.pnlWG1.Controls.Add(this.lblWGDirection);
            this.pnlWG1.Controls.Add(this.cmbWGMode);
            this.pnlWG1.Controls.Add(this.lblWGMode);
            this.pnlWG1.Controls.Add(this.lblByteOffset);
            this.pnlWG1.Controls.Add(this.nudByteOffset);
            this.pnlWG1.Controls.Add(this.lblByteOffsetSymbol);
            this.pnlWG1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWG1.Location = new System.Drawing.Point(0, 0);
            this.pnlWG1.Name = "pnlWG1";
            this.pnlWG1.Size = new System.Drawing.Size(798, 32);
            this.pnlWG1.TabIndex = 14;
            // 
            // cmbWGDirection
            // 
            this.cmbWGDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWGDirection.DropDownWidth = 240;
            this.cmbWGDirection.FormattingEnabled = true;
            this.cmbWGDirection.Items.AddRange(new object[] {
            "Forward",
            "Inverted"});
            this.cmbWGDirection.Location = new System.Drawing.Point(345, 4);
            this.cmbWGDirection.Name = "cmbWGDirection";
            this.cmbWGDirection.Size = new System.Drawing.Size(96, 25);
            this.cmbWGDirection.TabIndex = 8;
            this.cmbWGDirection.TabStop = false;
            // 
            // lblWGDirection
            // 
            this.lblWGDirection.AutoSize = true;
            this.lblWGDirection.Location = new System.Drawing.Point(233, 9);
            this.lblWGDirection.Name = "lblWGDirection";
            this.lblWGDirection.Size = new System.Drawing.Size(88, 17);
            this.lblWGDirection.TabIndex = 7;
            this.lblWGDirection.Text = "WG Direction:";
            // 
            // cmbWGMode
            // 
            this.cmbWGMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWGMode.DropDownWidth = 240;
            this.cmbWGMode.FormattingEnabled = true;
            this.cmbWGMode.Items.AddRange(new object[] {
            "WG26",
            "WG34",
            "WG42",
            "WG50",
            "WG58",
            "WG66",
            "WG74",
            "WG82",
            "WG90",
            "WG98"});
            this.cmbWGMode.Location = new System.Drawing.Point(125, 4);
            this.cmbWGMode.Name = "cmbWGMode";
            this.cmbWGMode.Size = new System.Drawing.Size(96, 25);
            this.cmbWGMode.TabIndex = 6;
            this.cmbWGMode.TabStop = false;
            // 
            // lblWGMode
            // 
            this.lblWGMode.AutoSize = true;
            this.lblWGMode.Location = new System.Drawing.Point(12, 8);
            this.lblWGMode.Name = "lblWGMode";
            this.lblWGMode.Size = new System.Drawing.Size(71, 17);
            this.lblWGMode.TabIndex = 5;
            this.lblWGMode.Text = "WG Mode:";
            // 
            // lblByteOffset
            // 
            this.lblByteOffset.AutoSize = true;
            this.lblByteOffset.Location = new System.Drawing.Point(464, 8);
            this.lblByteOffset.Name = "lblByteOffset";
            this.lblByteOffset.Size = new System.Drawing.Size(75, 17);
            this.lblByteOffset.TabIndex = 2;
            this.lblByteOffset.Text = "Byte Offset:";
            // 
            // nudByteOffset
            // 
            this.nudByteOffset.Location = new System.Drawing.Point(577, 5);
            this.nudByteOffset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudByteOffset.Name = "nudByteOffset";
            this.nudByteOffset.Size = new System.Drawing.Size(50, 23);
            this.nudByteOffset.TabIndex = 0;
            this.nudByteOffset.TabStop = false;
            // 
            // lblByteOffsetSymbol
            // 
            this.lblByteOffsetSymbol.AutoSize = true;
            this.lblByteOffsetSymbol.Location = new System.Drawing.Point(633, 8);
            this.lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            this.lblByteOffsetSymbol.Size = new System.Drawing.Size(33, 17);
            this.lblByteOffsetSymbol.TabIndex = 1;
            this.lblByteOffsetSymbol.Text = "Byte";
            // 
            // frmADWg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmADWg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Super WG Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmADWg_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlWG2.ResumeLayout(false);
            this.pnlWG2.PerformLayout();
            this.pnlWG1.ResumeLayout(false);
            this.pnlWG1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
