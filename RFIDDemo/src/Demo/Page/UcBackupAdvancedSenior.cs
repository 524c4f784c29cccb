/*
 * Implements a WinForms settings page for an RFID reader: the user edits radio settings in
 * controls, and the page exchanges them with the device through ADCommand.Command requests, each
 * followed by syncSleepDelay. Get actions only send requests; when a reply packet is handed to
 * ParseRsp, it decodes the payload by command code and writes the values back into the same
 * controls. Region is shared state: lblNewRegionValue.Tag holds the region being edited in
 * cmbRegion, and lblOriRegionValue.Tag holds the region whose channel list in lvwTableOri Set will
 * write; combo index plus one is the device's region code. The Query, Select, hopping/LBT and
 * reader-mode groups start hidden and appear only when PassOnKeys finds their key names. btnSetAll
 * sends region, hopping, channel table, transmit power and modulation, in that order.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// Page control whose fields are mostly designer controls; several of them also carry state
    /// through their Tag property and their Visible flag, and these are noted where that matters.
    /// </summary>
    public class UcBackupAdvancedSenior : BaseControl
    {
        private GroupBox grbModulation;
        private TextBox txtSignalThreshold;
        private Label lblSignalThreshold;
        private ComboBox cmbIFAmpGain;
        private Label lblIFAmpGain;
        private ComboBox cmbMixerGain;
        private ComboBox cmbModulation;
        private Label lblModulation;
        private Label lblMixerGain;
        private GroupBox grbFTC;
        private Label lblTxPwr;
        private ComboBox cmbTxPwr;
        private GroupBox grbRFRegion;
        private Button btnRegionTable;
        private Label lblRegion;
        private ComboBox cmbRegion;
        private Panel pnlPublicButton;
        private Button btnDefAll;
        private Button btnSetAll;
        private Button btnGetAll;
        /// <summary>
        /// Whether this channel-table panel is visible changes behaviour elsewhere: while it is
        /// hidden, a region change copies the full table straight into lvwTableOri, and a region
        /// reply may overwrite cmbRegion.
        /// </summary>
        private System.Windows.Forms.Panel pnlRFTable;
        private System.Windows.Forms.Panel pnlRegion;
        private System.Windows.Forms.Panel pnlOri;
        /// <summary>
        /// Each item's Tag is an int channel index; btnSetAll sends these Tags as the device
        /// channel table, and code elsewhere casts them back with (int).
        /// </summary>
        private System.Windows.Forms.ListView lvwTableOri;
        private System.Windows.Forms.ColumnHeader colNum;
        private System.Windows.Forms.ColumnHeader colFreq;
        private System.Windows.Forms.Panel pnlSymbol;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.ListView lvwTableNew;
        private System.Windows.Forms.ColumnHeader colNumNew;
        private System.Windows.Forms.ColumnHeader colFreqNew;
        /// <summary>
        /// Tag holds the combo-style region index (0..4) that the list in lvwTableOri belongs to;
        /// it is null until a region reply or a copy sets it, and Convert.ToInt32 reads null as 0.
        /// </summary>
        private System.Windows.Forms.Label lblOriRegionValue;
        /// <summary>
        /// Tag mirrors cmbRegion.SelectedIndex and is compared with lblOriRegionValue.Tag before
        /// channels are moved across.
        /// </summary>
        private System.Windows.Forms.Label lblNewRegionValue;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnMoveAll;
        private System.Windows.Forms.Label lblOriRegion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNewRegion;
        private System.Windows.Forms.Panel pnlGain1;
        private System.Windows.Forms.Panel pnlGain0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbQuery;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblQueryDR;
        private System.Windows.Forms.Label lblQueryM;
        private System.Windows.Forms.ComboBox cmbQueryDR;
        private System.Windows.Forms.ComboBox cmbQueryM;
        private System.Windows.Forms.ComboBox cmbQueryQ;
        private System.Windows.Forms.Label lblQueryQ;
        private System.Windows.Forms.ComboBox cmbQueryTarget;
        private System.Windows.Forms.Label lblQueryTarget;
        private System.Windows.Forms.ComboBox cmbQuerySession;
        private System.Windows.Forms.Label lblQuerySession;
        private System.Windows.Forms.ComboBox cmbQuerySel;
        private System.Windows.Forms.Label lblQuerySel;
        private System.Windows.Forms.ComboBox cmbQueryTRext;
        private System.Windows.Forms.Label lblQueryTRext;
        private System.Windows.Forms.Button btnSetQuery;
        private System.Windows.Forms.Button btnGetQuery;
        private System.Windows.Forms.GroupBox grbSelect;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnSetSelect;
        private System.Windows.Forms.Button btnGetSelect;
        private System.Windows.Forms.Label lblSelectMask;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblSelectPointer;
        private System.Windows.Forms.ComboBox cmbSelectMemBank;
        private System.Windows.Forms.Label lblSelectMemBank;
        private System.Windows.Forms.ComboBox cmbSelectAction;
        private System.Windows.Forms.Label lblSelectAction;
        private System.Windows.Forms.ComboBox cmbSelectTarget;
        private System.Windows.Forms.Label lblSelectTarget;
        private System.Windows.Forms.Label lblSelectMaskLen;
        private System.Windows.Forms.GroupBox grbFHLBT;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCwSenseTime;
        private System.Windows.Forms.Label lblCwSenseTime;
        private System.Windows.Forms.CheckBox chkFH;
        private System.Windows.Forms.CheckBox chkLBT;
        private System.Windows.Forms.Label lblReadTime;
        private System.Windows.Forms.TextBox txtReadTime;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGetFhLbt;
        private System.Windows.Forms.CheckBox chkCW;
        private System.Windows.Forms.Button btnSetFhLbt;
        private System.Windows.Forms.TextBox txtLbtRfLevel;
        private System.Windows.Forms.Label lblLbtRfLevel;
        private System.Windows.Forms.TextBox txtIdleTime;
        private System.Windows.Forms.Label lblIdleTime;
        private System.Windows.Forms.TextBox txtSelectMask;
        private System.Windows.Forms.TextBox txtSelectMaskLen;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private System.Windows.Forms.Label lblRegionFreq;
        private System.Windows.Forms.Button btnChangeSelect;
        private System.Windows.Forms.GroupBox grbReaderMode;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnGetReaderMode;
        private System.Windows.Forms.Button btnSetReaderMode;
        private System.Windows.Forms.Label lblReaderMode;
        private System.Windows.Forms.ComboBox cmbReaderMode;
        private System.Windows.Forms.TextBox txtReaderMode;
        private System.Windows.Forms.CheckBox chkModulation;
        /// <summary>
        /// Designer component container; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcBackupAdvancedSenior()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads the captions from IniSettings in the language currently configured; each array's
        /// order must match the order in which idx walks the controls, so adding a caption means
        /// inserting it at the same position in all three arrays.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                string[] enStrings1 = new string[] { "Get", "Set", "Default" };
                string[] langStrings1 = new string[] { "获取", "设置", "默认值" };
                string[] twStrings1 = new string[] { "獲取", "設置", "默認值" };
                string[] lStrs1 = IniSettings.LoadLanguage("mm/publicbutton", enStrings1, langStrings1, twStrings1);
                int offset = 0, idx = 0;
                // The first block is in its own try, so a failure loading the button captions does
                // not stop the captions below from loading.
                btnGetAll.Text = lStrs1[idx++];
                btnSetAll.Text = lStrs1[idx++];
                btnDefAll.Text = lStrs1[idx++];
            }
            catch { }

            string[] enStrings = new string[] {
                "RF Specification Settings","Regional Standards","New#RF Specification","Ori#RF Specification",
                "RF Transmitter Power Settings","Tx Power","RF Modulation Settings","Modulation",
                    "00-High Sensitivity","01-Dense Reader","FF-Custom","Mixer Gain","IF Amp Gain","SignalThreshold"};
            string[] langStrings = new string[] {
                "射频规范设置","区域标准","新射频规范","原射频规范#(待设置规范)",
                "射频传输设置","发送功率大小","射频调制设置","调制模式",
                    "00-高灵敏度","01-高识别率","FF-自定义","混频器增益","中频放大器增益","信号阈值"};
            string[] twStrings = new string[] {
                "射頻規範設置","區域標準","新射頻規範","原射頻規範#(待設置規範)",
                "射頻傳輸設置","發送功率大小","射頻調製設置","調製模式",
                    "00-高靈敏度","01-高識別率","FF-自定義","混頻器增益","中頻放大器增益","信號閾值"};
            try
            {
                string[] lStrs = IniSettings.LoadLanguage("mm/advancedbase/seniorsettings", enStrings, langStrings, twStrings);
                int offset = 0, idx = 0;
                //RF区域
                grbRFRegion.Text = lStrs[idx++];
                lblRegion.Text = lStrs[idx++];
                // A "#" in a caption marks a line break; for example "Ori#RF Specification" shows
                // on two lines.
                lblNewRegion.Text = lStrs[idx++].Replace("#", "\r\n");
                lblOriRegion.Text = lStrs[idx++].Replace("#", "\r\n");
                //射频发送控制
                grbFTC.Text = lStrs[idx++];
                lblTxPwr.Text = lStrs[idx++];
                //射频调制控制
                grbModulation.Text = lStrs[idx++];
                lblModulation.Text = lStrs[idx++];
                // The modulation items are rebuilt in the new language, so the selection is saved
                // first and restored afterwards; restoring it runs
                // cmbModulation_SelectedIndexChanged again, which for modes 0 and 1 rewrites the
                // gain fields to their presets.
                offset = cmbModulation.SelectedIndex;
                cmbModulation.Items.Clear();
                cmbModulation.Items.Add(lStrs[idx++]);
                cmbModulation.Items.Add(lStrs[idx++]);
                cmbModulation.Items.Add(lStrs[idx++]);
                cmbModulation.SelectedIndex = offset;
                lblMixerGain.Text = lStrs[idx++];
                lblIFAmpGain.Text = lStrs[idx++];
                lblSignalThreshold.Text = lStrs[idx++];
            }
            catch { }
        }

        /// <summary>
        /// Defaults are applied through BeginInvoke so that btnDefAll_Click runs after the load
        /// handling has finished, not inside it.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            BeginInvoke(new MethodInvoker(() =>
            {
                btnDefAll_Click(btnDefAll, e);
            }));
        }

        /// <summary>
        /// Maps a combo region index to its display name; index 2 and any unlisted value fall to
        /// "USA", which matches item 2 in cmbRegion.
        /// </summary>
        public string getRegionName(int region)
        {
            switch (region)
            {
                case 0: return "CHN900";
                case 1: return "CHN800";
                case 3: return "EUR";
                case 4: return "KOREA";
                default: return "USA";
            }
        }

        /// <summary>
        /// Given one reply packet, routes it by command code; Set replies and several other codes
        /// are accepted without action. Each handled Get reply checks only the low 7 bits of Type
        /// against Success, so the top bit does not affect acceptance.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case (byte)EReaderCMD.DisconnectRsp:
                    break;
                case (byte)EReaderCMD.SetTxPwrRsp:
                case (byte)EReaderCMD.SetRegionRsp:
                case (byte)EReaderCMD.SetCHRsp:
                case (byte)EReaderCMD.SetFreqTableRsp:
                case (byte)EReaderCMD.SetLbtRsp:
                case (byte)EReaderCMD.SetModulationRsp:
                    break;

                case (byte)EReaderCMD.GetTxPwrRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        // A reply longer than one byte also carries the maximum power in
                        // Payload[1], so the list is rebuilt as 0..max dBm, and Payload[0] selects
                        // the current entry; an out-of-range index falls back to the last entry.
                        if (packet.Length > 1)
                        {
                            cmbTxPwr.Items.Clear();
                            for (int i = 0; i <= packet.Payload[1]; i++)
                            {
                                cmbTxPwr.Items.Add(i.ToString() + "dBm");
                            }
                            try
                            {
                                cmbTxPwr.SelectedIndex = packet.Payload[0];
                            }
                            catch
                            {
                                cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
                            }
                        }
                        else
                        {
                            try
                            {
                                // In "M" mode init_interface lists 15..30 dBm, so the raw power
                                // minus 15 gives the index; for example, a power of 26 selects
                                // index 11, "26dBm".
                                if (ADCommand.CheckDeviceMode("M"))
                                    cmbTxPwr.SelectedIndex = packet.Payload[0] - 15;
                                else
                                    cmbTxPwr.SelectedIndex = packet.Payload[0];
                            }
                            catch
                            {
                                cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
                            }
                        }
                    }
                    break;
                case (byte)EReaderCMD.GetRegionRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        // The device returns region code = index + 1. The combo is only
                        // overwritten when no original region is known yet or the table panel is
                        // hidden, so a region being edited in the open table is kept; the Tag is
                        // always updated.
                        if (lblOriRegionValue.Tag == null || !pnlRFTable.Visible)
                        {
                            cmbRegion.SelectedIndex = packet.Payload[0] - 1;
                        }
                        lblOriRegionValue.Tag = packet.Payload[0] - 1;
                        lblOriRegionValue.Text = getRegionName(System.Convert.ToInt32(lblOriRegionValue.Tag));
                    }
                    break;
                case (byte)EReaderCMD.GetCHRsp:
                    break;
                case (byte)EReaderCMD.GetModulationRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        // A mode byte of 255 is the custom mode and maps to item 2; the two gain
                        // indexes follow, then two bytes of threshold shown as four hex digits,
                        // the same layout SetModulation sends.
                        if (packet.Payload[0] == 255)
                            cmbModulation.SelectedIndex = 2;
                        else
                            cmbModulation.SelectedIndex = packet.Payload[0];
                        cmbMixerGain.SelectedIndex = packet.Payload[1];
                        cmbIFAmpGain.SelectedIndex = packet.Payload[2];
                        txtSignalThreshold.Text = ConvertData.ByteArrayToHexString(packet.Payload, 3, 2);
                    }
                    break;
                case (byte)EReaderCMD.GetLbtRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        // Payload layout: [0] hopping flag, [1-2] read time, [3-4] idle time,
                        // [5-6] CW sense time, all big-endian, [7-8] signed RF level in tenths,
                        // [9] LBT flag, [10] CW flag. For example, bytes FD 8A read as short give
                        // -630, shown as "-63.0".
                        int idx = 0;
                        if (packet.Payload[idx++] == 0x01) { chkFH.Checked = true; } else { chkFH.Checked = false; }
                        // If the payload is shorter, the index error is swallowed here, and the
                        // fields already filled keep their new values.
                        try
                        {
                            txtReadTime.Text = ((packet.Payload[idx++] << 8) | packet.Payload[idx++]).ToString();
                            txtIdleTime.Text = ((packet.Payload[idx++] << 8) | packet.Payload[idx++]).ToString();
                            txtCwSenseTime.Text = ((packet.Payload[idx++] << 8) | packet.Payload[idx++]).ToString();
                            txtLbtRfLevel.Text = (((short)((packet.Payload[idx++] << 8) | packet.Payload[idx++])) / 10.0f).ToString("F1");
                            if (packet.Payload[idx++] == 0x01) { chkLBT.Checked = true; } else { chkLBT.Checked = false; }
                            if (packet.Payload[idx++] == 0x01) { chkCW.Checked = true; } else { chkCW.Checked = false; }
                        }
                        catch { }
                    }
                    break;
                case (byte)EReaderCMD.GetFreqTableRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        // Payload frequencies are computed for the region stored in
                        // lblOriRegionValue.Tag, so the region reply has to be handled before this
                        // one; syncParameters sends the requests in that order.
                        SetTable(ref lvwTableOri, System.Convert.ToInt32(lblOriRegionValue.Tag), packet.Payload);
                    }
                    break;
                case (byte)EReaderCMD.GetQueryRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        ShowQueryParameter(packet.Payload);
                    }
                    break;
                case (byte)EReaderCMD.SetQueryRsp:
                    break;
                case (byte)EReaderCMD.GetSelectRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        ShowSelectParameter(packet.Payload);
                    }
                    break;
                case (byte)EReaderCMD.SetSelectRsp:
                    break;
                case (byte)EReaderCMD.GetReaderModeRsp:
                    if ((packet.Type & 0x7F) == (byte)ECommandReaderType.Success)
                    {
                        ShowReader(packet.Payload);
                    }
                    break;
                case (byte)EReaderCMD.SetReaderModeRsp:
                    break;
                case (byte)EReaderCMD.AllowAllChannelsRsp:
                    break;
                case (byte)EReaderCMD.SetAllChannelsRsp:
                    break;
                case (byte)EReaderCMD.GetLbtParameterRsp:
                    break;
                case (byte)EReaderCMD.SetLbtParameterRsp:
                    break;
                case (byte)EReaderCMD.GetProtocolModelRsp:
                    break;
                case (byte)EReaderCMD.SetProtocolModelRsp:
                    break;
                case (byte)EReaderCMD.SetSingleCHRsp:
                    break;
                case (byte)EReaderCMD.SetCoexistRsp:
                    break;
                case (byte)EReaderCMD.GetCoexistRsp:
                    break;
            }
        }

        /// <summary>
        /// Reveals optional groups depending on IniSettings key names and requests their current
        /// values from the device. Application.DoEvents lets each group paint before the request
        /// and delay run on the UI thread.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("MODULATION"))
            {
                chkModulation.Visible = true;
            }
            if (IniSettings.KeyContains("QUERY"))
            {
                grbQuery.Visible = true;
                Application.DoEvents();
                grbSelect.Visible = true;
                Application.DoEvents();
                ADCommand.Command((byte)EReaderCMD.GetQuery);
                syncSleepDelay();
                ADCommand.Command((byte)EReaderCMD.GetSelect);
                syncSleepDelay();
            }
            if (IniSettings.KeyContains("LBT"))
            {
                grbFHLBT.Visible = true;
                Application.DoEvents();
                ADCommand.Command((byte)EReaderCMD.GetLbt);
                syncSleepDelay();
            }
            if (IniSettings.KeyContains("READERMODE"))
            {
                grbReaderMode.Visible = true;
                Application.DoEvents();
                ADCommand.Command((byte)EReaderCMD.GetReaderMode);
                syncSleepDelay();
            }
            base.PassOnKeys(sender, e);
        }

        /// <summary>
        /// array[0] is the channel count and array[1..count] are channel indexes, each added
        /// through SetFreqItems; a count of zero shows the full default table for the region
        /// instead of an empty list.
        /// </summary>
        public void SetTable(ref ListView listView, int region, byte[] array)
        {
            listView.Items.Clear();
            if (array[0] > 0)
            {
                for (int i = 0; i < array[0]; i++)
                {
                    SetFreqItems(ref listView, region, array[i + 1]);
                }
            }
            else
            {
                InitTable(ref listView, region);
            }
        }

        /// <summary>
        /// Refreshes the main settings. init_interface runs first so that the power list matches
        /// the device mode before the GetTxPwr reply selects an index, and GetRegion comes before
        /// GetFreqTable because that reply uses the region it sets.
        /// </summary>
        public override void syncParameters()
        {
            init_interface();
            ADCommand.Command((byte)EReaderCMD.GetRegion);
            syncSleepDelay();
            ADCommand.Command((byte)EReaderCMD.GetTxPwr);
            syncSleepDelay();
            ADCommand.Command((byte)EReaderCMD.GetModulation);
            syncSleepDelay();
            ADCommand.Command((byte)EReaderCMD.GetLbt);
            syncSleepDelay();
            ADCommand.Command((byte)EReaderCMD.GetFreqTable);
            syncSleepDelay();
        }

        private void btnChangeSelect_Click(object sender, EventArgs e)
        {
            // Sends the fixed two-byte payload 0x01 0x00 with the ForceChangeSelect command.
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>();
            senddatas.Add(0x01);
            senddatas.Add(0x00);
            ADCommand.Command((byte)EReaderCMD.ForceChangeSelect, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Only empties the local list; the device keeps its table until Set is pressed, and
            // Set refuses an empty list.
            lvwTableOri.Items.Clear();
        }

        private void btnGetFhLbt_Click(object sender, EventArgs e)
        {
            ADCommand.Command((byte)EReaderCMD.GetLbt);
            syncSleepDelay();
        }

        private void btnGetQuery_Click(object sender, EventArgs e)
        {
            ADCommand.Command((byte)EReaderCMD.GetQuery);
            syncSleepDelay();
        }

        private void btnGetReaderMode_Click(object sender, EventArgs e)
        {
            ADCommand.Command((byte)EReaderCMD.GetReaderMode);
            syncSleepDelay();
        }

        private void btnGetSelect_Click(object sender, EventArgs e)
        {
            ADCommand.Command((byte)EReaderCMD.GetSelect);
            syncSleepDelay();
        }

        /// <summary>
        /// Replaces the original list with every channel of the edited region. When the two region
        /// Tags differ, the user must confirm; the dialog's default button is Cancel.
        /// </summary>
        private void btnMoveAll_Click(object sender, EventArgs e)
        {
            if (System.Convert.ToInt32(lblNewRegionValue.Tag) != System.Convert.ToInt32(lblOriRegionValue.Tag))
            {
                if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(
                    IniSettings.GetLanguageString("The original regional standard of the equipment conflicts with the newly set regional standard. Do you want to override it?", "设备原有区域标准与新设置区域标准冲突,是否覆盖?"),
                    IniSettings.GetLanguageString("Regional Standard", "区域标准"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2))
                {
                    RFRegionMoveAll();
                }
            }
            else
            {
                RFRegionMoveAll();
            }
        }

        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            // The panel toggles; opening it re-reads the device region and channel table so that
            // both lists start from the device's current values.
            pnlRFTable.Visible = !pnlRFTable.Visible;
            if (pnlRFTable.Visible)
            {
                ADCommand.Command((byte)EReaderCMD.GetRegion);
                syncSleepDelay();
                ADCommand.Command((byte)EReaderCMD.GetFreqTable);
                syncSleepDelay();
            }
        }

        private void btnSetFhLbt_Click(object sender, EventArgs e)
        {
            ByteBuilder senddata = new ByteBuilder();
            ushort readTime, idleTime, cwSenseTime;
            float lbtRfLevel;
            // All four fields are parsed before anything is built, so any bad field shows its
            // parse message and sends nothing; values outside 0..65535 fail ushort.Parse the same
            // way.
            try
            {
                readTime = ushort.Parse(txtReadTime.Text);
                idleTime = ushort.Parse(txtIdleTime.Text);
                cwSenseTime = ushort.Parse(txtCwSenseTime.Text);
                lbtRfLevel = float.Parse(txtLbtRfLevel.Text);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (chkFH.Checked) senddata.Append((byte)0x01); else senddata.Append((byte)0x00);
            senddata.Append(readTime);
            senddata.Append(idleTime);
            senddata.Append(cwSenseTime);
            // The level is sent in tenths as a signed 16-bit value; for example, -63.0 becomes
            // -630, which is 0xFD8A as an unsigned short, the inverse of the GetLbtRsp decode.
            senddata.Append((ushort)(short)(lbtRfLevel * 10));
            if (chkLBT.Checked) senddata.Append((byte)0x01); else senddata.Append((byte)0x00);
            if (chkCW.Checked) senddata.Append((byte)0x01); else senddata.Append((byte)0x00);
            ADCommand.Command((byte)EReaderCMD.SetLbt, 0, senddata.GetByteArray());
            syncSleepDelay();
        }

        private void btnSetQuery_Click(object sender, EventArgs e)
        {
            // The 16-bit value from GetQueryParameter is sent high byte first; for example, 0xDEA0
            // goes out as DE A0.
            int queryAdapter = GetQueryParameter();
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>() {
             (byte)( queryAdapter >>8),
             (byte)( queryAdapter)};
            ADCommand.Command((byte)EReaderCMD.SetQuery, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        private void btnSetReaderMode_Click(object sender, EventArgs e)
        {
            ByteBuilder senddata = new ByteBuilder();
            // Item index plus 3 is the mode code (index 0 is code 3), the inverse of ShowReader;
            // the second byte is the text parsed as a decimal number that must fit in a byte.
            senddata.Append((byte)(cmbReaderMode.SelectedIndex + 3));
            senddata.Append(Convert.ToByte(txtReaderMode.Text.Trim()));
            ADCommand.Command((byte)EReaderCMD.SetReaderMode, 0, senddata.GetByteArray());
            syncSleepDelay();
        }

        private void btnSetSelect_Click(object sender, EventArgs e)
        {
            // The payload is built entirely by GetSelectParameter; see there for its layout.
            byte[] iSelectPara = GetSelectParameter();
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>();
            senddatas.AddRange(iSelectPara);
            ADCommand.Command((byte)EReaderCMD.SetSelect, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        private void chkModulation_CheckedChanged(object sender, EventArgs e)
        {
            grbModulation.Visible = chkModulation.Checked;
        }

        /// <summary>
        /// Modes 0 and 1 load fixed gain and threshold presets and lock those fields; mode 0's
        /// preset differs when the device mode is "M". Any other index, including the custom item
        /// 2, unlocks them for manual entry.
        /// </summary>
        private void cmbModulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbModulation.SelectedIndex)
            {
                case 0:
                    if (ADCommand.CheckDeviceMode("M"))
                    {
                        cmbMixerGain.SelectedIndex = 2;
                        cmbIFAmpGain.SelectedIndex = 6;
                        txtSignalThreshold.Text = "00A0";
                    }
                    else
                    {
                        cmbMixerGain.SelectedIndex = 4;
                        cmbIFAmpGain.SelectedIndex = 6;
                        txtSignalThreshold.Text = "0120";
                    }
                    cmbMixerGain.Enabled = false;
                    cmbIFAmpGain.Enabled = false;
                    txtSignalThreshold.Enabled = false;
                    pnlGain1.Enabled = false;
                    break;
                case 1:
                    cmbMixerGain.SelectedIndex = 1;
                    cmbIFAmpGain.SelectedIndex = 2;
                    txtSignalThreshold.Text = "0042";
                    cmbMixerGain.Enabled = false;
                    cmbIFAmpGain.Enabled = false;
                    txtSignalThreshold.Enabled = false;
                    pnlGain1.Enabled = false;
                    break;
                default:
                    cmbMixerGain.Enabled = true;
                    cmbIFAmpGain.Enabled = true;
                    txtSignalThreshold.Enabled = true;
                    pnlGain1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Records the edited region, rebuilds the new-channel list for it, and, when the table
        /// panel is hidden, copies the whole list into the original list at once so that Set sends
        /// every channel.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblNewRegionValue.Tag = cmbRegion.SelectedIndex;
            lblNewRegionValue.Text = cmbRegion.Text;
            int region = cmbRegion.SelectedIndex;
            InitTable(ref lvwTableNew, region);
            if (!pnlRFTable.Visible)
            {
                RFRegionMoveAll();
            }
            // The range label is start + step * count, which lands on the last channel of the
            // default table; for example, USA gives 902.25 + 0.5 * 51 = 927.75, shown as "902.250
            // - 927.750 MHz". It uses only the numbers in this switch, whatever the device type.
            double startf = 0.0, stepf = 0.0;
            int count = 0;
            switch (region)
            {
                case 0:
                    startf = 920.125;
                    stepf = 0.25;
                    count = 19;
                    break;
                case 1:
                    startf = 840.125;
                    stepf = 0.25;
                    count = 19;
                    break;
                case 3://EUR
                    startf = 865.1f;
                    stepf = 0.2f;
                    count = 14;
                    break;
                case 4:
                    startf = 917.1f;
                    stepf = 0.2f;
                    count = 31;
                    break;
                default:
                    startf = 902.25;
                    stepf = 0.5;
                    count = 51;
                    break;
            }
            lblRegionFreq.Text = startf.ToString("0.000 - ") + (startf + stepf * count).ToString("0.000 MHz");
        }

        /// <summary>
        /// Hex threshold strings with 31 entries, one for each power index 0..30 in the non-"M"
        /// list; cmbTxPwr_SelectedIndexChanged reads an entry by cmbTxPwr.SelectedIndex.
        /// </summary>
        private static string[] SignalThresholdTable = new string[]
        {
    "0FFF","0FFF","09FF","07FF","06FF","05FF","04FF","03FF","02FF","01FF",
    "017F","034F","02FF","02CF","029F","024F","01FF","01CF","019F","014F",
    "00FF","034F","02FF","02CF","029F","024F","01FF","01CF","019F","014F",
    "0042",
        };
        /// <summary>
        /// Picking a power switches modulation to custom (item 2), which unlocks the gain fields,
        /// then sets mixer gain index 4 and an IF gain by power band: index 0..10 gives 0, 11..20
        /// gives 3, above that 6. For example, index 15 gives IF index 3 and threshold entry 15.
        /// </summary>
        private void cmbTxPwr_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbModulation.SelectedIndex = 2;
            cmbMixerGain.SelectedIndex = 4;
            if (cmbTxPwr.SelectedIndex <= 10) cmbIFAmpGain.SelectedIndex = 0; else if (cmbTxPwr.SelectedIndex > 10 && cmbTxPwr.SelectedIndex <= 20) cmbIFAmpGain.SelectedIndex = 3; else cmbIFAmpGain.SelectedIndex = 6;
            txtSignalThreshold.Text = SignalThresholdTable[cmbTxPwr.SelectedIndex];

        }

        /// <summary>
        /// Packs the combo indexes into two bytes. High byte: DR bit 7, M bits 6-5, TRext bit 4,
        /// Sel bits 3-2, Session bits 1-0. Low byte: Target bit 7, Q bits 6-3. For example, DR 1, M
        /// 2, TRext 1, Sel 3, Session 2, Target 1, Q 4 give 0xDE and 0xA0, so the result is 0xDEA0.
        /// </summary>
        private int GetQueryParameter()
        {
            int iQuery = 0;
            int iValue1 = 0;
            int iValue2 = 0;
            iValue1 |= (cmbQueryDR.SelectedIndex & 0x01) << 7;
            iValue1 |= (cmbQueryM.SelectedIndex & 0x03) << 5;
            iValue1 |= (cmbQueryTRext.SelectedIndex & 0x01) << 4;
            iValue1 |= (cmbQuerySel.SelectedIndex & 0x03) << 2;
            iValue1 |= (cmbQuerySession.SelectedIndex & 0x3);
            iValue2 |= (cmbQueryTarget.SelectedIndex & 0x01) << 7;
            iValue2 |= (cmbQueryQ.SelectedIndex & 0x0F) << 3;
            iQuery = (iValue1 << 8) | iValue2;
            return iQuery;
        }

        /// <summary>
        /// Layout: a flag byte (target bits 7-5, action bits 4-2, bank bits 1-0), the bytes of the
        /// password hex text, the mask length in bits, a 0x00 byte, then the mask bytes.
        /// ShowSelectParameter reads the same layout with the mask starting at offset 7.
        /// </summary>
        private byte[] GetSelectParameter()
        {
            ByteBuilder t = new ByteBuilder();
            int iFlag = 0;
            iFlag |= (cmbSelectTarget.SelectedIndex & 0x07) << 5;
            iFlag |= (cmbSelectAction.SelectedIndex & 0x07) << 2;
            iFlag |= cmbSelectMemBank.SelectedIndex & 0x03;
            t.Append((byte)iFlag);
            t.Append(ConvertData.HexStringToByteArray(ftxtAccessPwd.Text));
            // The bit length counts whole bytes of mask text; for example, "3000" is 4 hex
            // characters, so 2 bytes and 16 bits, and an odd trailing hex digit is dropped by the
            // integer division.
            byte iMaskLen = Convert.ToByte(txtSelectMask.Text.Length / 2 * 8);
            t.Append(iMaskLen);
            t.Append((byte)0x00);
            t.Append(ConvertData.HexStringToByteArray(txtSelectMask.Text));
            return t.GetByteArray();
        }

        /// <summary>
        /// Rebuilds the power list for the device mode: "M" lists 16 entries of 15..30 dBm, any
        /// other mode lists 31 entries of 0..30 dBm. SetTxPwr and GetTxPwrRsp apply the matching
        /// offset of 15.
        /// </summary>
        private void init_interface()
        {
            if (ADCommand.CheckDeviceMode("M"))
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i < 16; i++)
                {
                    cmbTxPwr.Items.Add((i + 15).ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i <= 30; i++)
                {
                    cmbTxPwr.Items.Add(i.ToString() + "dBm");
                }
            }
        }

        /// <summary>
        /// Fills a list with every default channel of a region: the two CHN regions get 24 channels
        /// on device type "P" and 20 otherwise, EUR 15, KOREA 32, and USA or any other index 52.
        /// </summary>
        private void InitTable(ref ListView listView, int region)
        {
            listView.Items.Clear();
            switch (region)
            {
                case 0:
                    if (ADCommand.CheckDeviceType("P"))
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    break;
                case 1:
                    if (ADCommand.CheckDeviceType("P"))
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    break;
                case 3:
                    for (int i = 0; i < 15; i++)
                    {
                        SetFreqItems(ref listView, region, i);
                    }
                    break;
                case 4:
                    for (int i = 0; i < 32; i++)
                    {
                        SetFreqItems(ref listView, region, i);
                    }
                    break;
                default:
                    for (int i = 0; i < 52; i++)
                    {
                        SetFreqItems(ref listView, region, i);
                    }
                    break;
            }
        }

        /// <summary>
        /// Double-clicking a channel copies just that channel into the original list. If the
        /// regions differ and the user confirms, the original list is first emptied and switched to
        /// the edited region; if the user cancels, nothing changes.
        /// </summary>
        private void lvwTableNew_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.ListViewHitTestInfo info = lvwTableNew.HitTest(e.X, e.Y);
            ListViewItem item = info.Item;
            if (item != null)
            {
                if (System.Convert.ToInt32(lblNewRegionValue.Tag) != System.Convert.ToInt32(lblOriRegionValue.Tag))
                {
                    if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(
                        IniSettings.GetLanguageString("The original regional standard of the equipment conflicts with the newly set regional standard. Do you want to override it?", "设备原有区域标准与新设置区域标准冲突,是否覆盖?"),
                        IniSettings.GetLanguageString("Regional Standard", "区域标准"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2))
                    {
                        lvwTableOri.Items.Clear();

                        lblOriRegionValue.Tag = lblNewRegionValue.Tag;
                        lblOriRegionValue.Text = getRegionName(System.Convert.ToInt32(lblOriRegionValue.Tag));
                        SetFreqItems(ref lvwTableOri, System.Convert.ToInt32(lblOriRegionValue.Tag), (int)item.Tag);
                    }
                }
                else
                {
                    SetFreqItems(ref lvwTableOri, System.Convert.ToInt32(lblOriRegionValue.Tag), (int)item.Tag);
                }
            }
        }

        /// <summary>
        /// Makes the original side match the edited region: its Tag and name are copied, and its
        /// list is refilled with every default channel of that region.
        /// </summary>
        private void RFRegionMoveAll()
        {
            lvwTableOri.Items.Clear();

            lblOriRegionValue.Tag = lblNewRegionValue.Tag;
            lblOriRegionValue.Text = getRegionName(System.Convert.ToInt32(lblOriRegionValue.Tag));

            InitTable(ref lvwTableOri, System.Convert.ToInt32(lblOriRegionValue.Tag));
        }

        /// <summary>
        /// Sends one channel index; btnSetAll uses it only when the table holds a single channel.
        /// </summary>
        private void SetCh(int ch)
        {
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>() { (byte)ch };
            ADCommand.Command((byte)EReaderCMD.SetCH, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        /// <summary>
        /// Sends the single byte 0 or 1 under SetLbt; btnSetAll uses it to turn hopping off for one
        /// channel and on for several.
        /// </summary>
        private void SetFhLbt(int enabled)
        {
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>() { (byte)enabled };
            ADCommand.Command((byte)EReaderCMD.SetLbt, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        /// <summary>
        /// Adds one channel to a list, or, if an item with the same channel Tag already exists,
        /// only selects it and scrolls to it, so the list never holds a channel twice. The
        /// frequency is start + step * index; for example, CHN900 channel 3 gives 920.875 MHz, or
        /// 920.800 MHz on device type "P".
        /// </summary>
        private void SetFreqItems(ref ListView listView, int region, int index)
        {
            double f = 0;
            int ch = index;
            string s = "";
            switch (region)
            {
                case 0:
                    f = 920.125f + 0.25f * ch;
                    if (ADCommand.CheckDeviceType("P"))
                    {
                        f = 920.2f + 0.2f * ch;
                    }
                    break;
                case 1:
                    f = 840.125f + 0.25f * ch;
                    if (ADCommand.CheckDeviceType("P"))
                    {
                        f = 840.2f + 0.2f * ch;
                    }
                    break;
                case 3:
                    f = 865.1f + 0.2f * ch;
                    break;
                case 4:
                    f = 917.1f + 0.2f * ch;
                    break;
                default:
                    f = 902.25f + 0.5f * ch;
                    break;
            }
            s = f.ToString("0.000 MHz");

            bool bExistItem = false;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                if ((int)listView.Items[i].Tag == ch)
                {
                    listView.Items[i].Selected = true;
                    listView.Items[i].EnsureVisible();
                    bExistItem = true;
                    break;
                }
            }
            if (!bExistItem)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(ch.ToString());
                item.Tag = ch;
                item.SubItems.Add(f.ToString("0.000 MHz"));
                listView.Items.Add(item);
                item.Selected = true;
                item.EnsureVisible();
            }
        }

        /// <summary>
        /// The preset modes send one byte (0 or 1); custom sends 0xFF, the mixer and IF gain
        /// indexes, and the threshold hex text as bytes, for example "0120" as 01 20.
        /// </summary>
        private void SetModulation()
        {
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>();
            byte flag = (byte)cmbModulation.SelectedIndex;
            if (flag == 0 || flag == 1)
            {
                senddatas.Add(flag);
            }
            else
            {
                senddatas.Add(0xFF);
                senddatas.Add((byte)cmbMixerGain.SelectedIndex);
                senddatas.Add((byte)cmbIFAmpGain.SelectedIndex);
                senddatas.AddRange(ConvertData.HexStringToByteArray(txtSignalThreshold.Text));
            }
            ADCommand.Command((byte)EReaderCMD.SetModulation, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        private void SetRegion(int region)
        {
            // Combo index plus one is the device's region code; for example, USA at index 2 is
            // sent as 3.
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>() { (byte)(region + 1) };
            ADCommand.Command((byte)EReaderCMD.SetRegion, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        private void SetTxPwr()
        {
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>();
            if (ADCommand.CheckDeviceMode("M"))
            {
                senddatas.Add((byte)(cmbTxPwr.SelectedIndex + 15));
            }
            else
            {
                senddatas.Add((byte)cmbTxPwr.SelectedIndex);
            }
            ADCommand.Command((byte)EReaderCMD.SetTxPwr, 0, senddatas.ToArray());
            syncSleepDelay();
        }

        /// <summary>
        /// The inverse of GetQueryParameter: the same bit fields are read from iData[0] and
        /// iData[1] straight into combo indexes.
        /// </summary>
        private void ShowQueryParameter(byte[] iData)
        {
            int iData0 = iData[0];
            cmbQueryDR.SelectedIndex = (iData0 >> 7) & 0x01;
            cmbQueryM.SelectedIndex = (iData0 >> 5) & 0x03;
            cmbQueryTRext.SelectedIndex = (iData0 >> 4) & 0x01;
            cmbQuerySel.SelectedIndex = (iData0 >> 2) & 0x03;
            cmbQuerySession.SelectedIndex = (iData0 & 0x03);
            iData0 = iData[1];
            cmbQueryTarget.SelectedIndex = (iData0 >> 7) & 0x01;
            cmbQueryQ.SelectedIndex = (iData0 >> 3) & 0x0F;
        }

        private void ShowReader(byte[] iData)
        {
            cmbReaderMode.SelectedIndex = iData[0] - 3;
            txtReaderMode.Text = iData[1].ToString();
        }

        /// <summary>
        /// Reads the GetSelectParameter layout back: flag byte, 4 password bytes from offset 1, bit
        /// length at offset 5, mask from offset 7. The mask byte count rounds the bit length up to
        /// whole bytes; for example, 0x60 (96 bits) gives 12 bytes and 0x61 gives 13.
        /// </summary>
        private void ShowSelectParameter(byte[] iData)
        {
            int iData0 = iData[0];
            cmbSelectTarget.SelectedIndex = (iData0 >> 5) & 0x07;
            cmbSelectAction.SelectedIndex = (iData0 >> 2) & 0x07;
            cmbSelectMemBank.SelectedIndex = (iData0 & 0x03);
            ftxtAccessPwd.Value = ConvertData.ByteArrayToHexString(iData, 1, 4);
            txtSelectMaskLen.Text = ConvertData.ByteArrayToHexString(iData, 5, 1);
            int real_len = iData[5] >> 3;
            int bits_len = iData[5];
            bits_len -= real_len << 3;
            if (bits_len != 0) real_len += 1;
            txtSelectMask.Text = ConvertData.ByteArrayToHexString(iData, 7, real_len);
        }

        /// <summary>
        /// Resets the page to defaults: USA region, full table copied, highest power, modulation 0.
        /// Modulation is set after power on purpose, because the power change handler switches
        /// modulation to custom.
        /// </summary>
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            cmbRegion.SelectedIndex = 2;
            RFRegionMoveAll();

            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;

            cmbModulation.SelectedIndex = 0;
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            syncParameters();
        }

        /// <summary>
        /// The original list must be non-empty. The region is written first, then hopping: off with
        /// a single fixed channel for a one-entry table, on for more entries. Next comes the table
        /// (a count byte followed by the channel Tags), then power and modulation. The calls send
        /// straight from the controls without a confirming read.
        /// </summary>
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            if (lvwTableOri.Items.Count == 0)
            {
                MessageBox.Show(IniSettings.GetLanguageString("No RF channel is set!", "未设置射频通道!"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SetRegion(System.Convert.ToInt32(lblOriRegionValue.Tag));
            syncSleepDelay();
            syncSleepDelay();

            if (lvwTableOri.Items.Count == 1)
            {
                SetFhLbt(0);
                syncSleepDelay();
                syncSleepDelay();
                SetCh(System.Convert.ToInt32(lvwTableOri.Items[0].Tag));
                syncSleepDelay();
                syncSleepDelay();
            }
            else
            {
                SetFhLbt(1);
                syncSleepDelay();
                syncSleepDelay();
            }
            byte iCount = (byte)lvwTableOri.Items.Count;
            byte[] iFreqs = new byte[iCount];
            for (byte i = 0; i < iCount; i++)
            {
                iFreqs[i] = (byte)(int)lvwTableOri.Items[i].Tag;
            }
            System.Collections.Generic.List<byte> senddatas = new System.Collections.Generic.List<byte>() { iCount };
            senddatas.AddRange(iFreqs);
            ADCommand.Command((byte)EReaderCMD.SetFreqTable, 0, senddatas.ToArray());
            syncSleepDelay();
            pnlRFTable.Visible = false;
            SetTxPwr();
            syncSleepDelay();
            SetModulation();
            syncSleepDelay();
        }

        /// <summary>
        /// Treats the text as a hex bit count and pads the mask with '0' up to the whole bytes it
        /// needs; for example, "6" is padded to "60", which is 96 bits, so the mask is padded to 24
        /// hex characters. A longer mask is never cut.
        /// </summary>
        private void txtSelectMaskLen_TextChanged(object sender, EventArgs e)
        {
            byte iMaskLen = ConvertData.HexStringToByteArray(txtSelectMaskLen.Text.PadRight(2, '0'))[0];
            int real_len = iMaskLen >> 3;
            int bits_len = iMaskLen;
            bits_len -= real_len << 3;
            if (bits_len != 0) { real_len += 1; }
            txtSelectMask.Text = txtSelectMask.Text.PadRight(real_len * 2, '0');
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base
            // class release the rest.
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
            this.grbModulation = new System.Windows.Forms.GroupBox();
            this.pnlGain1 = new System.Windows.Forms.Panel();
            this.lblIFAmpGain = new System.Windows.Forms.Label();
            this.lblMixerGain = new System.Windows.Forms.Label();
            this.cmbIFAmpGain = new System.Windows.Forms.ComboBox();
            this.cmbMixerGain = new System.Windows.Forms.ComboBox();
            this.txtSignalThreshold = new System.Windows.Forms.TextBox();
            this.lblSignalThreshold = new System.Windows.Forms.Label();
            this.pnlGain0 = new System.Windows.Forms.Panel();
            this.lblModulation = new System.Windows.Forms.Label();
            this.cmbModulation = new System.Windows.Forms.ComboBox();
            this.grbFTC = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkModulation = new System.Windows.Forms.CheckBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.grbRFRegion = new System.Windows.Forms.GroupBox();
            this.pnlRFTable = new System.Windows.Forms.Panel();
            this.pnlOri = new System.Windows.Forms.Panel();
            this.lvwTableOri = new System.Windows.Forms.ListView();
            this.colNum = new System.Windows.Forms.ColumnHeader();
            this.colFreq = new System.Windows.Forms.ColumnHeader();
            this.lblOriRegionValue = new System.Windows.Forms.Label();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.pnlSymbol = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOriRegion = new System.Windows.Forms.Label();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.lvwTableNew = new System.Windows.Forms.ListView();
            this.colNumNew = new System.Windows.Forms.ColumnHeader();
            this.colFreqNew = new System.Windows.Forms.ColumnHeader();
            this.lblNewRegionValue = new System.Windows.Forms.Label();
            this.btnMoveAll = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNewRegion = new System.Windows.Forms.Label();
            this.pnlRegion = new System.Windows.Forms.Panel();
            this.lblRegionFreq = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnRegionTable = new System.Windows.Forms.Button();
            this.pnlPublicButton = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbQuery = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSetQuery = new System.Windows.Forms.Button();
            this.btnGetQuery = new System.Windows.Forms.Button();
            this.cmbQueryQ = new System.Windows.Forms.ComboBox();
            this.lblQueryQ = new System.Windows.Forms.Label();
            this.cmbQueryTarget = new System.Windows.Forms.ComboBox();
            this.lblQueryTarget = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbQuerySession = new System.Windows.Forms.ComboBox();
            this.lblQuerySession = new System.Windows.Forms.Label();
            this.cmbQuerySel = new System.Windows.Forms.ComboBox();
            this.lblQuerySel = new System.Windows.Forms.Label();
            this.cmbQueryTRext = new System.Windows.Forms.ComboBox();
            this.lblQueryTRext = new System.Windows.Forms.Label();
            this.cmbQueryM = new System.Windows.Forms.ComboBox();
            this.lblQueryM = new System.Windows.Forms.Label();
            this.cmbQueryDR = new System.Windows.Forms.ComboBox();
            this.lblQueryDR = new System.Windows.Forms.Label();
            this.grbSelect = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnChangeSelect = new System.Windows.Forms.Button();
            this.txtSelectMask = new System.Windows.Forms.TextBox();
            this.btnSetSelect = new System.Windows.Forms.Button();
            this.btnGetSelect = new System.Windows.Forms.Button();
            this.lblSelectMask = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtSelectMaskLen = new System.Windows.Forms.TextBox();
            this.lblSelectMaskLen = new System.Windows.Forms.Label();
            this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblSelectPointer = new System.Windows.Forms.Label();
            this.cmbSelectMemBank = new System.Windows.Forms.ComboBox();
            this.lblSelectMemBank = new System.Windows.Forms.Label();
            this.cmbSelectAction = new System.Windows.Forms.ComboBox();
            this.lblSelectAction = new System.Windows.Forms.Label();
            this.cmbSelectTarget = new System.Windows.Forms.ComboBox();
            this.lblSelectTarget = new System.Windows.Forms.Label();
            this.grbFHLBT = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGetFhLbt = new System.Windows.Forms.Button();
            this.chkCW = new System.Windows.Forms.CheckBox();
            this.btnSetFhLbt = new System.Windows.Forms.Button();
            this.txtLbtRfLevel = new System.Windows.Forms.TextBox();
            this.lblLbtRfLevel = new System.Windows.Forms.Label();
            this.txtIdleTime = new System.Windows.Forms.TextBox();
            this.lblIdleTime = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCwSenseTime = new System.Windows.Forms.TextBox();
            this.lblCwSenseTime = new System.Windows.Forms.Label();
            this.chkFH = new System.Windows.Forms.CheckBox();
            this.chkLBT = new System.Windows.Forms.CheckBox();
            this.lblReadTime = new System.Windows.Forms.Label();
            this.txtReadTime = new System.Windows.Forms.TextBox();
            this.grbReaderMode = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtReaderMode = new System.Windows.Forms.TextBox();
            this.btnGetReaderMode = new System.Windows.Forms.Button();
            this.btnSetReaderMode = new System.Windows.Forms.Button();
            this.lblReaderMode = new System.Windows.Forms.Label();
            this.cmbReaderMode = new System.Windows.Forms.ComboBox();
            this.grbModulation.SuspendLayout();
            this.pnlGain1.SuspendLayout();
            this.pnlGain0.SuspendLayout();
            this.grbFTC.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbRFRegion.SuspendLayout();
            this.pnlRFTable.SuspendLayout();
            this.pnlOri.SuspendLayout();
            this.pnlSymbol.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlRegion.SuspendLayout();
            this.pnlPublicButton.SuspendLayout();
            this.grbQuery.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grbSelect.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.grbFHLBT.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.grbReaderMode.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbModulation
            // 
            this.grbModulation.AutoSize = true;
            this.grbModulation.Controls.Add(this.pnlGain1);
            this.grbModulation.Controls.Add(this.pnlGain0);
            this.grbModulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbModulation.Location = new System.Drawing.Point(0, 284);
            this.grbModulation.Name = "grbModulation";
            this.grbModulation.Size = new System.Drawing.Size(820, 82);
            this.grbModulation.TabIndex = 9;
            this.grbModulation.TabStop = false;
            this.grbModulation.Text = "RF Modulation Control";
            this.grbModulation.Visible = false;
            // 
            // pnlGain1
            // 
            this.pnlGain1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGain1.Controls.Add(this.lblIFAmpGain);
            this.pnlGain1.Controls.Add(this.lblMixerGain);
            this.pnlGain1.Controls.Add(this.cmbIFAmpGain);
            this.pnlGain1.Controls.Add(this.cmbMixerGain);
            this.pnlGain1.Controls.Add(this.txtSignalThreshold);
            this.pnlGain1.Controls.Add(this.lblSignalThreshold);
            this.pnlGain1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGain1.Location = new System.Drawing.Point(3, 49);
            this.pnlGain1.Name = "pnlGain1";
            this.pnlGain1.Size = new System.Drawing.Size(814, 30);
            this.pnlGain1.TabIndex = 137;
            // 
            // lblIFAmpGain
            // 
            this.lblIFAmpGain.AutoSize = true;
            this.lblIFAmpGain.Location = new System.Drawing.Point(242, 6);
            this.lblIFAmpGain.Name = "lblIFAmpGain";
            this.lblIFAmpGain.Size = new System.Drawing.Size(74, 17);
            this.lblIFAmpGain.TabIndex = 132;
            this.lblIFAmpGain.Text = "IFAmpGain:";
            this.lblIFAmpGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMixerGain
            // 
            this.lblMixerGain.AutoSize = true;
            this.lblMixerGain.Location = new System.Drawing.Point(8, 6);
            this.lblMixerGain.Name = "lblMixerGain";
            this.lblMixerGain.Size = new System.Drawing.Size(70, 17);
            this.lblMixerGain.TabIndex = 2;
            this.lblMixerGain.Text = "MixerGain:";
            this.lblMixerGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbIFAmpGain.Location = new System.Drawing.Point(364, 3);
            this.cmbIFAmpGain.Name = "cmbIFAmpGain";
            this.cmbIFAmpGain.Size = new System.Drawing.Size(96, 25);
            this.cmbIFAmpGain.TabIndex = 133;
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
            this.cmbMixerGain.Location = new System.Drawing.Point(130, 2);
            this.cmbMixerGain.Name = "cmbMixerGain";
            this.cmbMixerGain.Size = new System.Drawing.Size(96, 25);
            this.cmbMixerGain.TabIndex = 131;
            // 
            // txtSignalThreshold
            // 
            this.txtSignalThreshold.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSignalThreshold.Location = new System.Drawing.Point(594, 3);
            this.txtSignalThreshold.MaxLength = 4;
            this.txtSignalThreshold.Name = "txtSignalThreshold";
            this.txtSignalThreshold.Size = new System.Drawing.Size(64, 23);
            this.txtSignalThreshold.TabIndex = 135;
            this.txtSignalThreshold.Text = "01B0";
            this.txtSignalThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSignalThreshold
            // 
            this.lblSignalThreshold.AutoSize = true;
            this.lblSignalThreshold.Location = new System.Drawing.Point(476, 6);
            this.lblSignalThreshold.Name = "lblSignalThreshold";
            this.lblSignalThreshold.Size = new System.Drawing.Size(104, 17);
            this.lblSignalThreshold.TabIndex = 134;
            this.lblSignalThreshold.Text = "SignalThreshold:";
            this.lblSignalThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlGain0
            // 
            this.pnlGain0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGain0.Controls.Add(this.lblModulation);
            this.pnlGain0.Controls.Add(this.cmbModulation);
            this.pnlGain0.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGain0.Location = new System.Drawing.Point(3, 19);
            this.pnlGain0.Name = "pnlGain0";
            this.pnlGain0.Size = new System.Drawing.Size(814, 30);
            this.pnlGain0.TabIndex = 136;
            // 
            // lblModulation
            // 
            this.lblModulation.AutoSize = true;
            this.lblModulation.Location = new System.Drawing.Point(8, 6);
            this.lblModulation.Name = "lblModulation";
            this.lblModulation.Size = new System.Drawing.Size(78, 17);
            this.lblModulation.TabIndex = 0;
            this.lblModulation.Text = "Modulation:";
            this.lblModulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbModulation
            // 
            this.cmbModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModulation.FormattingEnabled = true;
            this.cmbModulation.Items.AddRange(new object[] {
            "00-High Sensitivity",
            "01-Dense Reader",
            "FF-Custom"});
            this.cmbModulation.Location = new System.Drawing.Point(130, 2);
            this.cmbModulation.Name = "cmbModulation";
            this.cmbModulation.Size = new System.Drawing.Size(96, 25);
            this.cmbModulation.TabIndex = 87;
            this.cmbModulation.SelectedIndexChanged += new System.EventHandler(this.cmbModulation_SelectedIndexChanged);
            // 
            // grbFTC
            // 
            this.grbFTC.Controls.Add(this.panel2);
            this.grbFTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFTC.Location = new System.Drawing.Point(0, 232);
            this.grbFTC.Name = "grbFTC";
            this.grbFTC.Size = new System.Drawing.Size(820, 52);
            this.grbFTC.TabIndex = 8;
            this.grbFTC.TabStop = false;
            this.grbFTC.Text = "RF Transmitter Control";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkModulation);
            this.panel2.Controls.Add(this.lblTxPwr);
            this.panel2.Controls.Add(this.cmbTxPwr);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(814, 30);
            this.panel2.TabIndex = 13;
            // 
            // chkModulation
            // 
            this.chkModulation.AutoSize = true;
            this.chkModulation.Location = new System.Drawing.Point(232, 5);
            this.chkModulation.Name = "chkModulation";
            this.chkModulation.Size = new System.Drawing.Size(131, 21);
            this.chkModulation.TabIndex = 2;
            this.chkModulation.Text = "Alone Modulation";
            this.chkModulation.UseVisualStyleBackColor = true;
            this.chkModulation.Visible = false;
            this.chkModulation.CheckedChanged += new System.EventHandler(this.chkModulation_CheckedChanged);
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(8, 6);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
            this.lblTxPwr.TabIndex = 0;
            this.lblTxPwr.Text = "Out Power:";
            this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbTxPwr.Location = new System.Drawing.Point(130, 2);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(96, 25);
            this.cmbTxPwr.TabIndex = 1;
            this.cmbTxPwr.SelectedIndexChanged += new System.EventHandler(this.cmbTxPwr_SelectedIndexChanged);
            // 
            // grbRFRegion
            // 
            this.grbRFRegion.AutoSize = true;
            this.grbRFRegion.Controls.Add(this.pnlRFTable);
            this.grbRFRegion.Controls.Add(this.pnlRegion);
            this.grbRFRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbRFRegion.Location = new System.Drawing.Point(0, 0);
            this.grbRFRegion.Name = "grbRFRegion";
            this.grbRFRegion.Size = new System.Drawing.Size(820, 232);
            this.grbRFRegion.TabIndex = 7;
            this.grbRFRegion.TabStop = false;
            this.grbRFRegion.Text = "RF Region";
            // 
            // pnlRFTable
            // 
            this.pnlRFTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRFTable.Controls.Add(this.pnlOri);
            this.pnlRFTable.Controls.Add(this.pnlSymbol);
            this.pnlRFTable.Controls.Add(this.pnlNew);
            this.pnlRFTable.Controls.Add(this.panel1);
            this.pnlRFTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRFTable.Location = new System.Drawing.Point(3, 49);
            this.pnlRFTable.Name = "pnlRFTable";
            this.pnlRFTable.Size = new System.Drawing.Size(814, 180);
            this.pnlRFTable.TabIndex = 13;
            this.pnlRFTable.Visible = false;
            // 
            // pnlOri
            // 
            this.pnlOri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOri.Controls.Add(this.lvwTableOri);
            this.pnlOri.Controls.Add(this.lblOriRegionValue);
            this.pnlOri.Controls.Add(this.btnClearAll);
            this.pnlOri.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOri.Location = new System.Drawing.Point(450, 0);
            this.pnlOri.Name = "pnlOri";
            this.pnlOri.Size = new System.Drawing.Size(190, 178);
            this.pnlOri.TabIndex = 2;
            // 
            // lvwTableOri
            // 
            this.lvwTableOri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwTableOri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNum,
            this.colFreq});
            this.lvwTableOri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwTableOri.FullRowSelect = true;
            this.lvwTableOri.HideSelection = false;
            this.lvwTableOri.Location = new System.Drawing.Point(0, 17);
            this.lvwTableOri.MultiSelect = false;
            this.lvwTableOri.Name = "lvwTableOri";
            this.lvwTableOri.Size = new System.Drawing.Size(188, 129);
            this.lvwTableOri.TabIndex = 13;
            this.lvwTableOri.UseCompatibleStateImageBehavior = false;
            this.lvwTableOri.View = System.Windows.Forms.View.Details;
            // 
            // colNum
            // 
            this.colNum.Text = "Num.";
            this.colNum.Width = 50;
            // 
            // colFreq
            // 
            this.colFreq.Text = "Frequency";
            this.colFreq.Width = 120;
            // 
            // lblOriRegionValue
            // 
            this.lblOriRegionValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOriRegionValue.Location = new System.Drawing.Point(0, 0);
            this.lblOriRegionValue.Name = "lblOriRegionValue";
            this.lblOriRegionValue.Size = new System.Drawing.Size(188, 17);
            this.lblOriRegionValue.TabIndex = 14;
            this.lblOriRegionValue.Text = "Modulation:";
            this.lblOriRegionValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClearAll
            // 
            this.btnClearAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClearAll.Location = new System.Drawing.Point(0, 146);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(188, 30);
            this.btnClearAll.TabIndex = 18;
            this.btnClearAll.Text = "Clear";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // pnlSymbol
            // 
            this.pnlSymbol.Controls.Add(this.label1);
            this.pnlSymbol.Controls.Add(this.lblOriRegion);
            this.pnlSymbol.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSymbol.Location = new System.Drawing.Point(320, 0);
            this.pnlSymbol.Name = "pnlSymbol";
            this.pnlSymbol.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSymbol.Size = new System.Drawing.Size(130, 178);
            this.pnlSymbol.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 63);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(124, 30);
            this.label1.TabIndex = 17;
            this.label1.Tag = "LOCKFONT";
            this.label1.Text = ">>";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblOriRegion
            // 
            this.lblOriRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOriRegion.Location = new System.Drawing.Point(3, 3);
            this.lblOriRegion.Name = "lblOriRegion";
            this.lblOriRegion.Size = new System.Drawing.Size(124, 60);
            this.lblOriRegion.TabIndex = 16;
            this.lblOriRegion.Text = "Ori Standard:";
            this.lblOriRegion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlNew
            // 
            this.pnlNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNew.Controls.Add(this.lvwTableNew);
            this.pnlNew.Controls.Add(this.lblNewRegionValue);
            this.pnlNew.Controls.Add(this.btnMoveAll);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNew.Location = new System.Drawing.Point(130, 0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(190, 178);
            this.pnlNew.TabIndex = 4;
            // 
            // lvwTableNew
            // 
            this.lvwTableNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwTableNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNumNew,
            this.colFreqNew});
            this.lvwTableNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwTableNew.FullRowSelect = true;
            this.lvwTableNew.HideSelection = false;
            this.lvwTableNew.Location = new System.Drawing.Point(0, 17);
            this.lvwTableNew.MultiSelect = false;
            this.lvwTableNew.Name = "lvwTableNew";
            this.lvwTableNew.Size = new System.Drawing.Size(188, 129);
            this.lvwTableNew.TabIndex = 14;
            this.lvwTableNew.UseCompatibleStateImageBehavior = false;
            this.lvwTableNew.View = System.Windows.Forms.View.Details;
            this.lvwTableNew.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwTableNew_MouseDoubleClick);
            // 
            // colNumNew
            // 
            this.colNumNew.Text = "Num.";
            this.colNumNew.Width = 50;
            // 
            // colFreqNew
            // 
            this.colFreqNew.Text = "Frequency";
            this.colFreqNew.Width = 120;
            // 
            // lblNewRegionValue
            // 
            this.lblNewRegionValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNewRegionValue.Location = new System.Drawing.Point(0, 0);
            this.lblNewRegionValue.Name = "lblNewRegionValue";
            this.lblNewRegionValue.Size = new System.Drawing.Size(188, 17);
            this.lblNewRegionValue.TabIndex = 15;
            this.lblNewRegionValue.Text = "Modulation:";
            this.lblNewRegionValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMoveAll
            // 
            this.btnMoveAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMoveAll.Location = new System.Drawing.Point(0, 146);
            this.btnMoveAll.Name = "btnMoveAll";
            this.btnMoveAll.Size = new System.Drawing.Size(188, 30);
            this.btnMoveAll.TabIndex = 18;
            this.btnMoveAll.Text = "All>>";
            this.btnMoveAll.UseVisualStyleBackColor = true;
            this.btnMoveAll.Click += new System.EventHandler(this.btnMoveAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNewRegion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(130, 178);
            this.panel1.TabIndex = 5;
            // 
            // lblNewRegion
            // 
            this.lblNewRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNewRegion.Location = new System.Drawing.Point(3, 3);
            this.lblNewRegion.Name = "lblNewRegion";
            this.lblNewRegion.Size = new System.Drawing.Size(124, 60);
            this.lblNewRegion.TabIndex = 16;
            this.lblNewRegion.Text = "New Standard:";
            this.lblNewRegion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlRegion
            // 
            this.pnlRegion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegion.Controls.Add(this.lblRegionFreq);
            this.pnlRegion.Controls.Add(this.lblRegion);
            this.pnlRegion.Controls.Add(this.cmbRegion);
            this.pnlRegion.Controls.Add(this.btnRegionTable);
            this.pnlRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegion.Location = new System.Drawing.Point(3, 19);
            this.pnlRegion.Name = "pnlRegion";
            this.pnlRegion.Size = new System.Drawing.Size(814, 30);
            this.pnlRegion.TabIndex = 12;
            // 
            // lblRegionFreq
            // 
            this.lblRegionFreq.AutoSize = true;
            this.lblRegionFreq.Location = new System.Drawing.Point(303, 6);
            this.lblRegionFreq.Name = "lblRegionFreq";
            this.lblRegionFreq.Size = new System.Drawing.Size(49, 17);
            this.lblRegionFreq.TabIndex = 11;
            this.lblRegionFreq.Text = "Region";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(8, 6);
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
            "CHN900",
            "CHN800",
            "USA",
            "EUR",
            "KOREA"});
            this.cmbRegion.Location = new System.Drawing.Point(130, 2);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(96, 25);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnRegionTable
            // 
            this.btnRegionTable.Location = new System.Drawing.Point(232, 0);
            this.btnRegionTable.Name = "btnRegionTable";
            this.btnRegionTable.Size = new System.Drawing.Size(58, 28);
            this.btnRegionTable.TabIndex = 10;
            this.btnRegionTable.Text = "Table";
            this.btnRegionTable.UseVisualStyleBackColor = true;
            this.btnRegionTable.Click += new System.EventHandler(this.btnRegionTable_Click);
            // 
            // pnlPublicButton
            // 
            this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDefAll);
            this.pnlPublicButton.Controls.Add(this.btnSetAll);
            this.pnlPublicButton.Controls.Add(this.btnGetAll);
            this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPublicButton.Location = new System.Drawing.Point(0, 989);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new System.Drawing.Size(820, 42);
            this.pnlPublicButton.TabIndex = 14;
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
            // grbQuery
            // 
            this.grbQuery.Controls.Add(this.panel5);
            this.grbQuery.Controls.Add(this.panel6);
            this.grbQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbQuery.Location = new System.Drawing.Point(0, 366);
            this.grbQuery.Name = "grbQuery";
            this.grbQuery.Size = new System.Drawing.Size(820, 82);
            this.grbQuery.TabIndex = 15;
            this.grbQuery.TabStop = false;
            this.grbQuery.Text = "Query Settings";
            this.grbQuery.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnSetQuery);
            this.panel5.Controls.Add(this.btnGetQuery);
            this.panel5.Controls.Add(this.cmbQueryQ);
            this.panel5.Controls.Add(this.lblQueryQ);
            this.panel5.Controls.Add(this.cmbQueryTarget);
            this.panel5.Controls.Add(this.lblQueryTarget);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 49);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel5.Size = new System.Drawing.Size(814, 30);
            this.panel5.TabIndex = 137;
            // 
            // btnSetQuery
            // 
            this.btnSetQuery.Location = new System.Drawing.Point(390, 0);
            this.btnSetQuery.Name = "btnSetQuery";
            this.btnSetQuery.Size = new System.Drawing.Size(80, 28);
            this.btnSetQuery.TabIndex = 137;
            this.btnSetQuery.Text = "Set Query";
            this.btnSetQuery.UseVisualStyleBackColor = true;
            this.btnSetQuery.Click += new System.EventHandler(this.btnSetQuery_Click);
            // 
            // btnGetQuery
            // 
            this.btnGetQuery.Location = new System.Drawing.Point(280, 0);
            this.btnGetQuery.Name = "btnGetQuery";
            this.btnGetQuery.Size = new System.Drawing.Size(80, 28);
            this.btnGetQuery.TabIndex = 136;
            this.btnGetQuery.Text = "Get Query";
            this.btnGetQuery.UseVisualStyleBackColor = true;
            this.btnGetQuery.Click += new System.EventHandler(this.btnGetQuery_Click);
            // 
            // cmbQueryQ
            // 
            this.cmbQueryQ.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQueryQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryQ.FormattingEnabled = true;
            this.cmbQueryQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cmbQueryQ.Location = new System.Drawing.Point(190, 2);
            this.cmbQueryQ.Name = "cmbQueryQ";
            this.cmbQueryQ.Size = new System.Drawing.Size(70, 25);
            this.cmbQueryQ.TabIndex = 135;
            // 
            // lblQueryQ
            // 
            this.lblQueryQ.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQueryQ.Location = new System.Drawing.Point(130, 2);
            this.lblQueryQ.Name = "lblQueryQ";
            this.lblQueryQ.Size = new System.Drawing.Size(60, 26);
            this.lblQueryQ.TabIndex = 134;
            this.lblQueryQ.Text = "Q=";
            this.lblQueryQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbQueryTarget
            // 
            this.cmbQueryTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQueryTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryTarget.FormattingEnabled = true;
            this.cmbQueryTarget.Items.AddRange(new object[] {
            "A",
            "B"});
            this.cmbQueryTarget.Location = new System.Drawing.Point(60, 2);
            this.cmbQueryTarget.Name = "cmbQueryTarget";
            this.cmbQueryTarget.Size = new System.Drawing.Size(70, 25);
            this.cmbQueryTarget.TabIndex = 133;
            // 
            // lblQueryTarget
            // 
            this.lblQueryTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQueryTarget.Location = new System.Drawing.Point(0, 2);
            this.lblQueryTarget.Name = "lblQueryTarget";
            this.lblQueryTarget.Size = new System.Drawing.Size(60, 26);
            this.lblQueryTarget.TabIndex = 132;
            this.lblQueryTarget.Text = "Target=";
            this.lblQueryTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.cmbQuerySession);
            this.panel6.Controls.Add(this.lblQuerySession);
            this.panel6.Controls.Add(this.cmbQuerySel);
            this.panel6.Controls.Add(this.lblQuerySel);
            this.panel6.Controls.Add(this.cmbQueryTRext);
            this.panel6.Controls.Add(this.lblQueryTRext);
            this.panel6.Controls.Add(this.cmbQueryM);
            this.panel6.Controls.Add(this.lblQueryM);
            this.panel6.Controls.Add(this.cmbQueryDR);
            this.panel6.Controls.Add(this.lblQueryDR);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 19);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel6.Size = new System.Drawing.Size(814, 30);
            this.panel6.TabIndex = 136;
            // 
            // cmbQuerySession
            // 
            this.cmbQuerySession.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQuerySession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuerySession.FormattingEnabled = true;
            this.cmbQuerySession.Items.AddRange(new object[] {
            "S0",
            "S1",
            "S2",
            "S3"});
            this.cmbQuerySession.Location = new System.Drawing.Point(590, 2);
            this.cmbQuerySession.Name = "cmbQuerySession";
            this.cmbQuerySession.Size = new System.Drawing.Size(70, 25);
            this.cmbQuerySession.TabIndex = 137;
            // 
            // lblQuerySession
            // 
            this.lblQuerySession.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQuerySession.Location = new System.Drawing.Point(520, 2);
            this.lblQuerySession.Name = "lblQuerySession";
            this.lblQuerySession.Size = new System.Drawing.Size(70, 26);
            this.lblQuerySession.TabIndex = 136;
            this.lblQuerySession.Text = "Session=";
            this.lblQuerySession.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbQuerySel
            // 
            this.cmbQuerySel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQuerySel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuerySel.FormattingEnabled = true;
            this.cmbQuerySel.Items.AddRange(new object[] {
            "ALL(00)",
            "ALL(01)",
            "~SL(10)",
            "SL(11)"});
            this.cmbQuerySel.Location = new System.Drawing.Point(450, 2);
            this.cmbQuerySel.Name = "cmbQuerySel";
            this.cmbQuerySel.Size = new System.Drawing.Size(70, 25);
            this.cmbQuerySel.TabIndex = 135;
            // 
            // lblQuerySel
            // 
            this.lblQuerySel.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQuerySel.Location = new System.Drawing.Point(390, 2);
            this.lblQuerySel.Name = "lblQuerySel";
            this.lblQuerySel.Size = new System.Drawing.Size(60, 26);
            this.lblQuerySel.TabIndex = 134;
            this.lblQuerySel.Text = "Sel=";
            this.lblQuerySel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbQueryTRext
            // 
            this.cmbQueryTRext.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQueryTRext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryTRext.FormattingEnabled = true;
            this.cmbQueryTRext.Items.AddRange(new object[] {
            "NoPilot",
            "UsePilot"});
            this.cmbQueryTRext.Location = new System.Drawing.Point(320, 2);
            this.cmbQueryTRext.Name = "cmbQueryTRext";
            this.cmbQueryTRext.Size = new System.Drawing.Size(70, 25);
            this.cmbQueryTRext.TabIndex = 133;
            // 
            // lblQueryTRext
            // 
            this.lblQueryTRext.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQueryTRext.Location = new System.Drawing.Point(260, 2);
            this.lblQueryTRext.Name = "lblQueryTRext";
            this.lblQueryTRext.Size = new System.Drawing.Size(60, 26);
            this.lblQueryTRext.TabIndex = 132;
            this.lblQueryTRext.Text = "TRext=";
            this.lblQueryTRext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbQueryM
            // 
            this.cmbQueryM.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQueryM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryM.FormattingEnabled = true;
            this.cmbQueryM.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8"});
            this.cmbQueryM.Location = new System.Drawing.Point(190, 2);
            this.cmbQueryM.Name = "cmbQueryM";
            this.cmbQueryM.Size = new System.Drawing.Size(70, 25);
            this.cmbQueryM.TabIndex = 131;
            // 
            // lblQueryM
            // 
            this.lblQueryM.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQueryM.Location = new System.Drawing.Point(130, 2);
            this.lblQueryM.Name = "lblQueryM";
            this.lblQueryM.Size = new System.Drawing.Size(60, 26);
            this.lblQueryM.TabIndex = 2;
            this.lblQueryM.Text = "M=";
            this.lblQueryM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbQueryDR
            // 
            this.cmbQueryDR.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbQueryDR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryDR.FormattingEnabled = true;
            this.cmbQueryDR.Items.AddRange(new object[] {
            "8",
            "64/3"});
            this.cmbQueryDR.Location = new System.Drawing.Point(60, 2);
            this.cmbQueryDR.Name = "cmbQueryDR";
            this.cmbQueryDR.Size = new System.Drawing.Size(70, 25);
            this.cmbQueryDR.TabIndex = 87;
            // 
            // lblQueryDR
            // 
            this.lblQueryDR.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQueryDR.Location = new System.Drawing.Point(0, 2);
            this.lblQueryDR.Name = "lblQueryDR";
            this.lblQueryDR.Size = new System.Drawing.Size(60, 26);
            this.lblQueryDR.TabIndex = 0;
            this.lblQueryDR.Text = "DR=";
            this.lblQueryDR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbSelect
            // 
            this.grbSelect.Controls.Add(this.panel7);
            this.grbSelect.Controls.Add(this.panel8);
            this.grbSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSelect.Location = new System.Drawing.Point(0, 448);
            this.grbSelect.Name = "grbSelect";
            this.grbSelect.Size = new System.Drawing.Size(820, 82);
            this.grbSelect.TabIndex = 16;
            this.grbSelect.TabStop = false;
            this.grbSelect.Text = "Select Settings";
            this.grbSelect.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btnChangeSelect);
            this.panel7.Controls.Add(this.txtSelectMask);
            this.panel7.Controls.Add(this.btnSetSelect);
            this.panel7.Controls.Add(this.btnGetSelect);
            this.panel7.Controls.Add(this.lblSelectMask);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 49);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel7.Size = new System.Drawing.Size(814, 30);
            this.panel7.TabIndex = 137;
            // 
            // btnChangeSelect
            // 
            this.btnChangeSelect.Location = new System.Drawing.Point(501, 1);
            this.btnChangeSelect.Name = "btnChangeSelect";
            this.btnChangeSelect.Size = new System.Drawing.Size(80, 28);
            this.btnChangeSelect.TabIndex = 139;
            this.btnChangeSelect.Text = "Chg Select";
            this.btnChangeSelect.UseVisualStyleBackColor = true;
            this.btnChangeSelect.Click += new System.EventHandler(this.btnChangeSelect_Click);
            // 
            // txtSelectMask
            // 
            this.txtSelectMask.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSelectMask.Font = new System.Drawing.Font("Arial", 10F);
            this.txtSelectMask.Location = new System.Drawing.Point(60, 2);
            this.txtSelectMask.MaxLength = 24;
            this.txtSelectMask.Name = "txtSelectMask";
            this.txtSelectMask.Size = new System.Drawing.Size(214, 23);
            this.txtSelectMask.TabIndex = 138;
            this.txtSelectMask.TabStop = false;
            // 
            // btnSetSelect
            // 
            this.btnSetSelect.Location = new System.Drawing.Point(390, 1);
            this.btnSetSelect.Name = "btnSetSelect";
            this.btnSetSelect.Size = new System.Drawing.Size(80, 28);
            this.btnSetSelect.TabIndex = 137;
            this.btnSetSelect.Text = "Set Select";
            this.btnSetSelect.UseVisualStyleBackColor = true;
            this.btnSetSelect.Click += new System.EventHandler(this.btnSetSelect_Click);
            // 
            // btnGetSelect
            // 
            this.btnGetSelect.Location = new System.Drawing.Point(280, 1);
            this.btnGetSelect.Name = "btnGetSelect";
            this.btnGetSelect.Size = new System.Drawing.Size(80, 28);
            this.btnGetSelect.TabIndex = 136;
            this.btnGetSelect.Text = "Get Select";
            this.btnGetSelect.UseVisualStyleBackColor = true;
            this.btnGetSelect.Click += new System.EventHandler(this.btnGetSelect_Click);
            // 
            // lblSelectMask
            // 
            this.lblSelectMask.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelectMask.Location = new System.Drawing.Point(0, 2);
            this.lblSelectMask.Name = "lblSelectMask";
            this.lblSelectMask.Size = new System.Drawing.Size(60, 26);
            this.lblSelectMask.TabIndex = 132;
            this.lblSelectMask.Text = "Mask=";
            this.lblSelectMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.txtSelectMaskLen);
            this.panel8.Controls.Add(this.lblSelectMaskLen);
            this.panel8.Controls.Add(this.ftxtAccessPwd);
            this.panel8.Controls.Add(this.lblSelectPointer);
            this.panel8.Controls.Add(this.cmbSelectMemBank);
            this.panel8.Controls.Add(this.lblSelectMemBank);
            this.panel8.Controls.Add(this.cmbSelectAction);
            this.panel8.Controls.Add(this.lblSelectAction);
            this.panel8.Controls.Add(this.cmbSelectTarget);
            this.panel8.Controls.Add(this.lblSelectTarget);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 19);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel8.Size = new System.Drawing.Size(814, 30);
            this.panel8.TabIndex = 136;
            // 
            // txtSelectMaskLen
            // 
            this.txtSelectMaskLen.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSelectMaskLen.Font = new System.Drawing.Font("Arial", 10F);
            this.txtSelectMaskLen.Location = new System.Drawing.Point(626, 2);
            this.txtSelectMaskLen.MaxLength = 2;
            this.txtSelectMaskLen.Name = "txtSelectMaskLen";
            this.txtSelectMaskLen.Size = new System.Drawing.Size(32, 23);
            this.txtSelectMaskLen.TabIndex = 139;
            this.txtSelectMaskLen.TabStop = false;
            this.txtSelectMaskLen.Text = "60";
            this.txtSelectMaskLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSelectMaskLen.TextChanged += new System.EventHandler(this.txtSelectMaskLen_TextChanged);
            // 
            // lblSelectMaskLen
            // 
            this.lblSelectMaskLen.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelectMaskLen.Location = new System.Drawing.Point(546, 2);
            this.lblSelectMaskLen.Name = "lblSelectMaskLen";
            this.lblSelectMaskLen.Size = new System.Drawing.Size(80, 26);
            this.lblSelectMaskLen.TabIndex = 136;
            this.lblSelectMaskLen.Text = "MaskLen=";
            this.lblSelectMaskLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ftxtAccessPwd
            // 
            this.ftxtAccessPwd.Dock = System.Windows.Forms.DockStyle.Left;
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HHHHHHHH";
            this.ftxtAccessPwd.Location = new System.Drawing.Point(450, 2);
            this.ftxtAccessPwd.MaxLength = 8;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexString;
            this.ftxtAccessPwd.TabIndex = 135;
            this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSelectPointer
            // 
            this.lblSelectPointer.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelectPointer.Location = new System.Drawing.Point(390, 2);
            this.lblSelectPointer.Name = "lblSelectPointer";
            this.lblSelectPointer.Size = new System.Drawing.Size(60, 26);
            this.lblSelectPointer.TabIndex = 134;
            this.lblSelectPointer.Text = "Sel=";
            this.lblSelectPointer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSelectMemBank
            // 
            this.cmbSelectMemBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSelectMemBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectMemBank.FormattingEnabled = true;
            this.cmbSelectMemBank.Items.AddRange(new object[] {
            "RFU",
            "EPC",
            "TID",
            "User"});
            this.cmbSelectMemBank.Location = new System.Drawing.Point(320, 2);
            this.cmbSelectMemBank.Name = "cmbSelectMemBank";
            this.cmbSelectMemBank.Size = new System.Drawing.Size(70, 25);
            this.cmbSelectMemBank.TabIndex = 133;
            // 
            // lblSelectMemBank
            // 
            this.lblSelectMemBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelectMemBank.Location = new System.Drawing.Point(260, 2);
            this.lblSelectMemBank.Name = "lblSelectMemBank";
            this.lblSelectMemBank.Size = new System.Drawing.Size(60, 26);
            this.lblSelectMemBank.TabIndex = 132;
            this.lblSelectMemBank.Text = "Mem=";
            this.lblSelectMemBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSelectAction
            // 
            this.cmbSelectAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSelectAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectAction.FormattingEnabled = true;
            this.cmbSelectAction.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.cmbSelectAction.Location = new System.Drawing.Point(190, 2);
            this.cmbSelectAction.Name = "cmbSelectAction";
            this.cmbSelectAction.Size = new System.Drawing.Size(70, 25);
            this.cmbSelectAction.TabIndex = 131;
            // 
            // lblSelectAction
            // 
            this.lblSelectAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelectAction.Location = new System.Drawing.Point(130, 2);
            this.lblSelectAction.Name = "lblSelectAction";
            this.lblSelectAction.Size = new System.Drawing.Size(60, 26);
            this.lblSelectAction.TabIndex = 2;
            this.lblSelectAction.Text = "Action=";
            this.lblSelectAction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSelectTarget
            // 
            this.cmbSelectTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSelectTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectTarget.FormattingEnabled = true;
            this.cmbSelectTarget.Items.AddRange(new object[] {
            "S0(000)",
            "S1(001)",
            "S2(010)",
            "S3(011)",
            "SL(100)",
            "RFU(101)",
            "RFU(110)",
            "RFU(111)"});
            this.cmbSelectTarget.Location = new System.Drawing.Point(60, 2);
            this.cmbSelectTarget.Name = "cmbSelectTarget";
            this.cmbSelectTarget.Size = new System.Drawing.Size(70, 25);
            this.cmbSelectTarget.TabIndex = 87;
            // 
            // lblSelectTarget
            // 
            this.lblSelectTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSelectTarget.Location = new System.Drawing.Point(0, 2);
            this.lblSelectTarget.Name = "lblSelectTarget";
            this.lblSelectTarget.Size = new System.Drawing.Size(60, 26);
            this.lblSelectTarget.TabIndex = 0;
            this.lblSelectTarget.Text = "Target=";
            this.lblSelectTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbFHLBT
            // 
            this.grbFHLBT.Controls.Add(this.panel9);
            this.grbFHLBT.Controls.Add(this.panel10);
            this.grbFHLBT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFHLBT.Location = new System.Drawing.Point(0, 530);
            this.grbFHLBT.Name = "grbFHLBT";
            this.grbFHLBT.Size = new System.Drawing.Size(820, 82);
            this.grbFHLBT.TabIndex = 17;
            this.grbFHLBT.TabStop = false;
            this.grbFHLBT.Text = "Frequency Hopping && Listen Before Talk Settings";
            this.grbFHLBT.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label19);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.btnGetFhLbt);
            this.panel9.Controls.Add(this.chkCW);
            this.panel9.Controls.Add(this.btnSetFhLbt);
            this.panel9.Controls.Add(this.txtLbtRfLevel);
            this.panel9.Controls.Add(this.lblLbtRfLevel);
            this.panel9.Controls.Add(this.txtIdleTime);
            this.panel9.Controls.Add(this.lblIdleTime);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 49);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel9.Size = new System.Drawing.Size(814, 30);
            this.panel9.TabIndex = 137;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(358, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 20);
            this.label19.TabIndex = 23;
            this.label19.Text = "dBm";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(156, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 20);
            this.label5.TabIndex = 20;
            this.label5.Text = "us";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetFhLbt
            // 
            this.btnGetFhLbt.Location = new System.Drawing.Point(523, -1);
            this.btnGetFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetFhLbt.Name = "btnGetFhLbt";
            this.btnGetFhLbt.Size = new System.Drawing.Size(58, 30);
            this.btnGetFhLbt.TabIndex = 24;
            this.btnGetFhLbt.Text = "Get";
            this.btnGetFhLbt.UseVisualStyleBackColor = true;
            this.btnGetFhLbt.Click += new System.EventHandler(this.btnGetFhLbt_Click);
            // 
            // chkCW
            // 
            this.chkCW.AutoSize = true;
            this.chkCW.Location = new System.Drawing.Point(412, 4);
            this.chkCW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCW.Name = "chkCW";
            this.chkCW.Size = new System.Drawing.Size(101, 21);
            this.chkCW.TabIndex = 17;
            this.chkCW.Text = "Use CW only";
            this.chkCW.UseVisualStyleBackColor = true;
            // 
            // btnSetFhLbt
            // 
            this.btnSetFhLbt.Location = new System.Drawing.Point(587, -1);
            this.btnSetFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetFhLbt.Name = "btnSetFhLbt";
            this.btnSetFhLbt.Size = new System.Drawing.Size(58, 30);
            this.btnSetFhLbt.TabIndex = 25;
            this.btnSetFhLbt.Text = "Set";
            this.btnSetFhLbt.UseVisualStyleBackColor = true;
            this.btnSetFhLbt.Click += new System.EventHandler(this.btnSetFhLbt_Click);
            // 
            // txtLbtRfLevel
            // 
            this.txtLbtRfLevel.Location = new System.Drawing.Point(307, 3);
            this.txtLbtRfLevel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtLbtRfLevel.Name = "txtLbtRfLevel";
            this.txtLbtRfLevel.Size = new System.Drawing.Size(45, 23);
            this.txtLbtRfLevel.TabIndex = 22;
            this.txtLbtRfLevel.Text = "-63.0";
            this.txtLbtRfLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLbtRfLevel
            // 
            this.lblLbtRfLevel.AutoSize = true;
            this.lblLbtRfLevel.Location = new System.Drawing.Point(201, 6);
            this.lblLbtRfLevel.Name = "lblLbtRfLevel";
            this.lblLbtRfLevel.Size = new System.Drawing.Size(83, 17);
            this.lblLbtRfLevel.TabIndex = 21;
            this.lblLbtRfLevel.Text = "LBT RF Level:";
            this.lblLbtRfLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIdleTime
            // 
            this.txtIdleTime.Location = new System.Drawing.Point(105, 3);
            this.txtIdleTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtIdleTime.Name = "txtIdleTime";
            this.txtIdleTime.Size = new System.Drawing.Size(45, 23);
            this.txtIdleTime.TabIndex = 19;
            this.txtIdleTime.Text = "100";
            this.txtIdleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIdleTime
            // 
            this.lblIdleTime.AutoSize = true;
            this.lblIdleTime.Location = new System.Drawing.Point(8, 6);
            this.lblIdleTime.Name = "lblIdleTime";
            this.lblIdleTime.Size = new System.Drawing.Size(65, 17);
            this.lblIdleTime.TabIndex = 18;
            this.lblIdleTime.Text = "Idle Time:";
            this.lblIdleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.label4);
            this.panel10.Controls.Add(this.txtCwSenseTime);
            this.panel10.Controls.Add(this.lblCwSenseTime);
            this.panel10.Controls.Add(this.chkFH);
            this.panel10.Controls.Add(this.chkLBT);
            this.panel10.Controls.Add(this.lblReadTime);
            this.panel10.Controls.Add(this.txtReadTime);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 19);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel10.Size = new System.Drawing.Size(814, 30);
            this.panel10.TabIndex = 136;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(358, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "us";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(156, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "us";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCwSenseTime
            // 
            this.txtCwSenseTime.Location = new System.Drawing.Point(307, 3);
            this.txtCwSenseTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtCwSenseTime.Name = "txtCwSenseTime";
            this.txtCwSenseTime.Size = new System.Drawing.Size(45, 23);
            this.txtCwSenseTime.TabIndex = 19;
            this.txtCwSenseTime.Text = "10";
            this.txtCwSenseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCwSenseTime
            // 
            this.lblCwSenseTime.AutoSize = true;
            this.lblCwSenseTime.Location = new System.Drawing.Point(201, 6);
            this.lblCwSenseTime.Name = "lblCwSenseTime";
            this.lblCwSenseTime.Size = new System.Drawing.Size(101, 17);
            this.lblCwSenseTime.TabIndex = 18;
            this.lblCwSenseTime.Text = "CW Sense Time:";
            this.lblCwSenseTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFH
            // 
            this.chkFH.AutoSize = true;
            this.chkFH.Location = new System.Drawing.Point(412, 4);
            this.chkFH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFH.Name = "chkFH";
            this.chkFH.Size = new System.Drawing.Size(141, 21);
            this.chkFH.TabIndex = 21;
            this.chkFH.Text = "Frequency Hopping";
            this.chkFH.UseVisualStyleBackColor = true;
            // 
            // chkLBT
            // 
            this.chkLBT.AutoSize = true;
            this.chkLBT.Location = new System.Drawing.Point(574, 4);
            this.chkLBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLBT.Name = "chkLBT";
            this.chkLBT.Size = new System.Drawing.Size(131, 21);
            this.chkLBT.TabIndex = 22;
            this.chkLBT.Text = "Listen Before Talk";
            this.chkLBT.UseVisualStyleBackColor = true;
            // 
            // lblReadTime
            // 
            this.lblReadTime.AutoSize = true;
            this.lblReadTime.Location = new System.Drawing.Point(8, 6);
            this.lblReadTime.Name = "lblReadTime";
            this.lblReadTime.Size = new System.Drawing.Size(73, 17);
            this.lblReadTime.TabIndex = 15;
            this.lblReadTime.Text = "Read Time:";
            this.lblReadTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReadTime
            // 
            this.txtReadTime.Location = new System.Drawing.Point(105, 3);
            this.txtReadTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtReadTime.Name = "txtReadTime";
            this.txtReadTime.Size = new System.Drawing.Size(45, 23);
            this.txtReadTime.TabIndex = 16;
            this.txtReadTime.Text = "400";
            this.txtReadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grbReaderMode
            // 
            this.grbReaderMode.Controls.Add(this.panel3);
            this.grbReaderMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbReaderMode.Location = new System.Drawing.Point(0, 612);
            this.grbReaderMode.Name = "grbReaderMode";
            this.grbReaderMode.Size = new System.Drawing.Size(820, 52);
            this.grbReaderMode.TabIndex = 19;
            this.grbReaderMode.TabStop = false;
            this.grbReaderMode.Text = "ReaderMode Control";
            this.grbReaderMode.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtReaderMode);
            this.panel3.Controls.Add(this.btnGetReaderMode);
            this.panel3.Controls.Add(this.btnSetReaderMode);
            this.panel3.Controls.Add(this.lblReaderMode);
            this.panel3.Controls.Add(this.cmbReaderMode);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(814, 30);
            this.panel3.TabIndex = 136;
            // 
            // txtReaderMode
            // 
            this.txtReaderMode.Location = new System.Drawing.Point(334, 3);
            this.txtReaderMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtReaderMode.MaxLength = 1;
            this.txtReaderMode.Name = "txtReaderMode";
            this.txtReaderMode.Size = new System.Drawing.Size(45, 23);
            this.txtReaderMode.TabIndex = 135;
            this.txtReaderMode.Text = "2";
            this.txtReaderMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGetReaderMode
            // 
            this.btnGetReaderMode.Location = new System.Drawing.Point(450, -1);
            this.btnGetReaderMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetReaderMode.Name = "btnGetReaderMode";
            this.btnGetReaderMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetReaderMode.TabIndex = 133;
            this.btnGetReaderMode.Text = "Get";
            this.btnGetReaderMode.UseVisualStyleBackColor = true;
            this.btnGetReaderMode.Click += new System.EventHandler(this.btnGetReaderMode_Click);
            // 
            // btnSetReaderMode
            // 
            this.btnSetReaderMode.Location = new System.Drawing.Point(514, -1);
            this.btnSetReaderMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetReaderMode.Name = "btnSetReaderMode";
            this.btnSetReaderMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetReaderMode.TabIndex = 134;
            this.btnSetReaderMode.Text = "Set";
            this.btnSetReaderMode.UseVisualStyleBackColor = true;
            this.btnSetReaderMode.Click += new System.EventHandler(this.btnSetReaderMode_Click);
            // 
            // lblReaderMode
            // 
            this.lblReaderMode.AutoSize = true;
            this.lblReaderMode.Location = new System.Drawing.Point(8, 6);
            this.lblReaderMode.Name = "lblReaderMode";
            this.lblReaderMode.Size = new System.Drawing.Size(88, 17);
            this.lblReaderMode.TabIndex = 0;
            this.lblReaderMode.Text = "ReaderMode:";
            this.lblReaderMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbReaderMode
            // 
            this.cmbReaderMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderMode.FormattingEnabled = true;
            this.cmbReaderMode.Items.AddRange(new object[] {
            "Single Target",
            "Dual Target",
            "Single Target Reset",
            "Dual Target Select to A"});
            this.cmbReaderMode.Location = new System.Drawing.Point(130, 2);
            this.cmbReaderMode.Name = "cmbReaderMode";
            this.cmbReaderMode.Size = new System.Drawing.Size(198, 25);
            this.cmbReaderMode.TabIndex = 87;
            // 
            // UcBackupAdvancedSenior
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.grbReaderMode);
            this.Controls.Add(this.grbFHLBT);
            this.Controls.Add(this.grbSelect);
            this.Controls.Add(this.grbQuery);
            this.Controls.Add(this.pnlPublicButton);
            this.Controls.Add(this.grbModulation);
            this.Controls.Add(this.grbFTC);
            this.Controls.Add(this.grbRFRegion);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcBackupAdvancedSenior";
            this.Size = new System.Drawing.Size(820, 1031);
            this.Controls.SetChildIndex(this.grbRFRegion, 0);
            this.Controls.SetChildIndex(this.grbFTC, 0);
            this.Controls.SetChildIndex(this.grbModulation, 0);
            this.Controls.SetChildIndex(this.pnlPublicButton, 0);
            this.Controls.SetChildIndex(this.grbQuery, 0);
            this.Controls.SetChildIndex(this.grbSelect, 0);
            this.Controls.SetChildIndex(this.grbFHLBT, 0);
            this.Controls.SetChildIndex(this.grbReaderMode, 0);
            this.grbModulation.ResumeLayout(false);
            this.pnlGain1.ResumeLayout(false);
            this.pnlGain1.PerformLayout();
            this.pnlGain0.ResumeLayout(false);
            this.pnlGain0.PerformLayout();
            this.grbFTC.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbRFRegion.ResumeLayout(false);
            this.pnlRFTable.ResumeLayout(false);
            this.pnlOri.ResumeLayout(false);
            this.pnlSymbol.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlRegion.ResumeLayout(false);
            this.pnlRegion.PerformLayout();
            this.pnlPublicButton.ResumeLayout(false);
            this.grbQuery.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.grbSelect.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.grbFHLBT.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.grbReaderMode.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
