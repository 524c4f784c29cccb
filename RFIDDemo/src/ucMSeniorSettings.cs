/*
 * Provides a settings panel that reads and writes a reader's region, channel, transmit power,
 * frequency hopping and modulation over ADCommand.ADRcp. Each Get or Set button sends one
 * GaltevoCommand request, and ParseRsp later applies the matching reply to the controls. The
 * selected index of the region, channel, power, gain and modulation combo boxes is the byte sent
 * or received, so adding, removing or reordering list items changes what goes to the device.
 * cmbRegion and cmbModulation also rebuild or lock other controls when their selection changes,
 * and the channel table reply opens or refreshes a frmMChannelTable window held in fmct.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex
{
    /// <summary>
    /// Settings panel for the reader in ADCommand.ADRcp. Buttons send requests, and replies come
    /// back through ParseRsp, which fills the controls. Combo box positions are the values the
    /// device sends or receives, so list order matters.
    /// </summary>
    public class ucMSeniorSettings : SOLRINIX.Bases.Controls.BaseControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Channel table window, created on the first 0x56 reply and reused while it is still open;
        /// a new one is made after the user closes it.
        /// </summary>
        private frmMChannelTable fmct;

        private GroupBox grbFC;

        private Button btnGetCh;

        private Button btnGetRegion;

        /// <summary>
        /// Item list is rebuilt by cmbRegion_SelectedIndexChanged, and its index is the channel
        /// byte sent and received.
        /// </summary>
        private ComboBox cmbCh;

        private Label lblRegion;

        /// <summary>
        /// Index plus one is the region byte, so index 0 is region 1 and index 4 is region 5.
        /// </summary>
        private ComboBox cmbRegion;

        private Button btnRegionSet;

        private Button btnSetCh;

        private Label lblCh;

        // RF Transmitter Control
        private GroupBox grbFTC;

        private Button btnGetFhLbt;

        private Label lblTxPwr;

        private Button btnGetTxPower;

        /// <summary>
        /// init_interface replaces the designer items, and the index maps to dBm differently by
        /// Mode.
        /// </summary>
        private ComboBox cmbTxPwr;

        private Button btnSetTxPwr;

        private Button btnSetFhLbt;

        private CheckBox chkFH;

        // FrequencyModulatingControl
        private GroupBox grbModulation;
        private Button btnSetModulation;
        private Button btnGetModulation;

        private Label lblModulation;

        private Label lblMixerGain;

        /// <summary>
        /// Index 0 and 1 are sent as scheme bytes, and index 2 is sent as 0xFF.
        /// </summary>
        private ComboBox cmbModulation;

        private ComboBox cmbIFAmpGain;

        private Label lblIFAmpGain;

        private ComboBox cmbMixerGain;

        private Label lblSignalThreshold;

        private TextBox txtSignalThreshold;

        // RegistryInputZone
        private GroupBox grbRegistry;
        private Panel pnlRegistry;
        private Button btnEepErase;
        /// <summary>
        /// Starts disabled and is enabled by ParseRsp when one of several reply codes reports a
        /// zero type.
        /// </summary>
        private Button btnEepUpdate;
        private Button btnResetSystem;
        private Button btnRegionTable;

        /// <summary>
        /// Hidden until PassOnKeys finds the TEST key, then stays visible.
        /// </summary>
        private GroupBox grbTest;

        private Button btnCommandTest;

        private TextBox txtCode;

        private Label label2;

        private TextBox txtAction;

        private Label label1;

        private Label label3;

        private TextBox txtData;

        private Button btnClosePA;
        private Button btnOpenPA;

        public ucMSeniorSettings()
        {
            InitializeComponent();
            init_interface();
        }

        public override void ChangeLanguage()
        {
            // The three arrays run in parallel, and the order must match the Index++ reads below:
            // 18 entries fill group titles, labels, three modulation items and three buttons.
            string[] Keys = {
                "Frequency Control",
                "Region",
                "Channel",
                "RF Transmitter Control",
                "Out Power",
                "Frequency Hopping",
                "Frequency Modulation Control",
                "Modulation",
                "00-High Sensitivity",
                "01-Dense Reader",
                "FF-Custom",
                "Mixer Gain",
                "IF Amp Gain",
                "SignalThreshold",
                "Registry Manager",
                "Reset System",
                "Erase",
                "Update",
            };

            string[] En = {
                "频率设置",
                "射频规范",
                "射频通道",
                "射频传输设置",
                "发送功率大小",
                "跳频使能",
                "信号调制设置",
                "调制模式",
                "00-高灵敏度",
                "01-高识别率",
                "FF-自定义",
                "混频器增益",
                "中频放大器增益",
                "信号阈值",
                "注册表信息设置",
                "重启系统",
                "恢复默认参数",
                "保存设置参数",
            };
            string[] Tr = {
                "射頻參數設置",
                "射頻規範",
                "射頻通道",
                "射頻傳輸設置",
                "發送功率大小",
                "跳頻使能",
                "信號調製設置",
                "調製模式",
                "00-高靈敏度",
                "01-高識別率",
                "FF-自定義",
                "混頻器增益",
                "中頻放大器增益",
                "信號閾值",
                "註冊表信息",
                "重啟系統",
                "恢復默認參數",
                "保存更新參數",
            };

            string[] values = IniSettings.LoadLanguage("mm/seniorsettings", Keys, En, Tr);
            int Index = 0;
            this.grbFC.Text = values[Index++];
            this.lblRegion.Text = values[Index++];
            this.lblCh.Text = values[Index++];

            this.grbFTC.Text = values[Index++];
            this.lblTxPwr.Text = values[Index++];
            this.chkFH.Text = values[Index++];

            this.grbModulation.Text = values[Index++];
            this.lblModulation.Text = values[Index++];

            // Clearing the items resets the selection, so the index is saved and put back
            // afterwards; with three items re-added it stays valid, and -1 stays -1.
            int fmindex = this.cmbModulation.SelectedIndex;
            this.cmbModulation.Items.Clear();
            this.cmbModulation.Items.Add(values[Index++]); //--High Sensitivity,
            this.cmbModulation.Items.Add(values[Index++]); //--Dense Reader,
            this.cmbModulation.Items.Add(values[Index++]); //--Custom
            this.cmbModulation.SelectedIndex = fmindex;

            this.lblMixerGain.Text = values[Index++];
            this.lblIFAmpGain.Text = values[Index++];
            this.lblSignalThreshold.Text = values[Index++];

            this.grbRegistry.Text = values[Index++];
            this.btnResetSystem.Text = values[Index++];
            this.btnEepErase.Text = values[Index++];
            this.btnEepUpdate.Text = values[Index++];
        }

        /// <summary>
        /// Shows the test group when the TEST key is configured.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PassOnKeys(System.Object sender, KeyEventArgs e)
        {
            // Only ever shows the test group; nothing here hides it again.
            if (IniSettings.KeyContains("TEST"))
            {
                if (!this.grbTest.Visible)
                {
                    this.grbTest.Visible = true;
                }
            }

            base.PassOnKeys(sender, e);
        }

        private void init_interface()
        {
            // In mode "M" the list holds 16 items, 15 to 30 dBm, so index i stands for i+15 dBm.
            // Otherwise it holds 31 items, 0 to 30 dBm, and the index equals the dBm value.
            if (ADCommand.ADRcp.Mode == "M") {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i < 16; i++) {
                    cmbTxPwr.Items.Add((i + 15).ToString() + "dBm");
                }
            }
            else {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i <= 30; i++) {
                    cmbTxPwr.Items.Add(i.ToString() + "dBm");
                }
            }
        }

        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            GaltevoCommand.ResetSystem(ADCommand.ADRcp);
        }

        private void btnEepErase_Click(object sender, EventArgs e)
        {
            // The erase request goes out only if the user confirms with OK.
            if (DialogResult.OK == MessageBox.Show("Are you reset internal parameters?", "Registry Erase", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                GaltevoCommand.EraseRegistry(ADCommand.ADRcp);
        }

        private void btnEepUpdate_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("If you are change internal parameters can affects performance.", "Registry Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                GaltevoCommand.UpdateRegistry(ADCommand.ADRcp);
        }

        /// <summary>
        /// Applies a device reply to the controls by its code. Except for the group that enables
        /// Update, each case only acts when the low seven bits of Type are zero; the top bit is
        /// masked off and ignored.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                // Code 0x83 is accepted and ignored.
                case 0x83:
                    break;
                case 0x51:
                case 0x53:
                case 0x55:
                case 0x57:
                case 0x59:
                case 0x5B:
                case 0xD7:
                    // Any of these codes with a zero type enables the Update button, which is
                    // otherwise disabled from InitializeComponent.
                    if ((Data.Type & 0x7F) == 0x00)
                        btnEepUpdate.Enabled = true;
                    break;
                case 0x50:
                    if ((Data.Type & 0x7F) == 0x00) {
                        // Reverses the power mapping from init_interface: in mode "M" a payload of
                        // 20 selects index 5 ("20dBm"), while otherwise 20 selects index 20.
                        if (ADCommand.ADRcp.Mode == "M") cmbTxPwr.SelectedIndex = Data.Payload[0] - 15;
                        else cmbTxPwr.SelectedIndex = Data.Payload[0];
                    }
                    break;
                case 0x52:
                    if ((Data.Type & 0x7F) == 0x00)
                        cmbRegion.SelectedIndex = Data.Payload[0] - 0x01;
                    break;
                case 0x54:
                    if ((Data.Type & 0x7F) == 0x00)
                        cmbCh.SelectedIndex = Data.Payload[0];
                    break;
                case 0x58:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // Scheme 0xFF maps to the Custom item at index 2, and 0 and 1 map
                        // directly. Setting the index runs cmbModulation_SelectedIndexChanged,
                        // which may load presets, but the payload values written next override
                        // them.
                        if (Data.Payload[0] == 0xFF) cmbModulation.SelectedIndex = 2;
                        else cmbModulation.SelectedIndex = Data.Payload[0];
                        cmbMixerGain.SelectedIndex = Data.Payload[1];
                        cmbIFAmpGain.SelectedIndex = Data.Payload[2];
                        // Payload bytes 3 and 4 become the four-digit hex threshold, for example
                        // 0x01 and 0xB0 give "01B0".
                        txtSignalThreshold.Text = ConvertData.ByteArrayToHexString(Data.Payload, 3, 2);
                    }
                    break;
                case 0x5A:
                    if ((Data.Type & 0x7F) == 0x00)
                        chkFH.Checked = Data.Payload[0] > 0;
                    break;
                case 0x56:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        if (fmct == null)
                        {
                            // The window is given the region index currently shown in cmbRegion
                            // together with the raw table payload.
                            fmct = new frmMChannelTable(this.cmbRegion.SelectedIndex, Data.Payload);
                            this.fmct.StartPosition = FormStartPosition.CenterScreen;
                            this.fmct.Show();
                        }
                        else
                        {
                            if (fmct.IsDisposed)
                            {
                                fmct = new frmMChannelTable(this.cmbRegion.SelectedIndex, Data.Payload);
                                this.fmct.StartPosition = FormStartPosition.CenterScreen;
                                this.fmct.Show();
                            }
                            else
                            {
                                // An open window is refreshed and brought to the front instead of
                                // opening a second one.
                                fmct.SetValue(this.cmbRegion.SelectedIndex, Data.Payload);
                                this.fmct.Activate();
                            }
                        }
                    }
                    break;
                default: break;
            }
        }

        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the channel list for the selected region, so the channel index sent by
            // btnSetCh_Click always refers to this list. The values are computed in float and
            // shown to three decimals.
            double ch = 0.00;
            cmbCh.Items.Clear();

            switch (cmbRegion.SelectedIndex)
            {
                case 0x00://--0x01-CHN900,
                    // With Type "P", 24 channels 0.2 MHz apart run from 920.2 MHz, so index 5 is
                    // 921.200 MHz. Otherwise 20 channels 0.25 MHz apart run from 920.125 to
                    // 924.875 MHz.
                    if (ADCommand.ADRcp.Type == "P") {
                        for (int i = 0; i < 24; i++) {
                            ch = 920.2f + 0.2f * i;
                            cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            ch = 920.125f + 0.25f * i;
                            cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                        }
                    }
                    break;
                case 0x01://--0x02-CHN800,
                    if (ADCommand.ADRcp.Type == "P") {
                        for (int i = 0; i < 24; i++) {
                            ch = 840.2f + 0.2f * i;
                            cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            ch = 840.125f + 0.25f * i;
                            cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                        }
                    }
                    break;
                case 0x03://0x04-EUR,
                    // 15 channels from 865.1 MHz to 867.9 MHz, 0.2 MHz apart.
                    for (int i = 0; i < 15; i++)
                    {
                        ch = 865.1f + 0.2f * i;
                        cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                    }
                    break;
                case 0x04:// -KOREA
                    // 32 channels from 917.1 MHz to 923.3 MHz, 0.2 MHz apart.
                    for (int i = 0; i < 32; i++)
                    {
                        ch = 917.1f + 0.2f * i;
                        cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                    }
                    break;
                default://0x03-USA,
                    // Index 2 (USA) lands here, and so does -1 when nothing is selected. It builds
                    // 52 channels 0.5 MHz apart, from 902.25 MHz (902.2 MHz with Type "P"); index
                    // 51 is 927.750 MHz.
                    for (int i = 0; i < 52; i++)
                    {
                        ch = 902.25f + 0.5f * i;
                        if (ADCommand.ADRcp.Type == "P")
                        {
                            ch = 902.2f + 0.5f * i;
                        }
                        cmbCh.Items.Add(ch.ToString("0.000 MHz"));
                    }
                    break;
            }
        }

        private void cmbModulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two fixed schemes load their preset gains and threshold and lock those controls.
            // Custom unlocks them and keeps whatever values are already there.
            switch (cmbModulation.SelectedIndex)
            {
                case 0x00://--High Sensitivity,
                    if (ADCommand.ADRcp.Mode == "M") {
                        // The "M" preset picks mixer index 2 ("6dB"), IF index 6 ("36dB") and
                        // threshold 00A0. The other preset uses mixer index 4 ("12dB").
                        cmbMixerGain.SelectedIndex = 0x02;
                        cmbIFAmpGain.SelectedIndex = 0x06;
                        txtSignalThreshold.Text = "00A0";
                    }
                    else {
                        cmbMixerGain.SelectedIndex = 0x04;
                        cmbIFAmpGain.SelectedIndex = 0x06;
                        txtSignalThreshold.Text = "0120";
                    }
                    cmbMixerGain.Enabled = false;
                    cmbIFAmpGain.Enabled = false;
                    txtSignalThreshold.Enabled = false;
                    break;
                case 0x01://--Dense Reader
                    // Dense Reader picks mixer index 1 ("3dB"), IF index 2 ("21dB") and threshold
                    // 0042 in either mode.
                    cmbMixerGain.SelectedIndex = 0x01;
                    cmbIFAmpGain.SelectedIndex = 0x02;
                    txtSignalThreshold.Text = "0042";
                    cmbMixerGain.Enabled = false;
                    cmbIFAmpGain.Enabled = false;
                    txtSignalThreshold.Enabled = false;
                    break;
                default://--Custom
                    cmbMixerGain.Enabled = true;
                    cmbIFAmpGain.Enabled = true;
                    txtSignalThreshold.Enabled = true;
                    break;
            }
        }

        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetRegion(ADCommand.ADRcp);
        }

        private void btnRegionSet_Click(object sender, EventArgs e)
        {
            // Sends the index plus one, the reverse of the 0x52 reply handling.
            GaltevoCommand.SetRegion(ADCommand.ADRcp, (Byte)(cmbRegion.SelectedIndex + 1));
        }

        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            // Asks for the region first and pumps messages between short pauses so that a region
            // reply handled in between can update cmbRegion. The table reply later passes
            // cmbRegion.SelectedIndex to frmMChannelTable.
            GaltevoCommand.GetRegion(ADCommand.ADRcp);
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            GaltevoCommand.GetFrequencyTable(ADCommand.ADRcp);
        }

        private void btnGetCh_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetChannel(ADCommand.ADRcp);
        }

        private void btnSetCh_Click(object sender, EventArgs e)
        {
            GaltevoCommand.SetChannel(ADCommand.ADRcp, (Byte)cmbCh.SelectedIndex);
        }

        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetTxPower(ADCommand.ADRcp);
        }

        private void btnSetTxPwr_Click(object sender, EventArgs e)
        {
            if (ADCommand.ADRcp.Mode == "M")
                GaltevoCommand.SetTxPower(ADCommand.ADRcp, (Byte)(cmbTxPwr.SelectedIndex + 15));
            else
                GaltevoCommand.SetTxPower(ADCommand.ADRcp, (Byte)cmbTxPwr.SelectedIndex);
        }

        private void btnGetFhLbt_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetFhLbt(ADCommand.ADRcp);
        }

        private void btnSetFhLbt_Click(object sender, EventArgs e)
        {
            // Sends 1 when hopping is checked and 0 when not; a reply payload above zero checks
            // the box again.
            GaltevoCommand.SetFhLbt(ADCommand.ADRcp, (Byte)(chkFH.Checked ? 0x01 : 0x00));
        }

        private void btnGetModulation_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetModulation(ADCommand.ADRcp);
        }

        private void btnSetModulation_Click(object sender, EventArgs e)
        {
            // Index 0 or 1 goes out as the scheme with no parameters, and any other index goes out
            // as 0xFF with four bytes.
            Byte scheme = (Byte)cmbModulation.SelectedIndex;
            if (scheme != 0x00 && scheme != 0x01)
            {
                scheme = 0xFF;

                Byte[] fm = new Byte[4];
                // The threshold text must parse to at least two bytes, or nothing is sent. "01B0"
                // gives 0x01 then 0xB0, and the four bytes sent are mixer index, IF index, 0x01,
                // 0xB0.
                Byte[] tmp = ConvertData.HexStringToByteArray(txtSignalThreshold.Text);
                if (tmp == null || tmp.Length < 2)
                    return;
                fm[0] = (Byte)cmbMixerGain.SelectedIndex;
                fm[1] = (Byte)cmbIFAmpGain.SelectedIndex;
                fm[2] = tmp[0];
                fm[3] = tmp[1];
                GaltevoCommand.SetModulation(ADCommand.ADRcp, scheme, fm);
            }
            else
                GaltevoCommand.SetModulation(ADCommand.ADRcp, scheme, null);
        }

        private void btnCommandTest_Click(object sender, EventArgs e)
        {
            // Raw command from the test group: only the first byte of the Code and Action fields
            // is used, while Data is sent whole. The argument order is action, then code.
            byte[] code = ConvertData.HexStringToByteArray(this.txtCode.Text);
            byte[] action = ConvertData.HexStringToByteArray(this.txtAction.Text);
            byte[] data = ConvertData.HexStringToByteArray(this.txtData.Text);

            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(action[0], code[0], data));
        }

        private void btnOpenPA_Click(object sender, EventArgs e)
        {
            // Code 0x5E with action 0x00; OpenPA sends a data byte of 0xFF and ClosePA sends 0x00.
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x5E, new byte[1] { 0xff }));
        }

        private void btnClosePA_Click(object sender, EventArgs e)
        {
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x5E, new byte[1] { 0x00 }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five groups, each docked to the top. The SetChildIndex calls leave grbFC
        /// highest in the child list and grbTest at index 0, so the groups stack from Frequency
        /// Control down to TEST, matching their Location values. Several designer item lists, such
        /// as cmbCh and cmbTxPwr, are replaced at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbFC = new System.Windows.Forms.GroupBox();
            this.btnRegionTable = new System.Windows.Forms.Button();
            this.btnGetCh = new System.Windows.Forms.Button();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.cmbCh = new System.Windows.Forms.ComboBox();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnRegionSet = new System.Windows.Forms.Button();
            this.btnSetCh = new System.Windows.Forms.Button();
            this.lblCh = new System.Windows.Forms.Label();
            this.grbFTC = new System.Windows.Forms.GroupBox();
            this.btnSetFhLbt = new System.Windows.Forms.Button();
            this.chkFH = new System.Windows.Forms.CheckBox();
            this.btnGetFhLbt = new System.Windows.Forms.Button();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.btnSetTxPwr = new System.Windows.Forms.Button();
            this.grbModulation = new System.Windows.Forms.GroupBox();
            this.txtSignalThreshold = new System.Windows.Forms.TextBox();
            this.lblSignalThreshold = new System.Windows.Forms.Label();
            this.cmbIFAmpGain = new System.Windows.Forms.ComboBox();
            this.lblIFAmpGain = new System.Windows.Forms.Label();
            this.cmbMixerGain = new System.Windows.Forms.ComboBox();
            this.cmbModulation = new System.Windows.Forms.ComboBox();
            this.btnSetModulation = new System.Windows.Forms.Button();
            this.btnGetModulation = new System.Windows.Forms.Button();
            this.lblModulation = new System.Windows.Forms.Label();
            this.lblMixerGain = new System.Windows.Forms.Label();
            this.grbRegistry = new System.Windows.Forms.GroupBox();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnEepErase = new System.Windows.Forms.Button();
            this.btnEepUpdate = new System.Windows.Forms.Button();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.grbTest = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnCommandTest = new System.Windows.Forms.Button();
            this.btnClosePA = new System.Windows.Forms.Button();
            this.btnOpenPA = new System.Windows.Forms.Button();
            this.grbFC.SuspendLayout();
            this.grbFTC.SuspendLayout();
            this.grbModulation.SuspendLayout();
            this.grbRegistry.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbFC
            // 
            this.grbFC.Controls.Add(this.btnRegionTable);
            this.grbFC.Controls.Add(this.btnGetCh);
            this.grbFC.Controls.Add(this.btnGetRegion);
            this.grbFC.Controls.Add(this.cmbCh);
            this.grbFC.Controls.Add(this.lblRegion);
            this.grbFC.Controls.Add(this.cmbRegion);
            this.grbFC.Controls.Add(this.btnRegionSet);
            this.grbFC.Controls.Add(this.btnSetCh);
            this.grbFC.Controls.Add(this.lblCh);
            this.grbFC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFC.Location = new System.Drawing.Point(0, 0);
            this.grbFC.Name = "grbFC";
            this.grbFC.Size = new System.Drawing.Size(900, 52);
            this.grbFC.TabIndex = 2;
            this.grbFC.TabStop = false;
            this.grbFC.Text = "Frequency Control";
            // 
            // btnRegionTable
            // 
            this.btnRegionTable.Location = new System.Drawing.Point(373, 15);
            this.btnRegionTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRegionTable.Name = "btnRegionTable";
            this.btnRegionTable.Size = new System.Drawing.Size(58, 30);
            this.btnRegionTable.TabIndex = 10;
            this.btnRegionTable.Text = "Table";
            this.btnRegionTable.UseVisualStyleBackColor = true;
            this.btnRegionTable.Click += new System.EventHandler(this.btnRegionTable_Click);
            // 
            // btnGetCh
            // 
            this.btnGetCh.Location = new System.Drawing.Point(658, 15);
            this.btnGetCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetCh.Name = "btnGetCh";
            this.btnGetCh.Size = new System.Drawing.Size(58, 30);
            this.btnGetCh.TabIndex = 8;
            this.btnGetCh.Text = "Get";
            this.btnGetCh.UseVisualStyleBackColor = true;
            this.btnGetCh.Click += new System.EventHandler(this.btnGetCh_Click);
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new System.Drawing.Point(244, 15);
            this.btnGetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnGetRegion.TabIndex = 2;
            this.btnGetRegion.Text = "Get";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
            // 
            // cmbCh
            // 
            this.cmbCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCh.DropDownWidth = 78;
            this.cmbCh.FormattingEnabled = true;
            this.cmbCh.Items.AddRange(new object[] {
            "00",
            "50"});
            this.cmbCh.Location = new System.Drawing.Point(550, 18);
            this.cmbCh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh.Name = "cmbCh";
            this.cmbCh.Size = new System.Drawing.Size(96, 25);
            this.cmbCh.TabIndex = 5;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(12, 22);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(52, 17);
            this.lblRegion.TabIndex = 0;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] {
            "0x01-CHN900",
            "0x02-CHN800",
            "0x03-USA",
            "0x04-EUR",
            "0x05-KOREA"});
            this.cmbRegion.Location = new System.Drawing.Point(120, 18);
            this.cmbRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(96, 25);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnRegionSet
            // 
            this.btnRegionSet.Location = new System.Drawing.Point(309, 15);
            this.btnRegionSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRegionSet.Name = "btnRegionSet";
            this.btnRegionSet.Size = new System.Drawing.Size(58, 30);
            this.btnRegionSet.TabIndex = 3;
            this.btnRegionSet.Text = "Set";
            this.btnRegionSet.UseVisualStyleBackColor = true;
            this.btnRegionSet.Click += new System.EventHandler(this.btnRegionSet_Click);
            // 
            // btnSetCh
            // 
            this.btnSetCh.Location = new System.Drawing.Point(723, 15);
            this.btnSetCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetCh.Name = "btnSetCh";
            this.btnSetCh.Size = new System.Drawing.Size(58, 30);
            this.btnSetCh.TabIndex = 9;
            this.btnSetCh.Text = "Set";
            this.btnSetCh.UseVisualStyleBackColor = true;
            this.btnSetCh.Click += new System.EventHandler(this.btnSetCh_Click);
            // 
            // lblCh
            // 
            this.lblCh.AutoSize = true;
            this.lblCh.Location = new System.Drawing.Point(440, 22);
            this.lblCh.Name = "lblCh";
            this.lblCh.Size = new System.Drawing.Size(57, 17);
            this.lblCh.TabIndex = 4;
            this.lblCh.Text = "Channel:";
            this.lblCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbFTC
            // 
            this.grbFTC.Controls.Add(this.btnSetFhLbt);
            this.grbFTC.Controls.Add(this.chkFH);
            this.grbFTC.Controls.Add(this.btnGetFhLbt);
            this.grbFTC.Controls.Add(this.lblTxPwr);
            this.grbFTC.Controls.Add(this.btnGetTxPower);
            this.grbFTC.Controls.Add(this.cmbTxPwr);
            this.grbFTC.Controls.Add(this.btnSetTxPwr);
            this.grbFTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFTC.Location = new System.Drawing.Point(0, 52);
            this.grbFTC.Name = "grbFTC";
            this.grbFTC.Size = new System.Drawing.Size(900, 52);
            this.grbFTC.TabIndex = 3;
            this.grbFTC.TabStop = false;
            this.grbFTC.Text = "RF Transmitter Control";
            // 
            // btnSetFhLbt
            // 
            this.btnSetFhLbt.Location = new System.Drawing.Point(722, 15);
            this.btnSetFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetFhLbt.Name = "btnSetFhLbt";
            this.btnSetFhLbt.Size = new System.Drawing.Size(58, 30);
            this.btnSetFhLbt.TabIndex = 10;
            this.btnSetFhLbt.Text = "Set";
            this.btnSetFhLbt.UseVisualStyleBackColor = true;
            this.btnSetFhLbt.Click += new System.EventHandler(this.btnSetFhLbt_Click);
            // 
            // chkFH
            // 
            this.chkFH.AutoSize = true;
            this.chkFH.Location = new System.Drawing.Point(443, 21);
            this.chkFH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFH.Name = "chkFH";
            this.chkFH.Size = new System.Drawing.Size(141, 21);
            this.chkFH.TabIndex = 9;
            this.chkFH.Text = "Frequency Hopping";
            this.chkFH.UseVisualStyleBackColor = true;
            // 
            // btnGetFhLbt
            // 
            this.btnGetFhLbt.Location = new System.Drawing.Point(658, 15);
            this.btnGetFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetFhLbt.Name = "btnGetFhLbt";
            this.btnGetFhLbt.Size = new System.Drawing.Size(58, 30);
            this.btnGetFhLbt.TabIndex = 8;
            this.btnGetFhLbt.Text = "Get";
            this.btnGetFhLbt.UseVisualStyleBackColor = true;
            this.btnGetFhLbt.Click += new System.EventHandler(this.btnGetFhLbt_Click);
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 22);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
            this.lblTxPwr.TabIndex = 0;
            this.lblTxPwr.Text = "Out Power:";
            this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new System.Drawing.Point(244, 15);
            this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnGetTxPower.TabIndex = 3;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "15dBm",
            "16dBm",
            "17dBm",
            "18dBm",
            "19dBm",
            "20dBm",
            "21dBm",
            "22dBm",
            "23dBm",
            "24dBm",
            "25dBm",
            "26dBm"});
            this.cmbTxPwr.Location = new System.Drawing.Point(120, 18);
            this.cmbTxPwr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(96, 25);
            this.cmbTxPwr.TabIndex = 1;
            // 
            // btnSetTxPwr
            // 
            this.btnSetTxPwr.Location = new System.Drawing.Point(309, 15);
            this.btnSetTxPwr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTxPwr.Name = "btnSetTxPwr";
            this.btnSetTxPwr.Size = new System.Drawing.Size(58, 30);
            this.btnSetTxPwr.TabIndex = 4;
            this.btnSetTxPwr.Text = "Set";
            this.btnSetTxPwr.UseVisualStyleBackColor = true;
            this.btnSetTxPwr.Click += new System.EventHandler(this.btnSetTxPwr_Click);
            // 
            // grbModulation
            // 
            this.grbModulation.Controls.Add(this.btnClosePA);
            this.grbModulation.Controls.Add(this.btnOpenPA);
            this.grbModulation.Controls.Add(this.txtSignalThreshold);
            this.grbModulation.Controls.Add(this.lblSignalThreshold);
            this.grbModulation.Controls.Add(this.cmbIFAmpGain);
            this.grbModulation.Controls.Add(this.lblIFAmpGain);
            this.grbModulation.Controls.Add(this.cmbMixerGain);
            this.grbModulation.Controls.Add(this.cmbModulation);
            this.grbModulation.Controls.Add(this.btnSetModulation);
            this.grbModulation.Controls.Add(this.btnGetModulation);
            this.grbModulation.Controls.Add(this.lblModulation);
            this.grbModulation.Controls.Add(this.lblMixerGain);
            this.grbModulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbModulation.Location = new System.Drawing.Point(0, 104);
            this.grbModulation.Name = "grbModulation";
            this.grbModulation.Size = new System.Drawing.Size(900, 82);
            this.grbModulation.TabIndex = 4;
            this.grbModulation.TabStop = false;
            this.grbModulation.Text = "RF Modulation Control";
            // 
            // txtSignalThreshold
            // 
            this.txtSignalThreshold.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSignalThreshold.Location = new System.Drawing.Point(550, 49);
            this.txtSignalThreshold.Name = "txtSignalThreshold";
            this.txtSignalThreshold.Size = new System.Drawing.Size(46, 23);
            this.txtSignalThreshold.TabIndex = 135;
            this.txtSignalThreshold.Text = "01B0";
            this.txtSignalThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSignalThreshold
            // 
            this.lblSignalThreshold.AutoSize = true;
            this.lblSignalThreshold.Location = new System.Drawing.Point(440, 52);
            this.lblSignalThreshold.Name = "lblSignalThreshold";
            this.lblSignalThreshold.Size = new System.Drawing.Size(104, 17);
            this.lblSignalThreshold.TabIndex = 134;
            this.lblSignalThreshold.Text = "SignalThreshold:";
            this.lblSignalThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbIFAmpGain
            // 
            this.cmbIFAmpGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIFAmpGain.FormattingEnabled = true;
            this.cmbIFAmpGain.Items.AddRange(new object[] {
            "12dB",
            "18dB",
            "21dB",
            "24dB",
            "27dB",
            "30dB",
            "36dB",
            "40dB"});
            this.cmbIFAmpGain.Location = new System.Drawing.Point(330, 48);
            this.cmbIFAmpGain.Name = "cmbIFAmpGain";
            this.cmbIFAmpGain.Size = new System.Drawing.Size(96, 25);
            this.cmbIFAmpGain.TabIndex = 133;
            // 
            // lblIFAmpGain
            // 
            this.lblIFAmpGain.AutoSize = true;
            this.lblIFAmpGain.Location = new System.Drawing.Point(220, 52);
            this.lblIFAmpGain.Name = "lblIFAmpGain";
            this.lblIFAmpGain.Size = new System.Drawing.Size(74, 17);
            this.lblIFAmpGain.TabIndex = 132;
            this.lblIFAmpGain.Text = "IFAmpGain:";
            this.lblIFAmpGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMixerGain
            // 
            this.cmbMixerGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMixerGain.FormattingEnabled = true;
            this.cmbMixerGain.Items.AddRange(new object[] {
            "0dB",
            "3dB",
            "6dB",
            "9dB",
            "12dB",
            "15dB",
            "16dB"});
            this.cmbMixerGain.Location = new System.Drawing.Point(120, 48);
            this.cmbMixerGain.Name = "cmbMixerGain";
            this.cmbMixerGain.Size = new System.Drawing.Size(96, 25);
            this.cmbMixerGain.TabIndex = 131;
            // 
            // cmbModulation
            // 
            this.cmbModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModulation.FormattingEnabled = true;
            this.cmbModulation.Items.AddRange(new object[] {
            "00-High Sensitivity",
            "01-Dense Reader",
            "FF-Custom"});
            this.cmbModulation.Location = new System.Drawing.Point(120, 18);
            this.cmbModulation.Name = "cmbModulation";
            this.cmbModulation.Size = new System.Drawing.Size(182, 25);
            this.cmbModulation.TabIndex = 87;
            this.cmbModulation.SelectedIndexChanged += new System.EventHandler(this.cmbModulation_SelectedIndexChanged);
            // 
            // btnSetModulation
            // 
            this.btnSetModulation.Location = new System.Drawing.Point(722, 45);
            this.btnSetModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetModulation.Name = "btnSetModulation";
            this.btnSetModulation.Size = new System.Drawing.Size(58, 30);
            this.btnSetModulation.TabIndex = 10;
            this.btnSetModulation.Text = "Set";
            this.btnSetModulation.UseVisualStyleBackColor = true;
            this.btnSetModulation.Click += new System.EventHandler(this.btnSetModulation_Click);
            // 
            // btnGetModulation
            // 
            this.btnGetModulation.Location = new System.Drawing.Point(658, 45);
            this.btnGetModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetModulation.Name = "btnGetModulation";
            this.btnGetModulation.Size = new System.Drawing.Size(58, 30);
            this.btnGetModulation.TabIndex = 8;
            this.btnGetModulation.Text = "Get";
            this.btnGetModulation.UseVisualStyleBackColor = true;
            this.btnGetModulation.Click += new System.EventHandler(this.btnGetModulation_Click);
            // 
            // lblModulation
            // 
            this.lblModulation.AutoSize = true;
            this.lblModulation.Location = new System.Drawing.Point(12, 22);
            this.lblModulation.Name = "lblModulation";
            this.lblModulation.Size = new System.Drawing.Size(78, 17);
            this.lblModulation.TabIndex = 0;
            this.lblModulation.Text = "Modulation:";
            this.lblModulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMixerGain
            // 
            this.lblMixerGain.AutoSize = true;
            this.lblMixerGain.Location = new System.Drawing.Point(12, 52);
            this.lblMixerGain.Name = "lblMixerGain";
            this.lblMixerGain.Size = new System.Drawing.Size(70, 17);
            this.lblMixerGain.TabIndex = 2;
            this.lblMixerGain.Text = "MixerGain:";
            this.lblMixerGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbRegistry
            // 
            this.grbRegistry.AutoSize = true;
            this.grbRegistry.Controls.Add(this.pnlRegistry);
            this.grbRegistry.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbRegistry.Location = new System.Drawing.Point(0, 186);
            this.grbRegistry.Name = "grbRegistry";
            this.grbRegistry.Size = new System.Drawing.Size(900, 64);
            this.grbRegistry.TabIndex = 5;
            this.grbRegistry.TabStop = false;
            this.grbRegistry.Text = "Registry Parameter Input Zone";
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.Controls.Add(this.btnEepErase);
            this.pnlRegistry.Controls.Add(this.btnEepUpdate);
            this.pnlRegistry.Controls.Add(this.btnResetSystem);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegistry.Location = new System.Drawing.Point(3, 19);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(894, 42);
            this.pnlRegistry.TabIndex = 0;
            // 
            // btnEepErase
            // 
            this.btnEepErase.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEepErase.Location = new System.Drawing.Point(571, 3);
            this.btnEepErase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnEepErase.Name = "btnEepErase";
            this.btnEepErase.Size = new System.Drawing.Size(160, 36);
            this.btnEepErase.TabIndex = 1;
            this.btnEepErase.Text = "Erase";
            this.btnEepErase.UseVisualStyleBackColor = true;
            this.btnEepErase.Click += new System.EventHandler(this.btnEepErase_Click);
            // 
            // btnEepUpdate
            // 
            this.btnEepUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEepUpdate.Enabled = false;
            this.btnEepUpdate.Location = new System.Drawing.Point(731, 3);
            this.btnEepUpdate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnEepUpdate.Name = "btnEepUpdate";
            this.btnEepUpdate.Size = new System.Drawing.Size(160, 36);
            this.btnEepUpdate.TabIndex = 2;
            this.btnEepUpdate.Text = "Update";
            this.btnEepUpdate.UseVisualStyleBackColor = true;
            this.btnEepUpdate.Click += new System.EventHandler(this.btnEepUpdate_Click);
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnResetSystem.Location = new System.Drawing.Point(3, 3);
            this.btnResetSystem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new System.Drawing.Size(160, 36);
            this.btnResetSystem.TabIndex = 0;
            this.btnResetSystem.Text = "Reset System";
            this.btnResetSystem.UseVisualStyleBackColor = true;
            this.btnResetSystem.Click += new System.EventHandler(this.btnResetSystem_Click);
            // 
            // grbTest
            // 
            this.grbTest.Controls.Add(this.label3);
            this.grbTest.Controls.Add(this.txtData);
            this.grbTest.Controls.Add(this.label2);
            this.grbTest.Controls.Add(this.txtAction);
            this.grbTest.Controls.Add(this.label1);
            this.grbTest.Controls.Add(this.txtCode);
            this.grbTest.Controls.Add(this.btnCommandTest);
            this.grbTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTest.Location = new System.Drawing.Point(0, 250);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new System.Drawing.Size(900, 82);
            this.grbTest.TabIndex = 6;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "TEST";
            this.grbTest.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Data:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(120, 49);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(476, 23);
            this.txtData.TabIndex = 15;
            this.txtData.Text = "5E";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Action:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAction
            // 
            this.txtAction.Location = new System.Drawing.Point(328, 19);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(58, 23);
            this.txtAction.TabIndex = 13;
            this.txtAction.Text = "00";
            this.txtAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "Code:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(120, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(58, 23);
            this.txtCode.TabIndex = 11;
            this.txtCode.Text = "5E";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCommandTest
            // 
            this.btnCommandTest.Location = new System.Drawing.Point(658, 24);
            this.btnCommandTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest.Name = "btnCommandTest";
            this.btnCommandTest.Size = new System.Drawing.Size(122, 30);
            this.btnCommandTest.TabIndex = 10;
            this.btnCommandTest.Text = "Command";
            this.btnCommandTest.UseVisualStyleBackColor = true;
            this.btnCommandTest.Click += new System.EventHandler(this.btnCommandTest_Click);
            // 
            // btnClosePA
            // 
            this.btnClosePA.Location = new System.Drawing.Point(723, 9);
            this.btnClosePA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnClosePA.Name = "btnClosePA";
            this.btnClosePA.Size = new System.Drawing.Size(101, 30);
            this.btnClosePA.TabIndex = 137;
            this.btnClosePA.Text = "ClosePA";
            this.btnClosePA.UseVisualStyleBackColor = true;
            this.btnClosePA.Click += new System.EventHandler(this.btnClosePA_Click);
            // 
            // btnOpenPA
            // 
            this.btnOpenPA.Location = new System.Drawing.Point(615, 9);
            this.btnOpenPA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOpenPA.Name = "btnOpenPA";
            this.btnOpenPA.Size = new System.Drawing.Size(101, 30);
            this.btnOpenPA.TabIndex = 136;
            this.btnOpenPA.Text = "OpenPA";
            this.btnOpenPA.UseVisualStyleBackColor = true;
            this.btnOpenPA.Click += new System.EventHandler(this.btnOpenPA_Click);
            // 
            // ucMSeniorSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbTest);
            this.Controls.Add(this.grbRegistry);
            this.Controls.Add(this.grbModulation);
            this.Controls.Add(this.grbFTC);
            this.Controls.Add(this.grbFC);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMSeniorSettings";
            this.Controls.SetChildIndex(this.grbFC, 0);
            this.Controls.SetChildIndex(this.grbFTC, 0);
            this.Controls.SetChildIndex(this.grbModulation, 0);
            this.Controls.SetChildIndex(this.grbRegistry, 0);
            this.Controls.SetChildIndex(this.grbTest, 0);
            this.grbFC.ResumeLayout(false);
            this.grbFC.PerformLayout();
            this.grbFTC.ResumeLayout(false);
            this.grbFTC.PerformLayout();
            this.grbModulation.ResumeLayout(false);
            this.grbModulation.PerformLayout();
            this.grbRegistry.ResumeLayout(false);
            this.pnlRegistry.ResumeLayout(false);
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
