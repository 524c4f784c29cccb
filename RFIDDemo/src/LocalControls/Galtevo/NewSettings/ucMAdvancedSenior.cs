using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Valsanex.LocalControls.Galtevo;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public class ucMAdvancedSenior : SOLRINIX.Bases.Controls.BaseControl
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
        private Panel pnlRFTable;
        private Panel pnlRegion;
        private Panel pnlOri;
        private ListView lvwTableOri;
        private ColumnHeader colNum;
        private ColumnHeader colFreq;
        private Panel pnlSymbol;
        private Panel pnlNew;
        private ListView lvwTableNew;
        private ColumnHeader colNumNew;
        private ColumnHeader colFreqNew;
        private Label lblOriRegionValue;
        private Label lblNewRegionValue;
        private Button btnClearAll;
        private Button btnMoveAll;
        private Label lblOriRegion;
        private Panel panel1;
        private Label lblNewRegion;
        private Panel pnlGain1;
        private Panel pnlGain0;
        private Panel panel2;
        private Label label1;
        private GroupBox grbQuery;
        private Panel panel5;
        private Panel panel6;
        private Label lblQueryDR;
        private Label lblQueryM;
        private ComboBox cmbQueryDR;
        private ComboBox cmbQueryM;
        private ComboBox cmbQueryQ;
        private Label lblQueryQ;
        private ComboBox cmbQueryTarget;
        private Label lblQueryTarget;
        private ComboBox cmbQuerySession;
        private Label lblQuerySession;
        private ComboBox cmbQuerySel;
        private Label lblQuerySel;
        private ComboBox cmbQueryTRext;
        private Label lblQueryTRext;
        private Button btnSetQuery;
        private Button btnGetQuery;
        private GroupBox grbSelect;
        private Panel panel7;
        private Button btnSetSelect;
        private Button btnGetSelect;
        private Label lblSelectMask;
        private Panel panel8;
        private Label lblSelectPointer;
        private ComboBox cmbSelectMemBank;
        private Label lblSelectMemBank;
        private ComboBox cmbSelectAction;
        private Label lblSelectAction;
        private ComboBox cmbSelectTarget;
        private Label lblSelectTarget;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private TextBox txtSelectMask;
        private Label lblSelectMaskLen;
        private TextBox txtSelectMaskLen;
        private GroupBox grbFHLBT;
        private Panel panel9;
        private Panel panel10;
        private Label label9;
        private Label label4;
        private TextBox txtCwSenseTime;
        private Label lblCwSenseTime;
        private CheckBox chkFH;
        private CheckBox chkLBT;
        private Label lblReadTime;
        private TextBox txtReadTime;
        private Label label19;
        private Label label5;
        private Button btnGetFhLbt;
        private CheckBox chkCW;
        private Button btnSetFhLbt;
        private TextBox txtLbtRfLevel;
        private Label lblLbtRfLevel;
        private TextBox txtIdleTime;
        private Label lblIdleTime;
        private Label lblRegionFreq;
        private Button btnChangeSelect;
        private GroupBox grbReaderMode;
        private Panel panel3;
        private Button btnGetReaderMode;
        private Button btnSetReaderMode;
        private Label lblReaderMode;
        private ComboBox cmbReaderMode;
        private TextBox txtReaderMode;
        private CheckBox chkModulation;
        private System.ComponentModel.IContainer components = null;

        public ucMAdvancedSenior()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // This is queued to the message loop, so the defaults are applied after ControlLoad
            // and the base load have returned.
            BeginInvoke((MethodInvoker)(() => { btnDefAll_Click(btnDefAll, e); }));
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (SOLRINIX.Initializer.IniSettings.KeyContains("QUERY"))
            {
                // These groups are hidden in the designer and only appear when the matching key is
                // in the settings. DoEvents lets each group show before the blocking waits, and
                // then its current values are requested.
                grbQuery.Visible = true;
                Application.DoEvents();

                grbSelect.Visible = true;
                Application.DoEvents();

                // A failed send waits one extra delay before the common one. Every request in this
                // file follows the same pattern.
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x42)))
                    syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);

                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x40)))
                    syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);
            }
            if (SOLRINIX.Initializer.IniSettings.KeyContains("LBT"))
            {
                grbFHLBT.Visible = true;
                Application.DoEvents();

                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x5A)))
                    syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);
            }
            if (SOLRINIX.Initializer.IniSettings.KeyContains("READERMODE"))
            {
                grbReaderMode.Visible = true;
                Application.DoEvents();

                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x4E)))
                    syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);
            }

            base.PassOnKeys(sender, e);
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] ps = new string[] { "Get", "Set", "Default" };
                string[] cs = new string[] { "获取", "设置", "默认值" };
                string[] hs = new string[] { "獲取", "設置", "默認值" };

                string[] vs = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/publicbutton", ps, cs, hs);

                int index = 0;
                btnGetAll.Text = vs[index++];
                btnSetAll.Text = vs[index++];
                btnDefAll.Text = vs[index++];
            }
            catch { }

            try
            {
                string[] source = new string[] { 
                    "RF Specification Settings",
                    "Regional Standards",
                    "New#RF Specification",
                    "Ori#RF Specification",
                    "RF Transmitter Power Settings",
                    "Tx Power",
                    "RF Modulation Settings",
                    "Modulation",
                    "00-High Sensitivity",
                    "01-Dense Reader",
                    "FF-Custom",
                    "Mixer Gain",
                    "IF Amp Gain",
                    "SignalThreshold"
                };
                string[] chinese = new string[] { 
                    "射频规范设置",
                    "区域标准",
                    "新射频规范",
                    "原射频规范#(待设置规范)",
                    "射频传输设置",
                    "发送功率大小",
                    "射频调制设置",
                    "调制模式",
                    "00-高灵敏度",
                    "01-高识别率",
                    "FF-自定义",
                    "混频器增益",
                    "中频放大器增益",
                    "信号阈值"
                };
                string[] taiwan = new string[] { 
                    "射頻規範設置",
                    "區域標準",
                    "新射頻規範",
                    "原射頻規範#(待設置規範)",
                    "射頻傳輸設置",
                    "發送功率大小",
                    "射頻調製設置",
                    "調製模式",
                    "00-高靈敏度",
                    "01-高識別率",
                    "FF-自定義",
                    "混頻器增益",
                    "中頻放大器增益",
                    "信號閾值"
                };

                // Values are taken by position, so the three arrays must stay in step with each
                // other and with the assignment order below.
                string[] sArray = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/advancedbase/seniorsettings", source, chinese, taiwan);

                int sIndex = 0;

                int index = 0;
                grbRFRegion.Text = sArray[index++];// "RF Region";
                lblRegion.Text = sArray[index++];// "Region:";
                // "#" marks a line break in the label text.
                lblNewRegion.Text = sArray[index++].Replace("#", "\r\n");// "New Standard:";
                lblOriRegion.Text = sArray[index++].Replace("#", "\r\n");// "Ori Standard:";

                grbFTC.Text = sArray[index++];// "RF Transmitter Control";
                lblTxPwr.Text = sArray[index++];// "Out Power:";

                grbModulation.Text = sArray[index++];// "RF Modulation Control";
                lblModulation.Text = sArray[index++];// "Modulation:";

                // Rebuilding the items clears the selection, so the old index is put back, which
                // reruns the modulation handler and reapplies any preset values.
                sIndex = cmbModulation.SelectedIndex;
                cmbModulation.Items.Clear();
                cmbModulation.Items.Add(sArray[index++]);// "00-High Sensitivity",
                cmbModulation.Items.Add(sArray[index++]);// "01-Dense Reader",
                cmbModulation.Items.Add(sArray[index++]);// "FF-Custom"
                cmbModulation.SelectedIndex = sIndex;

                lblMixerGain.Text = sArray[index++];// "Mixer Gain:";
                lblIFAmpGain.Text = sArray[index++];// "IFAmp Gain:";
                lblSignalThreshold.Text = sArray[index++];// "SignalThreshold:";
            }
            catch { }
        }


        private static string[] SignalThresholdTable = new string[] { "0FFF", "0FFF", "09FF", "07FF", "06FF", "05FF", 
            "04FF", "03FF", "02FF", "01FF", "017F", "034F", "02FF", "02CF", "029F", "024F", "01FF", "01CF", 
            "019F", "014F", "00FF", "034F", "02FF", "02CF", "029F", "024F", "01FF", "01CF", "019F", "014F", "0042"};


        public override void syncParameters()
        {
            SyncProcessing = true;
            SyncSleepdelay = 20;
            SyncDelayTime = 4;
            syncSleepDelay(SyncDelayTime);

            // This rebuilds the power list before any reply arrives. A two-byte power reply
            // replaces it again.
            init_interface();


            if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetRegion(ADCommand.ADRcp))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetModulation(ADCommand.ADRcp))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetTxPower(ADCommand.ADRcp))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetFhLbt(ADCommand.ADRcp))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);


            if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetFrequencyTable(ADCommand.ADRcp))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void init_interface()
        {
            if (ADCommand.ADRcp.Mode == "M")
            {
                cmbTxPwr.Items.Clear();
                for (int index = 0; index < 16; index++)
                {
                    // In mode M the list runs from 15 to 30 dBm, and SetTxPwr adds 15 back to the
                    // index. Otherwise it runs from 0 to 30 and the index is the dBm value.
                    cmbTxPwr.Items.Add((index + 15).ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                for (int index = 0; index <= 30; index++)
                {
                    cmbTxPwr.Items.Add(index.ToString() + "dBm");
                }
            }
        }

        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                // Codes with an empty case are accepted and leave the panel unchanged.
                case 0x83:
                    break;

                case 0x51:
                case 0x53:
                case 0x55:
                case 0x57:
                case 0x59:
                case 0x5B:
                case 0xD7:
                    break;

                case 0x50:
                    // Only replies whose Type is zero after masking off bit 7 change the panel.
                    // Every case below uses the same test.
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // The power change handler loads gains for a power picked on the page.
                        // Detached here, it leaves the modulation and gains the device reported.
                        cmbTxPwr.SelectedIndexChanged -= cmbTxPwr_SelectedIndexChanged;
                        if (Data.Length > 1)
                        {
                            // With a two-byte reply, Payload[1] is taken as the highest power. The
                            // list becomes 0..max dBm and the index equals the dBm value; a max of
                            // 30 gives 31 entries.
                            cmbTxPwr.Items.Clear();
                            for (int pwrIndex = 0; pwrIndex <= Data.Payload[1]; pwrIndex++)
                            {
                                cmbTxPwr.Items.Add(pwrIndex.ToString() + "dBm");
                            }

                            try
                            {
                                cmbTxPwr.SelectedIndex = (int)Data.Payload[0];
                            }
                            catch { cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1; }
                        }
                        else
                        {
                            // A one-byte reply is mapped onto the list built by init_interface. In
                            // mode M that list starts at 15 dBm, so 20 dBm becomes index 5. A
                            // value outside the list falls back to the last entry.
                            try
                            {
                                if (ADCommand.ADRcp.Mode == "M")
                                    cmbTxPwr.SelectedIndex = Data.Payload[0] - 15;
                                else
                                    cmbTxPwr.SelectedIndex = (int)Data.Payload[0];
                            }
                            catch { cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1; }
                        }
                        cmbTxPwr.SelectedIndexChanged += cmbTxPwr_SelectedIndexChanged;
                    }
                    break;

                case 0x52:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        if (lblOriRegionValue.Tag == null || !pnlRFTable.Visible)
                        {
                            // The device counts regions from 1 and the combo counts from 0;
                            // SetRegion adds the 1 back. The combo is only overwritten while the
                            // table panel is closed or no device region is known yet, so a choice
                            // being edited in the open table is kept.
                            cmbRegion.SelectedIndex = Data.Payload[0] - 1;
                        }

                        //表格赋值
                        lblOriRegionValue.Tag = Data.Payload[0] - 1;
                        // lblOriRegionValue.Tag now holds the device region. The 0x56 case draws
                        // its channel frequencies with it, which is why both callers send
                        // GetRegion before GetFrequencyTable.
                        lblOriRegionValue.Text = getRegionName(Convert.ToInt32(lblOriRegionValue.Tag));
                    }
                    break;

                case 0x54:
                    break;

                case 0x58:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // The modulation is set first because its change handler loads preset
                        // gains. The gain lines below then overwrite those presets with what the
                        // device reports.
                        if (Data.Payload[0] == 0xFF)
                            cmbModulation.SelectedIndex = 2;
                        else cmbModulation.SelectedIndex = Data.Payload[0];

                        cmbMixerGain.SelectedIndex = Data.Payload[1];
                        cmbIFAmpGain.SelectedIndex = Data.Payload[2];
                        txtSignalThreshold.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 3, 2);
                    }
                    break;

                case 0x5a:
                    //Freq Hopping & Listen Before Talk
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        int index = 0;

                        if (Data.Payload[index++] == 0x01)
                        {
                            chkFH.Checked = true;
                        }
                        else
                        {
                            chkFH.Checked = false;
                        }

                        // A reply shorter than eleven bytes throws inside this block. Fields read
                        // before that point keep their new values, and the rest keep their old
                        // ones.
                        try
                        {
                            // After the FH flag, the reply holds three big-endian 16-bit words:
                            // read time, idle time and CW sense time. Then come the LBT level
                            // word, the LBT flag and the CW flag. C# evaluates the index++
                            // operands left to right, so the first byte read is the high one.
                            txtReadTime.Text = ((Int32)(Data.Payload[index++] << 8 | Data.Payload[index++])).ToString();
                            txtIdleTime.Text = ((Int32)(Data.Payload[index++] << 8 | Data.Payload[index++])).ToString();
                            txtCwSenseTime.Text = ((Int32)(Data.Payload[index++] << 8 | Data.Payload[index++])).ToString();
                            // The level is a signed 16-bit value in tenths of a dBm, high byte
                            // first. The cast to short keeps the sign, so bytes FD 8A give -630,
                            // which shows as "-63.0".
                            txtLbtRfLevel.Text = ((short)(Data.Payload[index++] << 8 | Data.Payload[index++]) / 10.0f).ToString("F1");

                            if (Data.Payload[index++] == 0x01)
                            {
                                chkLBT.Checked = true;
                            }
                            else
                            {
                                chkLBT.Checked = false;
                            }

                            if (Data.Payload[index++] == 0x01)
                            {
                                chkCW.Checked = true;
                            }
                            else
                            {
                                chkCW.Checked = false;
                            }
                        }
                        catch { }
                    }
                    break;

                case 0x56:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        //更新频率表
                        SetTable(ref lvwTableOri, Convert.ToInt32(lblOriRegionValue.Tag), Data.Payload);
                    }
                    break;

                case 0x42:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        ShowQueryParameter(Data.Payload);
                    }
                    break;

                case 0x43:
                    break;

                case 0x40:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        ShowSelectParameter(Data.Payload);
                    }
                    break;

                case 0x41:
                    break;

                case 0x4E:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        ShowReader(Data.Payload);
                    }
                    break;

                case 0x4F:
                    break;

                case 0x44:
                    break;

                case 0x45:
                    break;

                case 0x46:
                    break;

                case 0x47:
                    break;

                case 0x48:
                    break;

                case 0x49:
                    break;

                case 0x4A:
                    break;

                case 0x4B:
                    break;

                case 0x4C:
                    break;

                case 0x4D:
                    break;

            }
        }

        public string getRegionName(int region)
        {
            // The indices follow the cmbRegion item order. Index 2 and any unlisted value read as
            // USA, which SetFreqItems and InitTable also use as their default.
            switch (region)
            {
                case 0:
                    return "CHN900";

                case 1:
                    return "CHN800";

                case 3:
                    return "EUR";

                case 4:
                    return "KOREA";
                default:
                    return "USA";
            }
        }

        private void SetFreqItems(ref ListView listView, int region, int index)
        {
            double FreqPoint = 0;
            int ChannelNumber = index;
            string Freq_Str = "";

            switch (region)
            {
                case 0:
                    {
                        // Example: CHN900 channel 3 is 920.125 + 0.25*3 = 920.875 MHz, or 920.2 +
                        // 0.2*3 = 920.8 MHz on type P. The arithmetic is float, and the
                        // three-decimal format hides the small rounding errors.
                        FreqPoint = 920.125f + 0.25f * ChannelNumber;
                        if (ADCommand.ADRcp.Type == "P")
                        {
                            FreqPoint = 920.2f + 0.2f * ChannelNumber;
                        }
                    }
                    break;

                case 1:
                    {
                        FreqPoint = 840.125f + 0.25f * ChannelNumber;
                        if (ADCommand.ADRcp.Type == "P")
                        {
                            FreqPoint = 840.2f + 0.2f * ChannelNumber;
                        }
                    }
                    break;

                case 3:
                    FreqPoint = 865.1f + 0.2f * ChannelNumber;
                    break;

                case 4:
                    FreqPoint = 917.1f + 0.2f * ChannelNumber;
                    break;

                default:
                    FreqPoint = 902.25f + 0.5f * ChannelNumber;
                    break;
            }
            Freq_Str = FreqPoint.ToString("0.000 MHz");

            bool Exist = false;
            // A channel already in the list is only selected and scrolled to, so a channel is
            // never listed twice. Tag must hold a boxed int, or the cast throws.
            for (int i = 0; i < listView.Items.Count; i++)
            {
                if ((int)listView.Items[i].Tag == ChannelNumber)
                {
                    listView.Items[i].Selected = true;
                    listView.Items[i].EnsureVisible();

                    Exist = true;
                    break;
                }
            }

            if (!Exist)
            {
                ListViewItem Item = new ListViewItem(ChannelNumber.ToString());
                Item.Tag = ChannelNumber;
                Item.SubItems.Add(FreqPoint.ToString("0.000 MHz"));

                listView.Items.Add(Item);
                Item.Selected = true;
                Item.EnsureVisible();
            }
        }

        public void SetTable(ref ListView listView, int region, byte[] array)
        {
            listView.Items.Clear();
            // array[0] is the channel count and the channel numbers follow it. A count of zero
            // fills the whole default table for the region.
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

        private void InitTable(ref ListView listView, int region)
        {
            listView.Items.Clear();
            // Channel counts are: CHN900 and CHN800, 20 (24 on type P); EUR, 15; KOREA, 32; USA
            // and any other index, 52.
            switch (region)
            {
                case 0:
                    if (ADCommand.ADRcp.Type == "P")
                    {
                        for (int t = 0; t <= 23; t++)
                        {
                            SetFreqItems(ref listView, region, t);
                        }
                    }
                    else
                    {
                        for (int t = 0; t <= 19; t++)
                        {
                            SetFreqItems(ref listView, region, t);
                        }
                    }
                    break;

                case 1:
                    if (ADCommand.ADRcp.Type == "P")
                    {
                        for (int t = 0; t <= 23; t++)
                        {
                            SetFreqItems(ref listView, region, t);
                        }
                    }
                    else
                    {
                        for (int t = 0; t <= 19; t++)
                        {
                            SetFreqItems(ref listView, region, t);
                        }
                    }
                    break;

                case 3:
                    for (int t = 0; t <= 14; t++)
                    {
                        SetFreqItems(ref listView, region, t);
                    }
                    break;

                case 4:
                    for (int t = 0; t <= 31; t++)
                    {
                        SetFreqItems(ref listView, region, t);
                    }
                    break;

                default:
                    for (int t = 0; t <= 51; t++)
                    {
                        SetFreqItems(ref listView, region, t);
                    }
                    break;
            }
        }

        private void lvwTableNew_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo info = lvwTableNew.HitTest(e.X, e.Y);

            if (info.Item != null)
            {
                // Convert.ToInt32 turns an unset Tag into 0, which reads as CHN900.
                if (Convert.ToInt32(lblNewRegionValue.Tag) != Convert.ToInt32(lblOriRegionValue.Tag))
                {
                    // The two tables are never mixed across regions. On OK, the table to write is
                    // cleared and switched to the new region before the channel is added. Cancel,
                    // the default button, leaves it untouched.
                    if (DialogResult.OK == MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The original regional standard of the equipment conflicts with the newly set regional standard. Do you want to override it?", "设备原有区域标准与新设置区域标准冲突,是否覆盖?"), SOLRINIX.Initializer.IniSettings.GetLanguageString("Regional Standard", "区域标准"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        //界面Clear
                        lvwTableOri.Items.Clear();

                        //表格赋值
                        lblOriRegionValue.Tag = lblNewRegionValue.Tag;
                        lblOriRegionValue.Text = getRegionName(Convert.ToInt32(lblOriRegionValue.Tag));

                        SetFreqItems(ref lvwTableOri, Convert.ToInt32(lblOriRegionValue.Tag), (int)info.Item.Tag);
                    }
                }
                else
                {
                    SetFreqItems(ref lvwTableOri, Convert.ToInt32(lblOriRegionValue.Tag), (int)info.Item.Tag);
                }
            }
        }

        private void RFRegionMoveAll()
        {
            //界面Clear
            lvwTableOri.Items.Clear();

            //表格赋值
            lblOriRegionValue.Tag = lblNewRegionValue.Tag;
            lblOriRegionValue.Text = getRegionName(Convert.ToInt32(lblOriRegionValue.Tag));

            InitTable(ref lvwTableOri, Convert.ToInt32(lblOriRegionValue.Tag));
        }

        private void btnMoveAll_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lblNewRegionValue.Tag) != Convert.ToInt32(lblOriRegionValue.Tag))
            {
                if (DialogResult.OK == MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The original regional standard of the equipment conflicts with the newly set regional standard. Do you want to override it?", "设备原有区域标准与新设置区域标准冲突,是否覆盖?"), SOLRINIX.Initializer.IniSettings.GetLanguageString("Regional Standard", "区域标准"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                {
                    RFRegionMoveAll();
                }
            }
            else
            {
                RFRegionMoveAll();
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            lvwTableOri.Items.Clear();
        }


        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblNewRegionValue.Tag = cmbRegion.SelectedIndex;
            lblNewRegionValue.Text = cmbRegion.Text;

            int region = cmbRegion.SelectedIndex;
            InitTable(ref lvwTableNew, region);

            // While the table panel is closed, the table to write follows the chosen region with
            // all of its channels.
            if (!pnlRFTable.Visible)
            {
                RFRegionMoveAll();
            }

            double RegionFreq = 0;
            double RegionSpan = 0;
            int RegionNum = 0;

            switch (region)
            {
                case 0:
                    RegionFreq = 920.125;
                    RegionSpan = 0.25;
                    RegionNum = 19;
                    break;

                case 1:
                    RegionFreq = 840.125;
                    RegionSpan = 0.25;
                    RegionNum = 19;
                    break;

                case 3:
                    RegionFreq = 865.1f;
                    RegionSpan = 0.2f;
                    RegionNum = 14;
                    break;

                case 4:
                    RegionFreq = 917.1f;
                    RegionSpan = 0.2f;
                    RegionNum = 31;
                    break;

                default:
                    RegionFreq = 902.25;
                    RegionSpan = 0.5;
                    RegionNum = 51;
                    break;
            }

            // RegionNum is the last channel index, not the channel count. So USA shows 902.250 -
            // 927.750 MHz, from 902.25 + 0.5*51.
            lblRegionFreq.Text = RegionFreq.ToString("0.000 - ") + (RegionFreq + RegionSpan * RegionNum).ToString("0.000 MHz");
        }

        private void cmbModulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbModulation.SelectedIndex)
            {
                // Presets fill in fixed values and lock the inputs. SetModulation sends no gain
                // data for presets, so these values are only shown. Mode M has its own
                // high-sensitivity values.
                case 0:
                    if (ADCommand.ADRcp.Mode == "M")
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

        private void chkModulation_CheckedChanged(object sender, EventArgs e)
        {
            grbModulation.Visible = chkModulation.Checked;
        }

        private void cmbTxPwr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A power change, other than by a power reply, switches to custom modulation, whose
            // handler re-enables the gain inputs. Gains then follow the power index: mixer 12 dB;
            // IF amp 12 dB up to index 10, 24 dB up to 20, and 36 dB above that.
            cmbModulation.SelectedIndex = 2;

            cmbMixerGain.SelectedIndex = 4;
            if (cmbTxPwr.SelectedIndex <= 10)
                cmbIFAmpGain.SelectedIndex = 0;
            else if (cmbTxPwr.SelectedIndex > 10 && cmbTxPwr.SelectedIndex <= 20)
                cmbIFAmpGain.SelectedIndex = 3;
            else cmbIFAmpGain.SelectedIndex = 6;

            // SignalThresholdTable has 31 entries, one for each index 0..30. An index past 30
            // would throw.
            txtSignalThreshold.Text = SignalThresholdTable[cmbTxPwr.SelectedIndex];
        }

        private void SetRegion(int region)
        {
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetRegion(ADCommand.ADRcp, (byte)(region + 1));
        }

        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            pnlRFTable.Visible = !pnlRFTable.Visible;

            if (pnlRFTable.Visible)
            {
                // Region and table are only read back from the device when the panel is opened.
                if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetRegion(ADCommand.ADRcp))
                    syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);

                if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetFrequencyTable(ADCommand.ADRcp))
                    syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);
            }
        }

        private void SetCh(int ch)
        {
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetChannel(ADCommand.ADRcp, (byte)ch);
        }

        private void SetTxPwr()
        {
            // Only the mode M list of init_interface starts at 15 dBm. After a two-byte power reply
            // the index is the dBm value in every mode.
            if (ADCommand.ADRcp.Mode == "M" && cmbTxPwr.Items[0].ToString() == "15dBm")
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)(cmbTxPwr.SelectedIndex + 15));
            else
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)cmbTxPwr.SelectedIndex);
        }

        private void SetFhLbt(int enabled)
        {
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetFhLbt(ADCommand.ADRcp, (byte)enabled);
        }

        private void SetModulation()
        {
            // Indices 0 and 1 are sent as the modulation byte itself. Index 2 becomes 0xFF and
            // carries four bytes: mixer index, IF amp index, then the two threshold bytes.
            byte Modulation = (byte)cmbModulation.SelectedIndex;

            if (Modulation != 0x00 && Modulation != 0x01)
            {
                Modulation = 0xFF;

                byte[] Data = new byte[4];
                // The threshold box allows at most four hex characters. It must hold all four to
                // produce the two bytes read below.
                byte[] SignalThreshold = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtSignalThreshold.Text);
                if (SignalThreshold == null || SignalThreshold.Length < 2)
                    return;

                Data[0] = (byte)cmbMixerGain.SelectedIndex;
                Data[1] = (byte)cmbIFAmpGain.SelectedIndex;
                Data[2] = SignalThreshold[0];
                Data[3] = SignalThreshold[1];

                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetModulation(ADCommand.ADRcp, Modulation, Data);
            }
            else
            {
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetModulation(ADCommand.ADRcp, Modulation, null);
            }
        }

        private void ShowQueryParameter(byte[] iData)
        {
            int first = iData[0];
            // Byte 0 holds DR in bit 7, M in bits 6-5, TRext in bit 4, Sel in bits 3-2 and Session
            // in bits 1-0. Byte 1 holds Target in bit 7 and Q in bits 6-3.
            cmbQueryDR.SelectedIndex = (first >> 7) & 0x01;
            cmbQueryM.SelectedIndex = (first >> 5) & 0x03;
            cmbQueryTRext.SelectedIndex = (first >> 4) & 0x01;
            cmbQuerySel.SelectedIndex = (first >> 2) & 0x03;
            cmbQuerySession.SelectedIndex = first & 0x03;

            first = iData[1];
            cmbQueryTarget.SelectedIndex = (first >> 7) & 0x01;
            cmbQueryQ.SelectedIndex = (first >> 3) & 0x0F;
        }

        private int GetQueryParameter()
        {
            int x = 0;
            int first = 0;
            int last = 0;

            first |= (cmbQueryDR.SelectedIndex & 0x01) << 7;
            first |= (cmbQueryM.SelectedIndex & 0x03) << 5;
            first |= (cmbQueryTRext.SelectedIndex & 0x01) << 4;
            first |= (cmbQuerySel.SelectedIndex & 0x03) << 2;
            first |= (cmbQuerySession.SelectedIndex & 0x03);

            last |= (cmbQueryTarget.SelectedIndex & 0x01) << 7;
            last |= (cmbQueryQ.SelectedIndex & 0x0F) << 3;

            // Example: DR 64/3, M 4, UsePilot, Sel SL, S1, Target A and Q 4 give 0xDD and 0x20, so
            // x = 0xDD20. btnSetQuery_Click sends the high byte first.
            x = (first << 8) | last;

            return x;
        }

        private void ShowSelectParameter(byte[] iData)
        {
            int first = iData[0];
            cmbSelectTarget.SelectedIndex = (first >> 5) & 0x07;
            cmbSelectAction.SelectedIndex = (first >> 2) & 0x07;
            cmbSelectMemBank.SelectedIndex = (first & 0x03);

            // The reply layout is: byte 0, packed fields; bytes 1-4, access password; byte 5, mask
            // length in bits; byte 6, skipped; mask from byte 7.
            ftxtAccessPwd.Value = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(iData, 1, 4);


            // The length is shown as hex. The default "60" therefore means 96 bits, or 24 hex
            // digits, which is the mask box's MaxLength.
            txtSelectMaskLen.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(iData, 5, 1);
            // Bits round up to whole bytes: 96 bits give 12 bytes, and 10 bits give 2.
            int ByteLen = iData[5] >> 3;
            int BitLen = iData[5];
            BitLen -= (ByteLen << 3);
            if (BitLen != 0)
                ByteLen += 1;

            txtSelectMask.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(iData, 7, ByteLen);
        }

        private byte[] GetSelectParameter()
        {
            SOLRINIX.Device.ByteBuilder Data = new SOLRINIX.Device.ByteBuilder();

            int first = 0;
            // Byte 0 packs target into bits 7-5, action into bits 4-2 and memory bank into bits
            // 1-0.
            first |= (cmbSelectTarget.SelectedIndex & 0x07) << 5;
            first |= (cmbSelectAction.SelectedIndex & 0x07) << 2;
            first |= (cmbSelectMemBank.SelectedIndex & 0x03);
            Data.Append((byte)first);

            // Deleted digits count as the box's '0' placeholder, so the password is always four
            // bytes.
            Data.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Text.PadRight(8, '0')));

            // The length sent is in bits and comes from the mask text, not from the MaskLen box.
            // Only whole bytes count, so "ABC" is one byte, 8 bits.
            byte l = Convert.ToByte(txtSelectMask.Text.Length / 2 * 8);
            Data.Append(l);

            // A zero byte sits between the length and the mask. ShowSelectParameter skips the
            // matching byte 6 when reading.
            Data.Append((byte)0x00);

            Data.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtSelectMask.Text));

            return Data.GetByteArray();
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            syncParameters();
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            // An empty table to write stops here, before any command is sent.
            if (lvwTableOri.Items.Count == 0)
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("No RF channel is set!", "未设置射频通道!"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Commands go out in this order: region; hopping flag (plus the channel when there is
            // only one); channel table; power; modulation; UpdateRegistry. Each command is
            // followed by waits before the next one is sent.
            SetRegion(Convert.ToInt32(lblOriRegionValue.Tag));
            syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            // A single channel turns hopping off and sets that channel directly. Two or more
            // channels turn hopping on.
            if (lvwTableOri.Items.Count == 1)
            {
                SetFhLbt(0);
                syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);

                SetCh((int)lvwTableOri.Items[0].Tag);
                syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);
            }
            else
            {
                SetFhLbt(1);
                syncSleepDelay(SyncDelayTime);
                syncSleepDelay(SyncDelayTime);
            }

            byte iCount = (byte)lvwTableOri.Items.Count;
            byte[] iChannel = new byte[iCount];
            for (byte chIndex = 0; chIndex < iCount; chIndex++)
            {
                // Tags are boxed ints set by SetFreqItems, so they must be unboxed to int before
                // narrowing to byte. Channel numbers stay below 52, so they fit.
                iChannel[chIndex] = (byte)(int)lvwTableOri.Items[chIndex].Tag;
            }
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetFrequencyTable(ADCommand.ADRcp, iCount, iChannel);
            syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            // Closing the table panel means later region replies update the region combo again.
            pnlRFTable.Visible = false;
            SetTxPwr();
            syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            SetModulation();
            syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);

            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.UpdateRegistry(ADCommand.ADRcp);
            syncSleepDelay(SyncDelayTime);
        }

        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // Selecting USA fires the region handler, but not when USA is already selected. That
            // is why the copy into the table to write is also done explicitly.
            cmbRegion.SelectedIndex = 2;
            RFRegionMoveAll();

            // Power is set before modulation because the power handler forces custom modulation.
            // Setting preset 0 afterwards restores its fixed gains.
            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
            cmbModulation.SelectedIndex = 0;
        }

        private void btnGetQuery_Click(object sender, EventArgs e)
        {
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x42)))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void btnSetQuery_Click(object sender, EventArgs e)
        {
            int x = GetQueryParameter();

            byte[] buffer = new byte[2];
            buffer[0] = (byte)(x >> 8);
            buffer[1] = (byte)x;

            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x43, buffer)))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void btnGetSelect_Click(object sender, EventArgs e)
        {
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x40)))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void btnSetSelect_Click(object sender, EventArgs e)
        {
            // A mask that is not hex would add no bytes after its length.
            if (txtSelectMask.Text.Length > 0 && SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtSelectMask.Text) == null)
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x41, GetSelectParameter())))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void txtSelectMaskLen_TextChanged(object sender, EventArgs e)
        {
            // A single typed digit is padded on the right, so "6" reads as 0x60, and an empty box,
            // or one that is not hex, reads as 0. The mask is padded with '0' up to the byte count
            // and is never shortened.
            byte l = (SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtSelectMaskLen.Text.PadRight(2, '0')) ?? new byte[1])[0];
            int ByteLen = l >> 3;
            int BitLen = l;
            BitLen -= (ByteLen << 3);
            if (BitLen != 0)
            {
                ByteLen++;
            }

            txtSelectMask.Text = txtSelectMask.Text.PadRight(ByteLen * 2, '0');
        }

        private void btnGetFhLbt_Click(object sender, EventArgs e)
        {
            if (ADCommand.ADRcp != null && !SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetFhLbt(ADCommand.ADRcp))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void btnSetFhLbt_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder Data = new SOLRINIX.Device.ByteBuilder();

            UInt16 u16ReadTime;
            UInt16 u16IdleTime;
            UInt16 u16CwSenseTime;
            float fLbtRfLevel;
            try
            {
                u16ReadTime = UInt16.Parse(txtReadTime.Text);
                u16IdleTime = UInt16.Parse(txtIdleTime.Text);
                u16CwSenseTime = UInt16.Parse(txtCwSenseTime.Text);
                fLbtRfLevel = float.Parse(txtLbtRfLevel.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (chkFH.Checked)
                Data.Append((byte)0x01);
            else
                Data.Append((byte)0x00);
            Data.Append(u16ReadTime);
            Data.Append(u16IdleTime);
            Data.Append(u16CwSenseTime);
            // The level is written in tenths of a dBm, matching the division by 10 when a reply is
            // parsed.
            Data.Append((UInt16)(short)(fLbtRfLevel * 10));
            if (chkLBT.Checked)
                Data.Append((byte)0x01);
            else
                Data.Append((byte)0x00);
            if (chkCW.Checked)
                Data.Append((byte)0x01);
            else
                Data.Append((byte)0x00);

            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetFhLbt(ADCommand.ADRcp, Data.GetByteArray());
        }

        private void btnChangeSelect_Click(object sender, EventArgs e)
        {
            byte chk = 0x01;
            byte match = 0x00;
            byte[] mData = null;
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, chk, match, mData);
        }


        private void ShowReader(byte[] iData)
        {
            // The device numbers reader modes from 3, so 3 is the first list entry.
            // btnSetReaderMode_Click adds the 3 back.
            cmbReaderMode.SelectedIndex = iData[0] - 0x03;
            txtReaderMode.Text = iData[1].ToString();
        }

        private void btnGetReaderMode_Click(object sender, EventArgs e)
        {
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x4E)))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }

        private void btnSetReaderMode_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder Data = new SOLRINIX.Device.ByteBuilder();

            Data.Append((byte)(cmbReaderMode.SelectedIndex + 0x03));
            // The value is parsed as decimal. Non-numeric text or anything outside 0..255 is
            // refused with a message.
            try
            {
                Data.Append(Convert.ToByte(txtReaderMode.Text.Trim()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x4F, Data.GetByteArray())))
                syncSleepDelay(SyncDelayTime);
            syncSleepDelay(SyncDelayTime);
        }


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
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.QADHH;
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
            // ucMAdvancedSenior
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
            this.Name = "ucMAdvancedSenior";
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
    }
}
