/*
 * A settings page that shows a reader's antenna selection, lets the user edit it and sends it to
 * the reader. Eight checkboxes each stand for one bit of an antenna mask, where the Tag value
 * "0".."7" is the bit index. Each tick rebuilds the hex mask in ftxtAntChoose and a comma list in
 * lblSelectionList, and that list is copied into the shared ADSystem.AntCurrentListString.
 * ChangeLanguage shows one, two or all three checkbox panels according to the reader type, and
 * Select All ticks only boxes on visible panels. GetAnt and SetAnt send command 0x83 to read or
 * write the mask, and ParseRsp loads an 0x83 reply back into the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// 设备配置：天线配置
    /// </summary>
    public class UcAdvancedAnt : SOLRINIX.Bases.Controls.BaseControl
    {
        #region 控件事件响应

        /// <summary>
        /// 主页面控件加载时
        /// </summary>
        /// <param name="sender">事件处理对象</param>
        /// <param name="e">事件</param>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The default selection is queued with BeginInvoke rather than called directly, so it
            // runs after the current load message finishes; btnSelectAll_Click reads the panels'
            // Visible flags at that later moment.
            BeginInvoke(new MethodInvoker(() => { btnDefAll_Click(btnDefAll, e); }));
        }

        /// <summary>
        /// Keys passed on to this page are ignored.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region 其他方式实现多语言
        /// <summary>
        /// 改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            #region btnText
            try
            {
                // The three arrays must keep the order of the assignments below, because b walks
                // the returned array by position; if it is short, the indexing throws and the
                // empty catch leaves the remaining captions unchanged.
                var enSource = new[] { "Get", "Set", "Default" };
                var cnSource = new[] { "获取", "设置", "默认值" };
                var twSource = new[] { "獲取", "設置", "默認值" };

                var btnText = IniSettings.LoadLanguage("mm/publicbutton", enSource, cnSource, twSource);

                int b = 0;

                btnGetAll.Text = btnText[b++]; //全局获取
                btnSetAll.Text = btnText[b++]; //全局设置
                btnDefAll.Text = btnText[b++]; //全局默认
            }
            catch
            {
            }
            #endregion
            #region grbAnt
            try
            {
                var enSource = new[] { "Antenna Settings", "Choose Ant:", "Ant List:", "Current Use Ant:", "Clear All", "Select All" };
                var cnSource = new[] { "天线设置", "天线选择:", "天线列表:", "当前使用天线:", "清除所有", "选择所有" };
                var twSource = new[] { "天線配置", "天線選擇:", "天線列表:", "當前使用天線:", "清除所有", "選擇所有" };

                var grbText = IniSettings.LoadLanguage(@"mm/advancedbase/antsettings", enSource, cnSource, twSource);

                int b = 0;

                grbAnt.Text = grbText[b++]; //标题
                // One text is shared by two labels, so six entries cover seven captions.
                lblAntChoose2.Text = lblAntChoose.Text = grbText[b++]; //天线选择
                lblSelectAnt.Text = grbText[b++]; //天线列表
                lblAntCurrent.Text = grbText[b++]; //读写天线
                btnClearAll.Text = grbText[b++]; //清除所有
                btnSelectAll.Text = grbText[b++]; //选择所有
            }
            catch
            {
            }
            #endregion
            // Without a connected reader, or for a type not listed here, panel visibility stays as
            // it was. D shows Ant1–Ant2, S shows Ant1–Ant4 and M shows all eight.
            if (ADCommand.ADRcp != null)
            {
                switch (ADCommand.ADRcp.Type)
                {
                    case "D":
                        grbAnt.Visible = true;
                        pnlAntD2.Visible = true;
                        pnlAntS4.Visible = false;
                        pnlAntM8.Visible = false;
                        break;
                    case "S":
                        grbAnt.Visible = true;
                        pnlAntD2.Visible = true;
                        pnlAntS4.Visible = true;
                        pnlAntM8.Visible = false;
                        break;
                    case "M":
                        grbAnt.Visible = true;
                        pnlAntD2.Visible = true;
                        pnlAntS4.Visible = true;
                        pnlAntM8.Visible = true;
                        break;
                    case "W":
                        // W and T readers are narrowed by device class; if no class check matches,
                        // nothing is changed.
                        if (ADCommand.CheckDeviceClass("2"))
                        {
                            grbAnt.Visible = true;
                            pnlAntD2.Visible = true;
                            pnlAntS4.Visible = false;
                            pnlAntM8.Visible = false;
                        }
                        break;
                    case "T":
                        if (ADCommand.CheckDeviceClass("4"))
                        {
                            grbAnt.Visible = true;
                            pnlAntD2.Visible = true;
                            pnlAntS4.Visible = true;
                            pnlAntM8.Visible = false;
                        }
                        else if (ADCommand.CheckDeviceClass("2"))
                        {
                            grbAnt.Visible = true;
                            pnlAntD2.Visible = true;
                            pnlAntS4.Visible = false;
                            pnlAntM8.Visible = false;
                        }
                        break;
                }
            }
        }

            #endregion

        #region 指令返回解析
        /// <summary>
        /// The local default selection is applied first, then a read request is sent, so the
        /// reader's reply can overwrite the defaults.
        /// </summary>
        public override void syncParameters()
        {
            DefAnt();
            GetAnt();
        }


        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case 0x83:
                    {
                        // Payload byte 0 holds the current antenna number and bytes 1–2 hold the
                        // mask, high byte first. For example, payload 01 00 05 gives UsedAnts 5,
                        // ticks Ant1 and Ant3, and shows "Ant_1".
                        if (packet.Length >= 3)
                        {
                            ftxtAntChoose.Text = ConvertData.ByteArrayToHexString(packet.Payload, 1, 2);
                            int UsedAnts = packet.Payload[1] * 0x100 + packet.Payload[2];
                            txtAntCurrent.Text = "Ant_" + packet.Payload[0].ToString();

                            // Each Checked change raises chkAnt_CheckedChanged, which rebuilds
                            // ftxtAntChoose from the boxes. Once any box changes, the text from
                            // the line above is replaced by a mask built from bits 0–7 only, and a
                            // zero mask becomes 1.
                            chkAnt01.Checked = (UsedAnts & 0x01) > 0 ? true : false;
                            chkAnt01.ForeColor = chkAnt01.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt02.Checked = (UsedAnts & 0x02) > 0 ? true : false;
                            chkAnt02.ForeColor = chkAnt02.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt03.Checked = (UsedAnts & 0x04) > 0 ? true : false;
                            chkAnt03.ForeColor = chkAnt03.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt04.Checked = (UsedAnts & 0x08) > 0 ? true : false;
                            chkAnt04.ForeColor = chkAnt04.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt05.Checked = (UsedAnts & 0x10) > 0 ? true : false;
                            chkAnt05.ForeColor = chkAnt05.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt06.Checked = (UsedAnts & 0x20) > 0 ? true : false;
                            chkAnt06.ForeColor = chkAnt06.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt07.Checked = (UsedAnts & 0x40) > 0 ? true : false;
                            chkAnt07.ForeColor = chkAnt07.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                            chkAnt08.Checked = (UsedAnts & 0x80) > 0 ? true : false;
                            chkAnt08.ForeColor = chkAnt08.Checked ? System.Drawing.SystemColors.Highlight : System.Drawing.Color.Black;
                        }
                    }
                    break;
            }
        }
        #endregion

        #region 操作Reader

        private void chkAnt_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkAnt = (CheckBox)sender;

            // The antenna number is Tag + 1, so Tag "0" (Ant1) is listed as "1".
            if (chkAnt.Tag != null)
            {
                chkAnt.ForeColor = System.Drawing.Color.Black;
                int i = Convert.ToInt32(chkAnt.Tag) + 1;
                if (chkAnt.Checked)
                {
                    chkAnt.ForeColor = System.Drawing.SystemColors.Highlight;
                    // The list keeps the order in which boxes were ticked: ticking Ant3 and then
                    // Ant1 gives "3,1,". Because each entry ends with a comma, removal below
                    // deletes exactly "i,".
                    if (!lblSelectionList.Text.Contains(i.ToString()))
                    {
                        lblSelectionList.Text += i.ToString() + ",";
                    }
                }
                else
                {
                    if (lblSelectionList.Text.Contains(i.ToString()))
                    {
                        lblSelectionList.Text = lblSelectionList.Text.Replace(i.ToString() + ",", "");
                    }
                }
            }

            // The mask is rebuilt from all eight boxes on every change, rather than patched by the
            // one sender. For example, Ant1 and Ant3 ticked gives 1<<0 | 1<<2 = 0x05.
            int val = 0;
            if (chkAnt01.Checked) val = val | (1 << Convert.ToInt32(chkAnt01.Tag));
            if (chkAnt02.Checked) val = val | (1 << Convert.ToInt32(chkAnt02.Tag));
            if (chkAnt03.Checked) val = val | (1 << Convert.ToInt32(chkAnt03.Tag));
            if (chkAnt04.Checked) val = val | (1 << Convert.ToInt32(chkAnt04.Tag));
            if (chkAnt05.Checked) val = val | (1 << Convert.ToInt32(chkAnt05.Tag));
            if (chkAnt06.Checked) val = val | (1 << Convert.ToInt32(chkAnt06.Tag));
            if (chkAnt07.Checked) val = val | (1 << Convert.ToInt32(chkAnt07.Tag));
            if (chkAnt08.Checked) val = val | (1 << Convert.ToInt32(chkAnt08.Tag));
            // An empty selection is shown and sent as bit 0 (Ant1) rather than as zero.
            if (val == 0) val = 1;

            string hexStr = ConvertData.DecLongToHexString((ulong)val, 2);
            ftxtAntChoose.Text = hexStr;

            // The shared list string is written only when it differs, so other readers of ADSystem
            // always see the latest ticked list.
            if (ADSystem.AntCurrentListString != lblSelectionList.Text)
            {
                ADSystem.AntCurrentListString = lblSelectionList.Text;
            }
        }

        /// <summary>
        /// 读Reader天线
        /// </summary>
        private void GetAnt()
        {
            // This only sends the read request; the 0x83 reply is turned into control values by
            // ParseRsp.
            ADCommand.Command((byte)0x83, (byte)0x32, null);
            syncSleepDelay();
        }

        /// <summary>
        /// 写Reader天线
        /// </summary>
        private void SetAnt()
        {
            // The write payload is a fixed 0xFF byte followed by the bytes converted from the mask
            // text. The text therefore has to hold a valid hex mask, which chkAnt_CheckedChanged
            // or ParseRsp keeps there.
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append((byte)0xFF);
            bytes.Append(ConvertData.HexStringToByteArray(ftxtAntChoose.Text));
            ADCommand.Command((byte)0x83, (byte)0x31, bytes.GetByteArray());
        }

        /// <summary>
        /// This only resets the checkboxes locally; nothing reaches the reader until Set is
        /// pressed.
        /// </summary>
        private void DefAnt()
        {
            btnClearAll_Click(btnClearAll, new EventArgs());
            btnSelectAll_Click(btnSelectAll, new EventArgs());
        }
        #endregion

        #region Component Event
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Each box that changes raises chkAnt_CheckedChanged, so the list and mask are emptied
            // step by step; at the end the mask reads as 1.
            chkAnt01.Checked = chkAnt02.Checked = chkAnt03.Checked = chkAnt04.Checked =
            chkAnt05.Checked = chkAnt06.Checked = chkAnt07.Checked = chkAnt08.Checked = false;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Clearing first ensures that boxes on hidden panels do not stay ticked from an
            // earlier selection.
            btnClearAll_Click(btnClearAll, e);
            if (pnlAntD2.Visible)
            {
                chkAnt01.Checked = chkAnt02.Checked = true;
            }
            if (pnlAntS4.Visible)
            {
                chkAnt03.Checked = chkAnt04.Checked = true;
            }
            if (pnlAntM8.Visible)
            {
                chkAnt05.Checked = chkAnt06.Checked = chkAnt07.Checked = chkAnt08.Checked = true;
            }
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            GetAnt();
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            SetAnt();
        }

        private void btnDefAll_Click(object sender, EventArgs e)
        {
            DefAnt();
        }

        #endregion

        public UcAdvancedAnt()
        {
            InitializeComponent();
        }

        #region InitializeComponent

        private System.Windows.Forms.GroupBox grbAnt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtAntCurrent;
        private System.Windows.Forms.Label lblAntCurrent;
        private System.Windows.Forms.Label lblAntChoose2;
        /// <summary>
        /// Read-only display of the mask, written only by code. SetAnt sends whatever it holds.
        /// </summary>
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAntChoose;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSelectAll;
        /// <summary>
        /// Comma-terminated list of ticked antenna numbers, maintained by chkAnt_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.Label lblSelectionList;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Label lblSelectAnt;
        private System.Windows.Forms.Panel pnlAntChoose;
        /// <summary>
        /// Holds Ant5–Ant8 (bits 4–7); it is visible only for M readers.
        /// </summary>
        private System.Windows.Forms.Panel pnlAntM8;
        private System.Windows.Forms.CheckBox chkAnt08;
        private System.Windows.Forms.CheckBox chkAnt07;
        private System.Windows.Forms.CheckBox chkAnt06;
        private System.Windows.Forms.CheckBox chkAnt05;
        /// <summary>
        /// Holds Ant1–Ant2 (bits 0–1); every reader type that passes its check shows it.
        /// </summary>
        private System.Windows.Forms.Panel pnlAntD2;
        private System.Windows.Forms.CheckBox chkAnt01;
        private System.Windows.Forms.CheckBox chkAnt02;
        private System.Windows.Forms.CheckBox chkAnt03;
        private System.Windows.Forms.CheckBox chkAnt04;
        private System.Windows.Forms.Label lblAntChoose;
        private System.Windows.Forms.Panel pnlRegistry;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.Button btnGetAll;


        /// <summary>
        /// Holds Ant3–Ant4 (bits 2–3); its Visible flag decides whether Select All ticks them.
        /// </summary>
        private System.Windows.Forms.Panel pnlAntS4;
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
            // Only the designer container is disposed here; the child controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grbAnt = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAntCurrent = new System.Windows.Forms.TextBox();
            this.lblAntCurrent = new System.Windows.Forms.Label();
            this.lblAntChoose2 = new System.Windows.Forms.Label();
            this.ftxtAntChoose = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblSelectionList = new System.Windows.Forms.Label();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.lblSelectAnt = new System.Windows.Forms.Label();
            this.pnlAntChoose = new System.Windows.Forms.Panel();
            this.pnlAntM8 = new System.Windows.Forms.Panel();
            this.chkAnt08 = new System.Windows.Forms.CheckBox();
            this.chkAnt07 = new System.Windows.Forms.CheckBox();
            this.chkAnt06 = new System.Windows.Forms.CheckBox();
            this.chkAnt05 = new System.Windows.Forms.CheckBox();
            this.pnlAntD2 = new System.Windows.Forms.Panel();
            this.chkAnt01 = new System.Windows.Forms.CheckBox();
            this.chkAnt02 = new System.Windows.Forms.CheckBox();
            this.chkAnt03 = new System.Windows.Forms.CheckBox();
            this.chkAnt04 = new System.Windows.Forms.CheckBox();
            this.lblAntChoose = new System.Windows.Forms.Label();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.pnlAntS4 = new System.Windows.Forms.Panel();
            this.grbAnt.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlAntChoose.SuspendLayout();
            this.pnlAntM8.SuspendLayout();
            this.pnlAntD2.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.pnlAntS4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbAnt
            // 
            this.grbAnt.AutoSize = true;
            this.grbAnt.Controls.Add(this.panel1);
            this.grbAnt.Controls.Add(this.panel3);
            this.grbAnt.Controls.Add(this.pnlAntChoose);
            this.grbAnt.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAnt.Location = new System.Drawing.Point(0, 0);
            this.grbAnt.Name = "grbAnt";
            this.grbAnt.Size = new System.Drawing.Size(820, 118);
            this.grbAnt.TabIndex = 0;
            this.grbAnt.TabStop = false;
            this.grbAnt.Text = "Ant Control";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtAntCurrent);
            this.panel1.Controls.Add(this.lblAntCurrent);
            this.panel1.Controls.Add(this.lblAntChoose2);
            this.panel1.Controls.Add(this.ftxtAntChoose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 32);
            this.panel1.TabIndex = 2;
            // 
            // txtAntCurrent
            // 
            this.txtAntCurrent.Location = new System.Drawing.Point(345, 3);
            this.txtAntCurrent.Name = "txtAntCurrent";
            this.txtAntCurrent.ReadOnly = true;
            this.txtAntCurrent.Size = new System.Drawing.Size(96, 23);
            this.txtAntCurrent.TabIndex = 1;
            // 
            // lblAntCurrent
            // 
            this.lblAntCurrent.AutoSize = true;
            this.lblAntCurrent.Location = new System.Drawing.Point(232, 6);
            this.lblAntCurrent.Name = "lblAntCurrent";
            this.lblAntCurrent.Size = new System.Drawing.Size(54, 17);
            this.lblAntCurrent.TabIndex = 2;
            this.lblAntCurrent.Text = "Current:";
            this.lblAntCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAntChoose2
            // 
            this.lblAntChoose2.AutoSize = true;
            this.lblAntChoose2.Location = new System.Drawing.Point(10, 6);
            this.lblAntChoose2.Name = "lblAntChoose2";
            this.lblAntChoose2.Size = new System.Drawing.Size(78, 17);
            this.lblAntChoose2.TabIndex = 3;
            this.lblAntChoose2.Text = "Choose Ant:";
            this.lblAntChoose2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftxtAntChoose
            // 
            this.ftxtAntChoose.ErrorInvalid = false;
            this.ftxtAntChoose.InputChar = '0';
            this.ftxtAntChoose.InputMask = "HHHH";
            this.ftxtAntChoose.Location = new System.Drawing.Point(125, 3);
            this.ftxtAntChoose.MaxLength = 4;
            this.ftxtAntChoose.Name = "ftxtAntChoose";
            this.ftxtAntChoose.ReadOnly = true;
            this.ftxtAntChoose.Size = new System.Drawing.Size(96, 23);
            this.ftxtAntChoose.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hex4Mask;
            this.ftxtAntChoose.TabIndex = 0;
            this.ftxtAntChoose.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnSelectAll);
            this.panel3.Controls.Add(this.lblSelectionList);
            this.panel3.Controls.Add(this.btnClearAll);
            this.panel3.Controls.Add(this.lblSelectAnt);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 51);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(814, 32);
            this.panel3.TabIndex = 1;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AutoSize = true;
            this.btnSelectAll.Location = new System.Drawing.Point(523, 1);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(70, 30);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Text = "SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblSelectionList
            // 
            this.lblSelectionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSelectionList.Location = new System.Drawing.Point(125, 3);
            this.lblSelectionList.Name = "lblSelectionList";
            this.lblSelectionList.Size = new System.Drawing.Size(316, 23);
            this.lblSelectionList.TabIndex = 0;
            this.lblSelectionList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClearAll
            // 
            this.btnClearAll.AutoSize = true;
            this.btnClearAll.Location = new System.Drawing.Point(449, 1);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(70, 30);
            this.btnClearAll.TabIndex = 1;
            this.btnClearAll.TabStop = false;
            this.btnClearAll.Text = "ClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // lblSelectAnt
            // 
            this.lblSelectAnt.AutoSize = true;
            this.lblSelectAnt.Location = new System.Drawing.Point(10, 6);
            this.lblSelectAnt.Name = "lblSelectAnt";
            this.lblSelectAnt.Size = new System.Drawing.Size(86, 17);
            this.lblSelectAnt.TabIndex = 3;
            this.lblSelectAnt.Text = "Selection List:";
            this.lblSelectAnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAntChoose
            // 
            this.pnlAntChoose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAntChoose.Controls.Add(this.pnlAntS4);
            this.pnlAntChoose.Controls.Add(this.pnlAntM8);
            this.pnlAntChoose.Controls.Add(this.pnlAntD2);
            this.pnlAntChoose.Controls.Add(this.lblAntChoose);
            this.pnlAntChoose.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAntChoose.Location = new System.Drawing.Point(3, 19);
            this.pnlAntChoose.Name = "pnlAntChoose";
            this.pnlAntChoose.Size = new System.Drawing.Size(814, 32);
            this.pnlAntChoose.TabIndex = 0;
            // 
            // pnlAntM8
            // 
            this.pnlAntM8.Controls.Add(this.chkAnt08);
            this.pnlAntM8.Controls.Add(this.chkAnt07);
            this.pnlAntM8.Controls.Add(this.chkAnt06);
            this.pnlAntM8.Controls.Add(this.chkAnt05);
            this.pnlAntM8.Location = new System.Drawing.Point(427, 0);
            this.pnlAntM8.Name = "pnlAntM8";
            this.pnlAntM8.Size = new System.Drawing.Size(300, 30);
            this.pnlAntM8.TabIndex = 1;
            // 
            // chkAnt08
            // 
            this.chkAnt08.AutoSize = true;
            this.chkAnt08.Location = new System.Drawing.Point(235, 6);
            this.chkAnt08.Name = "chkAnt08";
            this.chkAnt08.Size = new System.Drawing.Size(53, 21);
            this.chkAnt08.TabIndex = 3;
            this.chkAnt08.TabStop = false;
            this.chkAnt08.Tag = "7";
            this.chkAnt08.Text = "Ant8";
            this.chkAnt08.UseVisualStyleBackColor = true;
            this.chkAnt08.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // chkAnt07
            // 
            this.chkAnt07.AutoSize = true;
            this.chkAnt07.Location = new System.Drawing.Point(159, 6);
            this.chkAnt07.Name = "chkAnt07";
            this.chkAnt07.Size = new System.Drawing.Size(53, 21);
            this.chkAnt07.TabIndex = 2;
            this.chkAnt07.TabStop = false;
            this.chkAnt07.Tag = "6";
            this.chkAnt07.Text = "Ant7";
            this.chkAnt07.UseVisualStyleBackColor = true;
            this.chkAnt07.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // chkAnt06
            // 
            this.chkAnt06.AutoSize = true;
            this.chkAnt06.Location = new System.Drawing.Point(83, 6);
            this.chkAnt06.Name = "chkAnt06";
            this.chkAnt06.Size = new System.Drawing.Size(53, 21);
            this.chkAnt06.TabIndex = 1;
            this.chkAnt06.TabStop = false;
            this.chkAnt06.Tag = "5";
            this.chkAnt06.Text = "Ant6";
            this.chkAnt06.UseVisualStyleBackColor = true;
            this.chkAnt06.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // chkAnt05
            // 
            this.chkAnt05.AutoSize = true;
            this.chkAnt05.Location = new System.Drawing.Point(7, 6);
            this.chkAnt05.Name = "chkAnt05";
            this.chkAnt05.Size = new System.Drawing.Size(53, 21);
            this.chkAnt05.TabIndex = 0;
            this.chkAnt05.TabStop = false;
            this.chkAnt05.Tag = "4";
            this.chkAnt05.Text = "Ant5";
            this.chkAnt05.UseVisualStyleBackColor = true;
            this.chkAnt05.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // pnlAntD2
            // 
            this.pnlAntD2.Controls.Add(this.chkAnt01);
            this.pnlAntD2.Controls.Add(this.chkAnt02);
            this.pnlAntD2.Location = new System.Drawing.Point(125, 0);
            this.pnlAntD2.Name = "pnlAntD2";
            this.pnlAntD2.Size = new System.Drawing.Size(150, 30);
            this.pnlAntD2.TabIndex = 0;
            // 
            // chkAnt01
            // 
            this.chkAnt01.AutoSize = true;
            this.chkAnt01.Location = new System.Drawing.Point(3, 6);
            this.chkAnt01.Name = "chkAnt01";
            this.chkAnt01.Size = new System.Drawing.Size(53, 21);
            this.chkAnt01.TabIndex = 0;
            this.chkAnt01.TabStop = false;
            this.chkAnt01.Tag = "0";
            this.chkAnt01.Text = "Ant1";
            this.chkAnt01.UseVisualStyleBackColor = true;
            this.chkAnt01.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // chkAnt02
            // 
            this.chkAnt02.AutoSize = true;
            this.chkAnt02.Location = new System.Drawing.Point(79, 6);
            this.chkAnt02.Name = "chkAnt02";
            this.chkAnt02.Size = new System.Drawing.Size(53, 21);
            this.chkAnt02.TabIndex = 1;
            this.chkAnt02.TabStop = false;
            this.chkAnt02.Tag = "1";
            this.chkAnt02.Text = "Ant2";
            this.chkAnt02.UseVisualStyleBackColor = true;
            this.chkAnt02.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // chkAnt03
            // 
            this.chkAnt03.AutoSize = true;
            this.chkAnt03.Location = new System.Drawing.Point(3, 6);
            this.chkAnt03.Name = "chkAnt03";
            this.chkAnt03.Size = new System.Drawing.Size(53, 21);
            this.chkAnt03.TabIndex = 2;
            this.chkAnt03.TabStop = false;
            this.chkAnt03.Tag = "2";
            this.chkAnt03.Text = "Ant3";
            this.chkAnt03.UseVisualStyleBackColor = true;
            this.chkAnt03.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // chkAnt04
            // 
            this.chkAnt04.AutoSize = true;
            this.chkAnt04.Location = new System.Drawing.Point(79, 6);
            this.chkAnt04.Name = "chkAnt04";
            this.chkAnt04.Size = new System.Drawing.Size(53, 21);
            this.chkAnt04.TabIndex = 3;
            this.chkAnt04.TabStop = false;
            this.chkAnt04.Tag = "3";
            this.chkAnt04.Text = "Ant4";
            this.chkAnt04.UseVisualStyleBackColor = true;
            this.chkAnt04.CheckedChanged += new System.EventHandler(this.chkAnt_CheckedChanged);
            // 
            // lblAntChoose
            // 
            this.lblAntChoose.AutoSize = true;
            this.lblAntChoose.Location = new System.Drawing.Point(10, 6);
            this.lblAntChoose.Name = "lblAntChoose";
            this.lblAntChoose.Size = new System.Drawing.Size(78, 17);
            this.lblAntChoose.TabIndex = 2;
            this.lblAntChoose.Text = "Choose Ant:";
            this.lblAntChoose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 438);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(820, 42);
            this.pnlRegistry.TabIndex = 1;
            // 
            // btnDefAll
            // 
            this.btnDefAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefAll.Location = new System.Drawing.Point(203, 3);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new System.Drawing.Size(100, 34);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            this.btnDefAll.Click += new System.EventHandler(this.btnDefAll_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAll.Location = new System.Drawing.Point(103, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(100, 34);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // pnlAntS4
            // 
            this.pnlAntS4.Controls.Add(this.chkAnt03);
            this.pnlAntS4.Controls.Add(this.chkAnt04);
            this.pnlAntS4.Location = new System.Drawing.Point(276, 0);
            this.pnlAntS4.Name = "pnlAntS4";
            this.pnlAntS4.Size = new System.Drawing.Size(150, 30);
            this.pnlAntS4.TabIndex = 2;
            // 
            // ucMAdvancedAnt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlRegistry);
            this.Controls.Add(this.grbAnt);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMAdvancedAnt";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.grbAnt, 0);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.grbAnt.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlAntChoose.ResumeLayout(false);
            this.pnlAntChoose.PerformLayout();
            this.pnlAntM8.ResumeLayout(false);
            this.pnlAntM8.PerformLayout();
            this.pnlAntD2.ResumeLayout(false);
            this.pnlAntD2.PerformLayout();
            this.pnlRegistry.ResumeLayout(false);
            this.pnlAntS4.ResumeLayout(false);
            this.pnlAntS4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
    }
}
