/*
 * Provides a settings panel for reading and writing device radio parameters: region and frequency
 * channels, transmit power, modulation and a fast TID option. It also offers registry reset and
 * erase actions and a raw command test area. Get buttons and syncParameters only send query
 * requests. Replies arrive later through ParseRsp, which copies payload bytes into the same combo
 * boxes that the Set buttons read back, so each list's item index is the value sent over the wire.
 * A region reply selects cmbRegion first so that cmbRegion_SelectedIndexChanged can rebuild the
 * channel lists before channel entries are chosen in them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;

namespace Valsanex
{
    public class ucISeniorSettings : BaseControl
    {


        /// <summary>
        /// InitCmdSend must run after InitializeComponent because it fills cmbCmd and may hide
        /// grbTest, and both are created there.
        /// </summary>
        public ucISeniorSettings()
        {
            InitializeComponent();

            InitCmdSend();
        }

        /// <summary>
        /// The TID group starts hidden and is shown only when IniSettings.KeyContains passes for
        /// the tested key; nothing here hides it again.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("IMPINJ"))
            {
                grbImpinj.Visible = true;
            }
        }

        public override void ChangeLanguage()
        {
            // The three arrays must keep the same length and order as the assignments below,
            // because index walks the returned array one label at a time; inserting a name shifts
            // every later label.
            string[] names = { "Frequency Control", "Region", "FreqArea", "Start Freq", "Freq Space", "Freq Quantity", "RF Transmitter Control", "Out Power", "Frequency Modulation Control", "Modulation","Impinj Monza Fast Get TID","Enable", "Registry Manager", "Reset System", "Erase", "Update" };
            string[] namesCN = { "频率设置", "射频规范", "射频范围", "起始频率", "频率间隔", "频点个数", "射频传输设置", "发送功率大小", "信号调制设置", "调制模式", "Impinj Monza 快速TID获取配置", "是否配置", "注册表信息设置", "重启系统", "恢复默认参数", "保存设置参数" };
            string[] namesTW = { "射頻參數設置", "射頻規範", "射頻範圍", "起始頻率", "頻率間隔", "頻點個數", "射頻傳輸設置", "發送功率大小", "信號調製設置", "調製模式", "Impinj Monza 快速TID獲取配置", "是否使能", "註冊表信息", "重啟系統", "恢復默認參數", "保存更新參數" };

            string[] languages = IniSettings.LoadLanguage(@"ir/seniorsettings", names, namesCN, namesTW);
            int index = 0;
            // Frequency Control
            grbFC.Text = languages[index++];//0
            lblRegion.Text = languages[index++];//1
            lblFreqArea.Text = languages[index++];//2
            lblStartFreq.Text = languages[index++];//3
            lblFreqSpace.Text = languages[index++];//4
            lblFreqQuantity.Text = languages[index++];//5
            // RF Transmitter Control
            grbFTC.Text = languages[index++];//6
            lblTxPwr.Text = languages[index++];//7
            grbModulation.Text = languages[index++];//8
            lblModulation.Text = languages[index++];//9
            grbImpinj.Text = languages[index++];//10
            lblImpinjTID.Text = languages[index++];//11
            // Registry Parameter Input Zone
            grbRegistry.Text = languages[index++];//12
            btnResetSystem.Text = languages[index++];//13
            btnEepErase.Text = languages[index++];//14
            btnEepUpdate.Text = languages[index++];//15

            // Each language change resets the custom start frequency to 915000, which the designer
            // label gives in KHz.
            ftxtStartFreq.Text = "915000";

            // The channel and custom frequency panels are hidden in the designer and appear only
            // when the device class check for "2" passes.
            if (ADCommand.CheckDeviceClass("2"))
            {
                pnlCh.Visible = true;
                pnlFreq.Visible = true;
            }
        }

        #region Registry Parameter


        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            // Unlike erase and update, the reset is sent with no confirmation dialog.
            AdpirCommand.ResetSystem(ADCommand.ADRcp);
        }

        private void btnEepErase_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("Are you reset internal parameters?", "Registry Erase",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                AdpirCommand.EraseRegistry(ADCommand.ADRcp);
            }
        }

        private void btnEepUpdate_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("If you are change internal parameters can affects performance.", "Registry Update",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                AdpirCommand.UpdateRegistry(ADCommand.ADRcp);
            }
        }

        /// <summary>
        /// Asks for a localized confirmation with Cancel as the default button. It then sends a
        /// fixed four-byte payload, waits through syncSleepDelay(200), and sends a second command
        /// coded 208 with no payload.
        /// </summary>
        private void btnSuperErase_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(
                 IniSettings.GetLanguageString("Are you sure to restore the factory settings?", "您确定要恢复出厂设置吗?"),
                 IniSettings.GetLanguageString("Defalut Parameters", "重置参数"),
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
            {
                ByteBuilder bb = new ByteBuilder();
                bb.Append(0x55);
                bb.Append(0xAA);
                bb.Append(0xAA);
                bb.Append(0x55);

                //Various parameter initialization
                ADCommand.Command((byte)ProtocolCommand.ReservedOne, 0x00, bb.GetByteArray());
                syncSleepDelay(200);
                ADCommand.Command(208, 0x00);
            }
        }

        #endregion

        /// <summary>
        /// Queries region, power, modulation and TID in turn, with a delay between requests and a
        /// null check on ADRcp before each. The boolean results are not used: the values reach the
        /// UI only through ParseRsp.
        /// </summary>
        public override void syncParameters()
        {
            if (ADCommand.ADRcp != null)
            {
                if (!AdpirCommand.GetRegion(ADCommand.ADRcp))
                {
                }
            }
            syncSleepDelay();

            if (ADCommand.ADRcp != null)
            {
                if (!AdpirCommand.GetTxPower(ADCommand.ADRcp))
                {
                }
            }

            syncSleepDelay();

            if (ADCommand.ADRcp != null)
            {
                if (!AdpirCommand.GetModulation(ADCommand.ADRcp))
                {
                }
            }


            syncSleepDelay();

            if (ADCommand.ADRcp != null)
            {
                if (!AdpirCommand.GetImpinjTID(ADCommand.ADRcp))
                {
                }
            }

            syncSleepDelay();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case ProtocolCommand.RspSetRFPwr:
                case ProtocolCommand.RspGetRFInterference:
                case ProtocolCommand.RspSetRFInterference:
                case ProtocolCommand.RspGetBSRSSI:
                case ProtocolCommand.RspSetBSRSSI:
                    break;
                case ProtocolCommand.RspGetRFPwr:
                    // Only packets whose type bits under the Response mask equal Finish update the
                    // controls; other types for these codes are ignored.
                    if ((packet.Type & (byte)ProtocolType.Response) == (byte)ProtocolType.Finish)
                        cmbTxPwr.SelectedIndex = (int)packet.Payload[0];
                    break;
                // Region data arrives under the set-region code. Byte 0 is the 1-based region. For
                // the fixed regions, bytes 1–2 are the start and end channel indices. For a custom
                // region, they are spacing and quantity, and bytes 3–5 hold a 24-bit big-endian
                // start frequency.
                case ProtocolCommand.RspSetRegion:
                    if ((packet.Type & (byte)ProtocolType.Response) == (byte)ProtocolType.Finish)
                    {
                        // Setting SelectedIndex to a new value fires
                        // cmbRegion_SelectedIndexChanged, which repopulates the channel lists
                        // before the lines below select in them; region byte 1 becomes index 0,
                        // USA.
                        cmbRegion.SelectedIndex = packet.Payload[0] - 1;
                        switch (cmbRegion.SelectedIndex)
                        {
                            case 0:
                            case 1:
                            case 2:
                                cmbFrequencyStart.SelectedIndex = packet.Payload[1];
                                cmbFrequencyEnd.SelectedIndex = packet.Payload[2];
                                nudFreqSpace.Enabled = false;
                                nudFreqQuantity.Enabled = false;
                                ftxtStartFreq.Enabled = false;
                                break;
                            default:
                                // Both NumericUpDown controls accept 1 to 255, so a zero byte here
                                // raises an exception.
                                nudFreqSpace.Value = packet.Payload[1];
                                nudFreqQuantity.Value = packet.Payload[2];
                                // Example: bytes 0x0D, 0xF6, 0x38 combine to 0x0DF638, which is
                                // 915000.
                                ftxtStartFreq.Text = ((packet.Payload[3] << 16) | (packet.Payload[4] << 8) | packet.Payload[5]).ToString();
                                break;
                        }
                    }
                    break;
                case ProtocolCommand.RspGetImpinjTID:
                    if ((packet.Type & (byte)ProtocolType.Response) == (byte)ProtocolType.Finish)
                        cmbImpinjTID.SelectedIndex = packet.Payload[0];
                    break;
                case ProtocolCommand.RspGetModulation:
                    if ((packet.Type & (byte)ProtocolType.Response) == (byte)ProtocolType.Finish)
                    {
                        cmbModulation.SelectedIndex = packet.Payload[0];
                    }
                    break;
                case ProtocolCommand.RspSetEepAddr:
                    break;
                case ProtocolCommand.ReservedEight:
                    // Convert.ToString with base 16 yields lowercase hex, so a Type of 0x0B shows
                    // as "0b"; the payload is shown as hex for Length bytes.
                    ftxtCidRead.Text = Convert.ToString(packet.Type, 16).PadLeft(2, '0');
                    txtDataRead.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                    break;

                case ProtocolCommand.RspSetEepErase:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the channel lists in 0.5 MHz steps and disables the custom fields. USA gives 53
        /// entries from 902.00 to 928.00, EU gives 7 from 865.00 to 868.00, and CHN gives 11 from
        /// 920.00 to 925.00. Each item's index is the channel number later sent by btnRegionSet.
        /// Custom instead enables the fields and restores 915000.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            double num = 0;
            cmbFrequencyStart.Items.Clear();
            cmbFrequencyEnd.Items.Clear();
            nudFreqSpace.Enabled = false;
            nudFreqQuantity.Enabled = false;
            ftxtStartFreq.Enabled = false;

            switch (cmbRegion.SelectedIndex)
            {
                //USA
                case 0:
                    for (int i = 0; i < 53; i++)
                    {
                        num = 902 + 0.5 * i;
                        cmbFrequencyStart.Items.Add(num.ToString("0.00 MHz"));
                        cmbFrequencyEnd.Items.Add(num.ToString("0.00 MHz"));
                    }
                    cmbFrequencyStart.SelectedIndex = 0;
                    cmbFrequencyEnd.SelectedIndex = 52;
                    break;
                //EU
                case 1:
                    for (int i = 0; i < 7; i++)
                    {
                        num = 865 + 0.5 * i;
                        cmbFrequencyStart.Items.Add(num.ToString("0.00 MHz"));
                        cmbFrequencyEnd.Items.Add(num.ToString("0.00 MHz"));
                    }
                    cmbFrequencyStart.SelectedIndex = 0;
                    cmbFrequencyEnd.SelectedIndex = 6;
                    break;
                //CHN
                case 2:
                    for (int i = 0; i < 11; i++)
                    {
                        num = 920 + 0.5 * i;
                        cmbFrequencyStart.Items.Add(num.ToString("0.00 MHz"));
                        cmbFrequencyEnd.Items.Add(num.ToString("0.00 MHz"));
                    }
                    cmbFrequencyStart.SelectedIndex = 0;
                    cmbFrequencyEnd.SelectedIndex = 10;
                    break;
                default:
                    nudFreqSpace.Enabled = true;
                    nudFreqQuantity.Enabled = true;
                    ftxtStartFreq.Enabled = true;
                    ftxtStartFreq.Text = "915000";
                    break;
            }
        }

        #region Frequency Control

        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            AdpirCommand.GetRegion(ADCommand.ADRcp);
        }

        private void btnRegionSet_Click(object sender, EventArgs e)
        {
            // With no region selected, SelectedIndex is -1, so area becomes 0 and takes the
            // channel branch below.
            byte area = (byte)(cmbRegion.SelectedIndex + 1);
            byte[] data = new byte[6];
            data[0] = (byte)area;
            // A custom region sends spacing, quantity and the start frequency split big-endian:
            // 915000 becomes 0D F6 38. Convert.ToInt32 throws on non-numeric text, and the
            // six-digit mask keeps the value under 0xF423F, within 24 bits.
            if (area == 0x04)
            {
                data[1] = (byte)nudFreqSpace.Value;
                data[2] = (byte)nudFreqQuantity.Value;
                int obase = Convert.ToInt32(ftxtStartFreq.Text);
                data[3] = (byte)((obase >> 16) & 0xFF);
                data[4] = (byte)((obase >> 8) & 0xFF);
                data[5] = (byte)(obase & 0xFF);
            }
            else
            {
                // Fixed regions send the channel indices and pad bytes 3–5 with 0xFF.
                data[1] = (byte)cmbFrequencyStart.SelectedIndex;
                data[2] = (byte)cmbFrequencyEnd.SelectedIndex;
                data[3] = 0xFF;
                data[4] = 0xFF;
                data[5] = 0xFF;
            }

            //set region params
            AdpirCommand.SetRegion(ADCommand.ADRcp, data);
        }

        private void btnRegionDef_Click(object sender, EventArgs e)
        {
            // Only changes the selection, which rebuilds the lists; nothing is sent until Set is
            // pressed.
            cmbRegion.SelectedIndex = 0;//default
        }


        #endregion

        #region FTC

        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            AdpirCommand.GetTxPower(ADCommand.ADRcp);
        }

        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            // The selected index equals the dBm value; with no selection, -1 casts to 0xFF.
            AdpirCommand.SetTxPower(ADCommand.ADRcp, (byte)cmbTxPwr.SelectedIndex);
        }

        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            // Selects "30dBm" locally; the device is unchanged until Set.
            cmbTxPwr.SelectedIndex = 30;
        }
        #endregion

        #region Impinj
        private void btnGetImpinjTID_Click(object sender, EventArgs e)
        {
            AdpirCommand.GetImpinjTID(ADCommand.ADRcp);
        }

        private void btnSetImpinjTID_Click(object sender, EventArgs e)
        {
            // The index follows cmbImpinjTID's order: 0 CLOSE, 1 OPEN, 2 JOHAR.
            int index = cmbImpinjTID.SelectedIndex;
            AdpirCommand.SetImpinjTID(ADCommand.ADRcp, index);
        }
        #endregion

        #region Modulation

        private void btnGetModulation_Click(object sender, EventArgs e)
        {
            AdpirCommand.GetModulation(ADCommand.ADRcp);
        }

        private void btnSetModulation_Click(object sender, EventArgs e)
        {
            // The modulation index follows the four designer entries, 00 to 03.
            byte index = (byte)cmbModulation.SelectedIndex;
            AdpirCommand.SetModulation(ADCommand.ADRcp, index);
        }
        #endregion

        #region Test

        //InitCmd
        private void InitCmdSend()
        {
            StreamReader fileRead = null;
            try
            {
                // Reads cmd.ads from the executable's folder as GB2312 text into cmbCmd. Any
                // exception, including a missing file, hides the whole test group; the reader is
                // closed afterwards either way.
                fileRead = new StreamReader(Application.StartupPath + "/cmd.ads", Encoding.GetEncoding("gb2312"));

                if (fileRead != null)
                {
                    ConvertControl.Append(fileRead, ref cmbCmd);
                }
            }
            catch
            {
                grbTest.Visible = false;
            }
            if (fileRead != null)
                fileRead.Close();
        }
        private void btnCmdSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Expects an entry such as "16,0A0B": a decimal command before the comma and hex
                // data after it. The cast to byte keeps only the low 8 bits, so 300 becomes 44. A
                // missing comma or bad number throws, and the empty catch drops the send.
                string[] payload = cmbCmd.Text.Split(',');
                byte cmd = (byte)Convert.ToInt32(payload[0]);
                byte[] data = ConvertData.HexStringToByteArray(payload[1].Trim());
                ADCommand.Command(cmd, 0x00, data);
            }
            catch
            {
            }
        }

        private void btnInitCmd_Click(object sender, EventArgs e)
        {
            InitCmdSend();
        }

        private void btnCmdSend2_Click(object sender, EventArgs e)
        {
            try
            {
                ByteBuilder bb = new ByteBuilder();
                // Cmd2 and Cmd3 build the same payload: four fixed bytes, the CID byte from
                // ftxtCid, then optional hex data. They differ only in command code, 0xBB here and
                // 0xBC in btnCmdSend3.
                bb.Append(new byte[] { 0xAA, 0x55, 0x55, 0xAA });
                bb.Append(ConvertData.HexStringToByteArray(ftxtCid.Text.Trim()));
                // The length test uses untrimmed text, so a field of only spaces still passes an
                // empty string to the converter.
                if (txtData.Text.Length > 0)
                {
                    bb.Append(ConvertData.HexStringToByteArray(txtData.Text.Trim()));
                }

                ADCommand.Command((byte)0xBB, 0, bb.GetByteArray());
            }
            catch
            {
            }
        }

        private void btnCmdSend3_Click(object sender, EventArgs e)
        {
            try
            {
                ByteBuilder bb = new ByteBuilder();
                bb.Append(new byte[] { 0xAA, 0x55, 0x55, 0xAA });
                bb.Append(ConvertData.HexStringToByteArray(ftxtCid.Text.Trim()));
                if (txtData.Text.Length > 0)
                {
                    bb.Append(ConvertData.HexStringToByteArray(txtData.Text.Trim()));
                }

                ADCommand.Command((byte)0xBC, 0, bb.GetByteArray());
            }
            catch
            {
            }
        }


        /// <summary>
        /// 十六进制的字符串转化为二进制
        /// </summary>
        /// <param name="hexstring"></param>
        /// <returns></returns>
        public static byte[] HexStringToBinary(string hexstring)
        {
            // Tokens must be separated by single spaces: "0A 1F" gives {0x0A, 0x1F}. A double
            // space yields an empty token, which Convert.ToByte rejects with an exception.
            string[] tmpary = hexstring.Trim().Split(' ');
            byte[] buff = new byte[tmpary.Length];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(tmpary[i], 16);
            }
            return (buff);
        }

        /// <summary>
        /// 把16进制的字符串装换为ASCII码
        /// </summary>
        /// <param name="hexstring"></param>
        /// <returns></returns>
        public static string HexStringToASCII(string hexstring)
        {
            // Inserts a space after every two characters, so "4142" becomes "41 42 ". The bytes
            // then pass through decimal strings into chars with the same code, giving "AB". With
            // odd length, the last digit stands alone: "41423" adds 0x03.
            string wstr = System.Text.RegularExpressions.Regex.Replace(hexstring, ".{2}", "$0 ");
            byte[] buff = HexStringToBinary(wstr);
            string tmpstr = "";
            for (int i = 0; i < buff.Length; i++)
            {
                tmpstr += buff[i].ToString() + " ";
            }
            string[] tmpary = tmpstr.Trim().Split(' ');
            char[] asc = new char[tmpary.Length];
            for (int j = 0; j < asc.Length; j++)
            {
                int num = Convert.ToInt32(tmpary[j]);
                asc[j] = Convert.ToChar(num);
            }
            string reasul = new string(asc);
            return (reasul);
        }

        #endregion

        #region Component Designer generated code

        private GroupBox grbFC;
        private Button btnGetRegion;
        private Label lblRegion;
        private ComboBox cmbRegion;
        private Button btnRegionSet;
        private GroupBox grbFTC;
        private Button btnGetImpinjTID;
        private Label lblTxPwr;
        private Button btnGetTxPower;
        /// <summary>
        /// Item order is the power value in dBm from 0 to 33, matching ParseRsp and btnSetTxPower.
        /// </summary>
        private ComboBox cmbTxPwr;
        private Button btnSetTxPower;
        private Button btnSetImpinjTID;
        private GroupBox grbModulation;
        private Button btnSetModulation;
        private Button btnGetModulation;
        private Label lblModulation;
        private ComboBox cmbModulation;
        private GroupBox grbRegistry;
        private Panel pnlRegistry;
        private Button btnEepErase;
        private Button btnEepUpdate;
        private Button btnResetSystem;
        private Label lblImpinjTID;
        private ComboBox cmbImpinjTID;
        private ComboBox cmbFrequencyEnd;
        private Label lblFreqArea;
        private ComboBox cmbFrequencyStart;
        private Label lblFrequency;
        private Label lblStartFreqSymbol;
        private Label lblStartFreq;
        /// <summary>
        /// Holds the custom start frequency as up to six digits, read as a decimal integer by
        /// btnRegionSet.
        /// </summary>
        private FormatTextBox ftxtStartFreq;
        private Label lblFreqQuantitySymbol;
        private Label lblFreqQuantity;
        /// <summary>
        /// The designer range is 1 to 255, which fits the single byte sent for quantity.
        /// </summary>
        private NumericUpDown nudFreqQuantity;
        private Label lblFreqSpaceSymbol;
        private Label lblFreqSpace;
        private NumericUpDown nudFreqSpace;
        private GroupBox grbImpinj;
        private GroupBox grbTest;
        private Button btnCmdSend;
        private Label lblCommand;
        /// <summary>
        /// Filled from cmd.ads; each entry's text is parsed by btnCmdSend_Click.
        /// </summary>
        private ComboBox cmbCmd;
        private Button btnInitCmd;
        private Button btnRegionDef;
        private Button btnDefTxPower;
        private TextBox txtData;
        private FormatTextBox ftxtCid;
        private Button btnCmdSend2;
        private TextBox txtDataRead;
        private FormatTextBox ftxtCidRead;
        private Button btnCmdSend3;
        /// <summary>
        /// pnlCh and pnlFreq start hidden and are shown by ChangeLanguage only for device class
        /// "2".
        /// </summary>
        private Panel pnlCh;
        private Panel pnlRegion;
        private Panel pnlFreq;
        private Button btnSuperErase;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group box is added and then moved to child index 0 in turn, so the last one moved,
        /// grbTest, ends up first in z-order. Because top docking lays out from the back of the
        /// order, grbFC sits at the top and grbTest at the bottom. The frequency combos' designer
        /// items are replaced as soon as a region is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbFC = new GroupBox();
            this.pnlFreq = new Panel();
            this.lblStartFreq = new Label();
            this.lblStartFreqSymbol = new Label();
            this.ftxtStartFreq = new FormatTextBox();
            this.nudFreqSpace = new NumericUpDown();
            this.lblFreqQuantity = new Label();
            this.lblFreqSpaceSymbol = new Label();
            this.lblFreqQuantitySymbol = new Label();
            this.lblFreqSpace = new Label();
            this.nudFreqQuantity = new NumericUpDown();
            this.pnlCh = new Panel();
            this.lblFreqArea = new Label();
            this.cmbFrequencyStart = new ComboBox();
            this.cmbFrequencyEnd = new ComboBox();
            this.lblFrequency = new Label();
            this.pnlRegion = new Panel();
            this.lblRegion = new Label();
            this.btnRegionDef = new Button();
            this.cmbRegion = new ComboBox();
            this.btnGetRegion = new Button();
            this.btnRegionSet = new Button();
            this.grbFTC = new GroupBox();
            this.btnDefTxPower = new Button();
            this.lblTxPwr = new Label();
            this.btnGetTxPower = new Button();
            this.cmbTxPwr = new ComboBox();
            this.btnSetTxPower = new Button();
            this.lblImpinjTID = new Label();
            this.cmbImpinjTID = new ComboBox();
            this.btnSetImpinjTID = new Button();
            this.btnGetImpinjTID = new Button();
            this.grbModulation = new GroupBox();
            this.cmbModulation = new ComboBox();
            this.btnSetModulation = new Button();
            this.btnGetModulation = new Button();
            this.lblModulation = new Label();
            this.grbRegistry = new GroupBox();
            this.pnlRegistry = new Panel();
            this.btnEepErase = new Button();
            this.btnEepUpdate = new Button();
            this.btnResetSystem = new Button();
            this.grbImpinj = new GroupBox();
            this.grbTest = new GroupBox();
            this.btnCmdSend3 = new Button();
            this.txtDataRead = new TextBox();
            this.ftxtCidRead = new FormatTextBox();
            this.btnCmdSend2 = new Button();
            this.txtData = new TextBox();
            this.ftxtCid = new FormatTextBox();
            this.btnInitCmd = new Button();
            this.cmbCmd = new ComboBox();
            this.btnCmdSend = new Button();
            this.lblCommand = new Label();
            this.btnSuperErase = new Button();
            this.grbFC.SuspendLayout();
            this.pnlFreq.SuspendLayout();
            ((ISupportInitialize)(this.nudFreqSpace)).BeginInit();
            ((ISupportInitialize)(this.nudFreqQuantity)).BeginInit();
            this.pnlCh.SuspendLayout();
            this.pnlRegion.SuspendLayout();
            this.grbFTC.SuspendLayout();
            this.grbModulation.SuspendLayout();
            this.grbRegistry.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbImpinj.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbFC
            // 
            this.grbFC.AutoSize = true;
            this.grbFC.Controls.Add(this.pnlFreq);
            this.grbFC.Controls.Add(this.pnlCh);
            this.grbFC.Controls.Add(this.pnlRegion);
            this.grbFC.Dock = DockStyle.Top;
            this.grbFC.Location = new Point(0, 0);
            this.grbFC.Name = "grbFC";
            this.grbFC.Size = new Size(900, 118);
            this.grbFC.TabIndex = 2;
            this.grbFC.TabStop = false;
            this.grbFC.Text = "Frequency Control";
            // 
            // pnlFreq
            // 
            this.pnlFreq.Controls.Add(this.lblStartFreq);
            this.pnlFreq.Controls.Add(this.lblStartFreqSymbol);
            this.pnlFreq.Controls.Add(this.ftxtStartFreq);
            this.pnlFreq.Controls.Add(this.nudFreqSpace);
            this.pnlFreq.Controls.Add(this.lblFreqQuantity);
            this.pnlFreq.Controls.Add(this.lblFreqSpaceSymbol);
            this.pnlFreq.Controls.Add(this.lblFreqQuantitySymbol);
            this.pnlFreq.Controls.Add(this.lblFreqSpace);
            this.pnlFreq.Controls.Add(this.nudFreqQuantity);
            this.pnlFreq.Dock = DockStyle.Top;
            this.pnlFreq.Location = new Point(3, 83);
            this.pnlFreq.Name = "pnlFreq";
            this.pnlFreq.Size = new Size(894, 32);
            this.pnlFreq.TabIndex = 2298;
            this.pnlFreq.Visible = false;
            // 
            // lblStartFreq
            // 
            this.lblStartFreq.AutoSize = true;
            this.lblStartFreq.Location = new Point(9, 7);
            this.lblStartFreq.Name = "lblStartFreq";
            this.lblStartFreq.Size = new Size(68, 17);
            this.lblStartFreq.TabIndex = 8;
            this.lblStartFreq.Text = "Start Freq:";
            this.lblStartFreq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStartFreqSymbol
            // 
            this.lblStartFreqSymbol.AutoSize = true;
            this.lblStartFreqSymbol.Location = new Point(186, 7);
            this.lblStartFreqSymbol.Name = "lblStartFreqSymbol";
            this.lblStartFreqSymbol.Size = new Size(31, 17);
            this.lblStartFreqSymbol.TabIndex = 137;
            this.lblStartFreqSymbol.Text = "KHz";
            this.lblStartFreqSymbol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ftxtStartFreq
            // 
            this.ftxtStartFreq.ErrorInvalid = false;
            this.ftxtStartFreq.InputChar = '0';
            this.ftxtStartFreq.InputMask = "000000";
            this.ftxtStartFreq.Location = new Point(117, 4);
            this.ftxtStartFreq.MaxLength = 6;
            this.ftxtStartFreq.Name = "ftxtStartFreq";
            this.ftxtStartFreq.Size = new Size(69, 23);
            this.ftxtStartFreq.StdInputMask = FormatTextBox.InputMaskType.None;
            this.ftxtStartFreq.TabIndex = 2288;
            this.ftxtStartFreq.TextAlign = HorizontalAlignment.Center;
            // 
            // nudFreqSpace
            // 
            this.nudFreqSpace.Location = new Point(327, 4);
            this.nudFreqSpace.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudFreqSpace.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFreqSpace.Name = "nudFreqSpace";
            this.nudFreqSpace.Size = new Size(48, 23);
            this.nudFreqSpace.TabIndex = 2294;
            this.nudFreqSpace.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblFreqQuantity
            // 
            this.lblFreqQuantity.AutoSize = true;
            this.lblFreqQuantity.Location = new Point(445, 7);
            this.lblFreqQuantity.Name = "lblFreqQuantity";
            this.lblFreqQuantity.Size = new Size(89, 17);
            this.lblFreqQuantity.TabIndex = 2289;
            this.lblFreqQuantity.Text = "Freq Quantity:";
            this.lblFreqQuantity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFreqSpaceSymbol
            // 
            this.lblFreqSpaceSymbol.AutoSize = true;
            this.lblFreqSpaceSymbol.Location = new Point(378, 7);
            this.lblFreqSpaceSymbol.Name = "lblFreqSpaceSymbol";
            this.lblFreqSpaceSymbol.Size = new Size(51, 17);
            this.lblFreqSpaceSymbol.TabIndex = 2293;
            this.lblFreqSpaceSymbol.Text = "x10KHz";
            this.lblFreqSpaceSymbol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFreqQuantitySymbol
            // 
            this.lblFreqQuantitySymbol.AutoSize = true;
            this.lblFreqQuantitySymbol.Location = new Point(609, 7);
            this.lblFreqQuantitySymbol.Name = "lblFreqQuantitySymbol";
            this.lblFreqQuantitySymbol.Size = new Size(36, 17);
            this.lblFreqQuantitySymbol.TabIndex = 2290;
            this.lblFreqQuantitySymbol.Text = "Num";
            this.lblFreqQuantitySymbol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblFreqSpace
            // 
            this.lblFreqSpace.AutoSize = true;
            this.lblFreqSpace.Location = new Point(219, 7);
            this.lblFreqSpace.Name = "lblFreqSpace";
            this.lblFreqSpace.Size = new Size(76, 17);
            this.lblFreqSpace.TabIndex = 2292;
            this.lblFreqSpace.Text = "Freq Space:";
            this.lblFreqSpace.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudFreqQuantity
            // 
            this.nudFreqQuantity.Location = new Point(555, 4);
            this.nudFreqQuantity.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudFreqQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFreqQuantity.Name = "nudFreqQuantity";
            this.nudFreqQuantity.Size = new Size(48, 23);
            this.nudFreqQuantity.TabIndex = 2291;
            this.nudFreqQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // pnlCh
            // 
            this.pnlCh.Controls.Add(this.lblFreqArea);
            this.pnlCh.Controls.Add(this.cmbFrequencyStart);
            this.pnlCh.Controls.Add(this.cmbFrequencyEnd);
            this.pnlCh.Controls.Add(this.lblFrequency);
            this.pnlCh.Dock = DockStyle.Top;
            this.pnlCh.Location = new Point(3, 51);
            this.pnlCh.Name = "pnlCh";
            this.pnlCh.Size = new Size(894, 32);
            this.pnlCh.TabIndex = 2297;
            this.pnlCh.Visible = false;
            // 
            // lblFreqArea
            // 
            this.lblFreqArea.AutoSize = true;
            this.lblFreqArea.Location = new Point(9, 7);
            this.lblFreqArea.Name = "lblFreqArea";
            this.lblFreqArea.Size = new Size(68, 17);
            this.lblFreqArea.TabIndex = 4;
            this.lblFreqArea.Text = "Freq Area:";
            this.lblFreqArea.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbFrequencyStart
            // 
            this.cmbFrequencyStart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFrequencyStart.FormattingEnabled = true;
            this.cmbFrequencyStart.Items.AddRange(new object[] { "0x01-USA", "0x02-EUR", "0x03-CHN", "0x04-Custom" });
            this.cmbFrequencyStart.Location = new Point(117, 3);
            this.cmbFrequencyStart.Margin = new Padding(3, 4, 3, 4);
            this.cmbFrequencyStart.Name = "cmbFrequencyStart";
            this.cmbFrequencyStart.Size = new Size(96, 25);
            this.cmbFrequencyStart.TabIndex = 5;
            // 
            // cmbFrequencyEnd
            // 
            this.cmbFrequencyEnd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFrequencyEnd.FormattingEnabled = true;
            this.cmbFrequencyEnd.Items.AddRange(new object[] { "0x01-USA", "0x02-EUR", "0x03-CHN", "0x04-Custom" });
            this.cmbFrequencyEnd.Location = new Point(238, 3);
            this.cmbFrequencyEnd.Margin = new Padding(3, 4, 3, 4);
            this.cmbFrequencyEnd.Name = "cmbFrequencyEnd";
            this.cmbFrequencyEnd.Size = new Size(96, 25);
            this.cmbFrequencyEnd.TabIndex = 7;
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new Point(219, 7);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new Size(13, 17);
            this.lblFrequency.TabIndex = 6;
            this.lblFrequency.Text = "-";
            this.lblFrequency.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlRegion
            // 
            this.pnlRegion.Controls.Add(this.lblRegion);
            this.pnlRegion.Controls.Add(this.btnRegionDef);
            this.pnlRegion.Controls.Add(this.cmbRegion);
            this.pnlRegion.Controls.Add(this.btnGetRegion);
            this.pnlRegion.Controls.Add(this.btnRegionSet);
            this.pnlRegion.Dock = DockStyle.Top;
            this.pnlRegion.Location = new Point(3, 19);
            this.pnlRegion.Name = "pnlRegion";
            this.pnlRegion.Size = new Size(894, 32);
            this.pnlRegion.TabIndex = 2296;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new Point(9, 7);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new Size(52, 17);
            this.lblRegion.TabIndex = 0;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnRegionDef
            // 
            this.btnRegionDef.Location = new Point(784, 0);
            this.btnRegionDef.Margin = new Padding(3, 5, 3, 5);
            this.btnRegionDef.Name = "btnRegionDef";
            this.btnRegionDef.Size = new Size(58, 30);
            this.btnRegionDef.TabIndex = 2295;
            this.btnRegionDef.Text = "Def";
            this.btnRegionDef.UseVisualStyleBackColor = true;
            this.btnRegionDef.Click += new EventHandler(this.btnRegionDef_Click);
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] { "0x01-USA", "0x02-EUR", "0x03-CHN", "0x04-Custom" });
            this.cmbRegion.Location = new Point(117, 3);
            this.cmbRegion.Margin = new Padding(3, 4, 3, 4);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new Size(96, 25);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.SelectedIndexChanged += new EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new Point(655, 0);
            this.btnGetRegion.Margin = new Padding(3, 5, 3, 5);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new Size(58, 30);
            this.btnGetRegion.TabIndex = 2;
            this.btnGetRegion.Text = "Get";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new EventHandler(this.btnGetRegion_Click);
            // 
            // btnRegionSet
            // 
            this.btnRegionSet.Location = new Point(720, 0);
            this.btnRegionSet.Margin = new Padding(3, 5, 3, 5);
            this.btnRegionSet.Name = "btnRegionSet";
            this.btnRegionSet.Size = new Size(58, 30);
            this.btnRegionSet.TabIndex = 3;
            this.btnRegionSet.Text = "Set";
            this.btnRegionSet.UseVisualStyleBackColor = true;
            this.btnRegionSet.Click += new EventHandler(this.btnRegionSet_Click);
            // 
            // grbFTC
            // 
            this.grbFTC.Controls.Add(this.btnDefTxPower);
            this.grbFTC.Controls.Add(this.lblTxPwr);
            this.grbFTC.Controls.Add(this.btnGetTxPower);
            this.grbFTC.Controls.Add(this.cmbTxPwr);
            this.grbFTC.Controls.Add(this.btnSetTxPower);
            this.grbFTC.Dock = DockStyle.Top;
            this.grbFTC.Location = new Point(0, 118);
            this.grbFTC.Name = "grbFTC";
            this.grbFTC.Size = new Size(900, 52);
            this.grbFTC.TabIndex = 3;
            this.grbFTC.TabStop = false;
            this.grbFTC.Text = "RF Transmitter Control";
            // 
            // btnDefTxPower
            // 
            this.btnDefTxPower.Location = new Point(787, 15);
            this.btnDefTxPower.Margin = new Padding(3, 5, 3, 5);
            this.btnDefTxPower.Name = "btnDefTxPower";
            this.btnDefTxPower.Size = new Size(58, 30);
            this.btnDefTxPower.TabIndex = 2296;
            this.btnDefTxPower.Text = "Def";
            this.btnDefTxPower.UseVisualStyleBackColor = true;
            this.btnDefTxPower.Click += new EventHandler(this.btnDefTxPower_Click);
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new Point(12, 22);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new Size(72, 17);
            this.lblTxPwr.TabIndex = 0;
            this.lblTxPwr.Text = "Out Power:";
            this.lblTxPwr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new Point(658, 15);
            this.btnGetTxPower.Margin = new Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new Size(58, 30);
            this.btnGetTxPower.TabIndex = 3;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Click += new EventHandler(this.btnGetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "00dBm", "01dBm", "02dBm", "03dBm", "04dBm", "05dBm", "06dBm", "07dBm", "08dBm", "09dBm",
            "10dBm", "11dBm", "12dBm", "13dBm", "14dBm", "15dBm", "16dBm", "17dBm", "18dBm", "19dBm",
            "20dBm", "21dBm", "22dBm", "23dBm", "24dBm", "25dBm", "26dBm", "27dBm", "28dBm", "29dBm",
            "30dBm", "31dBm", "32dBm", "33dBm"});
            this.cmbTxPwr.Location = new Point(120, 18);
            this.cmbTxPwr.Margin = new Padding(3, 4, 3, 4);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new Size(96, 25);
            this.cmbTxPwr.TabIndex = 1;
            // 
            // btnSetTxPower
            // 
            this.btnSetTxPower.Location = new Point(723, 15);
            this.btnSetTxPower.Margin = new Padding(3, 5, 3, 5);
            this.btnSetTxPower.Name = "btnSetTxPower";
            this.btnSetTxPower.Size = new Size(58, 30);
            this.btnSetTxPower.TabIndex = 4;
            this.btnSetTxPower.Text = "Set";
            this.btnSetTxPower.UseVisualStyleBackColor = true;
            this.btnSetTxPower.Click += new EventHandler(this.btnSetTxPower_Click);
            // 
            // lblImpinjTID
            // 
            this.lblImpinjTID.AutoSize = true;
            this.lblImpinjTID.Location = new Point(12, 22);
            this.lblImpinjTID.Name = "lblImpinjTID";
            this.lblImpinjTID.Size = new Size(98, 17);
            this.lblImpinjTID.TabIndex = 11;
            this.lblImpinjTID.Text = "Impinj Fast TID:";
            this.lblImpinjTID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbImpinjTID
            // 
            this.cmbImpinjTID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImpinjTID.FormattingEnabled = true;
            this.cmbImpinjTID.Items.AddRange(new object[] { "00-CLOSE", "01-OPEN", "02-JOHAR" });
            this.cmbImpinjTID.Location = new Point(120, 18);
            this.cmbImpinjTID.Margin = new Padding(3, 4, 3, 4);
            this.cmbImpinjTID.Name = "cmbImpinjTID";
            this.cmbImpinjTID.Size = new Size(96, 25);
            this.cmbImpinjTID.TabIndex = 12;
            // 
            // btnSetImpinjTID
            // 
            this.btnSetImpinjTID.Location = new Point(722, 15);
            this.btnSetImpinjTID.Margin = new Padding(3, 5, 3, 5);
            this.btnSetImpinjTID.Name = "btnSetImpinjTID";
            this.btnSetImpinjTID.Size = new Size(58, 30);
            this.btnSetImpinjTID.TabIndex = 10;
            this.btnSetImpinjTID.Text = "Set";
            this.btnSetImpinjTID.UseVisualStyleBackColor = true;
            this.btnSetImpinjTID.Click += new EventHandler(this.btnSetImpinjTID_Click);
            // 
            // btnGetImpinjTID
            // 
            this.btnGetImpinjTID.Location = new Point(658, 15);
            this.btnGetImpinjTID.Margin = new Padding(3, 5, 3, 5);
            this.btnGetImpinjTID.Name = "btnGetImpinjTID";
            this.btnGetImpinjTID.Size = new Size(58, 30);
            this.btnGetImpinjTID.TabIndex = 8;
            this.btnGetImpinjTID.Text = "Get";
            this.btnGetImpinjTID.UseVisualStyleBackColor = true;
            this.btnGetImpinjTID.Click += new EventHandler(this.btnGetImpinjTID_Click);
            // 
            // grbModulation
            // 
            this.grbModulation.Controls.Add(this.cmbModulation);
            this.grbModulation.Controls.Add(this.btnSetModulation);
            this.grbModulation.Controls.Add(this.btnGetModulation);
            this.grbModulation.Controls.Add(this.lblModulation);
            this.grbModulation.Dock = DockStyle.Top;
            this.grbModulation.Location = new Point(0, 170);
            this.grbModulation.Name = "grbModulation";
            this.grbModulation.Size = new Size(900, 52);
            this.grbModulation.TabIndex = 4;
            this.grbModulation.TabStop = false;
            this.grbModulation.Text = "RF Modulation Control";
            this.grbModulation.Visible = false;
            // 
            // cmbModulation
            // 
            this.cmbModulation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbModulation.FormattingEnabled = true;
            this.cmbModulation.Items.AddRange(new object[] {
            "00-tari 25us,fm0,40KHz",
            "01-tari 25us,miller4,250KHz",
            "02-tari 25us,miller4,300KHz",
            "03-tari 6.25us,fm0,400KHz"});
            this.cmbModulation.Location = new Point(120, 18);
            this.cmbModulation.Name = "cmbModulation";
            this.cmbModulation.Size = new Size(179, 25);
            this.cmbModulation.TabIndex = 87;
            // 
            // btnSetModulation
            // 
            this.btnSetModulation.Location = new Point(722, 15);
            this.btnSetModulation.Margin = new Padding(3, 5, 3, 5);
            this.btnSetModulation.Name = "btnSetModulation";
            this.btnSetModulation.Size = new Size(58, 30);
            this.btnSetModulation.TabIndex = 10;
            this.btnSetModulation.Text = "Set";
            this.btnSetModulation.UseVisualStyleBackColor = true;
            this.btnSetModulation.Click += new EventHandler(this.btnSetModulation_Click);
            // 
            // btnGetModulation
            // 
            this.btnGetModulation.Location = new Point(658, 15);
            this.btnGetModulation.Margin = new Padding(3, 5, 3, 5);
            this.btnGetModulation.Name = "btnGetModulation";
            this.btnGetModulation.Size = new Size(58, 30);
            this.btnGetModulation.TabIndex = 8;
            this.btnGetModulation.Text = "Get";
            this.btnGetModulation.UseVisualStyleBackColor = true;
            this.btnGetModulation.Click += new EventHandler(this.btnGetModulation_Click);
            // 
            // lblModulation
            // 
            this.lblModulation.AutoSize = true;
            this.lblModulation.Location = new Point(12, 22);
            this.lblModulation.Name = "lblModulation";
            this.lblModulation.Size = new Size(78, 17);
            this.lblModulation.TabIndex = 0;
            this.lblModulation.Text = "Modulation:";
            this.lblModulation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grbRegistry
            // 
            this.grbRegistry.AutoSize = true;
            this.grbRegistry.Controls.Add(this.pnlRegistry);
            this.grbRegistry.Dock = DockStyle.Top;
            this.grbRegistry.Location = new Point(0, 274);
            this.grbRegistry.Name = "grbRegistry";
            this.grbRegistry.Size = new Size(900, 64);
            this.grbRegistry.TabIndex = 5;
            this.grbRegistry.TabStop = false;
            this.grbRegistry.Text = "Registry Parameter Input Zone";
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.Controls.Add(this.btnEepErase);
            this.pnlRegistry.Controls.Add(this.btnEepUpdate);
            this.pnlRegistry.Controls.Add(this.btnResetSystem);
            this.pnlRegistry.Controls.Add(this.btnSuperErase);
            this.pnlRegistry.Dock = DockStyle.Top;
            this.pnlRegistry.Location = new Point(3, 19);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new Padding(3);
            this.pnlRegistry.Size = new Size(894, 42);
            this.pnlRegistry.TabIndex = 0;
            // 
            // btnEepErase
            // 
            this.btnEepErase.Dock = DockStyle.Right;
            this.btnEepErase.Location = new Point(411, 3);
            this.btnEepErase.Margin = new Padding(3, 5, 3, 5);
            this.btnEepErase.Name = "btnEepErase";
            this.btnEepErase.Size = new Size(160, 36);
            this.btnEepErase.TabIndex = 1;
            this.btnEepErase.Text = "Erase";
            this.btnEepErase.UseVisualStyleBackColor = true;
            this.btnEepErase.Click += new EventHandler(this.btnEepErase_Click);
            // 
            // btnEepUpdate
            // 
            this.btnEepUpdate.Dock = DockStyle.Right;
            this.btnEepUpdate.Enabled = false;
            this.btnEepUpdate.Location = new Point(571, 3);
            this.btnEepUpdate.Margin = new Padding(3, 5, 3, 5);
            this.btnEepUpdate.Name = "btnEepUpdate";
            this.btnEepUpdate.Size = new Size(160, 36);
            this.btnEepUpdate.TabIndex = 2;
            this.btnEepUpdate.Text = "Update";
            this.btnEepUpdate.UseVisualStyleBackColor = true;
            this.btnEepUpdate.Visible = false;
            this.btnEepUpdate.Click += new EventHandler(this.btnEepUpdate_Click);
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.Dock = DockStyle.Left;
            this.btnResetSystem.Location = new Point(3, 3);
            this.btnResetSystem.Margin = new Padding(3, 5, 3, 5);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new Size(160, 36);
            this.btnResetSystem.TabIndex = 0;
            this.btnResetSystem.Text = "Reset System";
            this.btnResetSystem.UseVisualStyleBackColor = true;
            this.btnResetSystem.Click += new EventHandler(this.btnResetSystem_Click);
            // 
            // grbImpinj
            // 
            this.grbImpinj.Controls.Add(this.btnSetImpinjTID);
            this.grbImpinj.Controls.Add(this.lblImpinjTID);
            this.grbImpinj.Controls.Add(this.btnGetImpinjTID);
            this.grbImpinj.Controls.Add(this.cmbImpinjTID);
            this.grbImpinj.Dock = DockStyle.Top;
            this.grbImpinj.Location = new Point(0, 222);
            this.grbImpinj.Name = "grbImpinj";
            this.grbImpinj.Size = new Size(900, 52);
            this.grbImpinj.TabIndex = 6;
            this.grbImpinj.TabStop = false;
            this.grbImpinj.Text = "Impinj Fast TID Control";
            this.grbImpinj.Visible = false;
            // 
            // grbTest
            // 
            this.grbTest.Controls.Add(this.btnCmdSend3);
            this.grbTest.Controls.Add(this.txtDataRead);
            this.grbTest.Controls.Add(this.ftxtCidRead);
            this.grbTest.Controls.Add(this.btnCmdSend2);
            this.grbTest.Controls.Add(this.txtData);
            this.grbTest.Controls.Add(this.ftxtCid);
            this.grbTest.Controls.Add(this.btnInitCmd);
            this.grbTest.Controls.Add(this.cmbCmd);
            this.grbTest.Controls.Add(this.btnCmdSend);
            this.grbTest.Controls.Add(this.lblCommand);
            this.grbTest.Dock = DockStyle.Top;
            this.grbTest.Location = new Point(0, 338);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new Size(900, 115);
            this.grbTest.TabIndex = 7;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "Test Control";
            // 
            // btnCmdSend3
            // 
            this.btnCmdSend3.Location = new Point(787, 49);
            this.btnCmdSend3.Margin = new Padding(3, 5, 3, 5);
            this.btnCmdSend3.Name = "btnCmdSend3";
            this.btnCmdSend3.Size = new Size(58, 30);
            this.btnCmdSend3.TabIndex = 2296;
            this.btnCmdSend3.Text = "Cmd3";
            this.btnCmdSend3.UseVisualStyleBackColor = true;
            this.btnCmdSend3.Click += new EventHandler(this.btnCmdSend3_Click);
            // 
            // txtDataRead
            // 
            this.txtDataRead.Location = new Point(195, 82);
            this.txtDataRead.Name = "txtDataRead";
            this.txtDataRead.Size = new Size(521, 23);
            this.txtDataRead.TabIndex = 2293;
            // 
            // ftxtCidRead
            // 
            this.ftxtCidRead.ErrorInvalid = false;
            this.ftxtCidRead.InputChar = '0';
            this.ftxtCidRead.InputMask = "HH";
            this.ftxtCidRead.Location = new Point(89, 82);
            this.ftxtCidRead.MaxLength = 2;
            this.ftxtCidRead.Name = "ftxtCidRead";
            this.ftxtCidRead.Size = new Size(100, 23);
            this.ftxtCidRead.StdInputMask = FormatTextBox.InputMaskType.None;
            this.ftxtCidRead.TabIndex = 2292;
            this.ftxtCidRead.TextAlign = HorizontalAlignment.Center;
            // 
            // btnCmdSend2
            // 
            this.btnCmdSend2.Location = new Point(723, 49);
            this.btnCmdSend2.Margin = new Padding(3, 5, 3, 5);
            this.btnCmdSend2.Name = "btnCmdSend2";
            this.btnCmdSend2.Size = new Size(58, 30);
            this.btnCmdSend2.TabIndex = 2291;
            this.btnCmdSend2.Text = "Cmd2";
            this.btnCmdSend2.UseVisualStyleBackColor = true;
            this.btnCmdSend2.Click += new EventHandler(this.btnCmdSend2_Click);
            // 
            // txtData
            // 
            this.txtData.Location = new Point(195, 53);
            this.txtData.Name = "txtData";
            this.txtData.Size = new Size(521, 23);
            this.txtData.TabIndex = 2290;
            // 
            // ftxtCid
            // 
            this.ftxtCid.ErrorInvalid = false;
            this.ftxtCid.InputChar = '0';
            this.ftxtCid.InputMask = "HH";
            this.ftxtCid.Location = new Point(89, 53);
            this.ftxtCid.MaxLength = 2;
            this.ftxtCid.Name = "ftxtCid";
            this.ftxtCid.Size = new Size(100, 23);
            this.ftxtCid.StdInputMask = FormatTextBox.InputMaskType.None;
            this.ftxtCid.TabIndex = 2289;
            this.ftxtCid.TextAlign = HorizontalAlignment.Center;
            // 
            // btnInitCmd
            // 
            this.btnInitCmd.Location = new Point(786, 15);
            this.btnInitCmd.Margin = new Padding(3, 5, 3, 5);
            this.btnInitCmd.Name = "btnInitCmd";
            this.btnInitCmd.Size = new Size(65, 30);
            this.btnInitCmd.TabIndex = 13;
            this.btnInitCmd.Text = "InitCmd";
            this.btnInitCmd.UseVisualStyleBackColor = true;
            this.btnInitCmd.Click += new EventHandler(this.btnInitCmd_Click);
            // 
            // cmbCmd
            // 
            this.cmbCmd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCmd.FormattingEnabled = true;
            this.cmbCmd.Location = new Point(89, 19);
            this.cmbCmd.Name = "cmbCmd";
            this.cmbCmd.Size = new Size(627, 25);
            this.cmbCmd.TabIndex = 12;
            // 
            // btnCmdSend
            // 
            this.btnCmdSend.Location = new Point(722, 15);
            this.btnCmdSend.Margin = new Padding(3, 5, 3, 5);
            this.btnCmdSend.Name = "btnCmdSend";
            this.btnCmdSend.Size = new Size(58, 30);
            this.btnCmdSend.TabIndex = 10;
            this.btnCmdSend.Text = "Cmd";
            this.btnCmdSend.UseVisualStyleBackColor = true;
            this.btnCmdSend.Click += new EventHandler(this.btnCmdSend_Click);
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new Point(12, 22);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new Size(71, 17);
            this.lblCommand.TabIndex = 11;
            this.lblCommand.Text = "Command:";
            this.lblCommand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSuperErase
            // 
            this.btnSuperErase.Dock = DockStyle.Right;
            this.btnSuperErase.ForeColor = Color.Red;
            this.btnSuperErase.Location = new Point(731, 3);
            this.btnSuperErase.Margin = new Padding(3, 5, 3, 5);
            this.btnSuperErase.Name = "btnSuperErase";
            this.btnSuperErase.Size = new Size(160, 36);
            this.btnSuperErase.TabIndex = 4;
            this.btnSuperErase.Text = "Super Erase";
            this.btnSuperErase.UseVisualStyleBackColor = true;
            this.btnSuperErase.Visible = false;
            this.btnSuperErase.Click += new EventHandler(this.btnSuperErase_Click);
            // 
            // ucISeniorSettings
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.grbTest);
            this.Controls.Add(this.grbRegistry);
            this.Controls.Add(this.grbImpinj);
            this.Controls.Add(this.grbModulation);
            this.Controls.Add(this.grbFTC);
            this.Controls.Add(this.grbFC);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "ucISeniorSettings";
            this.Controls.SetChildIndex(this.grbFC, 0);
            this.Controls.SetChildIndex(this.grbFTC, 0);
            this.Controls.SetChildIndex(this.grbModulation, 0);
            this.Controls.SetChildIndex(this.grbImpinj, 0);
            this.Controls.SetChildIndex(this.grbRegistry, 0);
            this.Controls.SetChildIndex(this.grbTest, 0);
            this.grbFC.ResumeLayout(false);
            this.pnlFreq.ResumeLayout(false);
            this.pnlFreq.PerformLayout();
            ((ISupportInitialize)(this.nudFreqSpace)).EndInit();
            ((ISupportInitialize)(this.nudFreqQuantity)).EndInit();
            this.pnlCh.ResumeLayout(false);
            this.pnlCh.PerformLayout();
            this.pnlRegion.ResumeLayout(false);
            this.pnlRegion.PerformLayout();
            this.grbFTC.ResumeLayout(false);
            this.grbFTC.PerformLayout();
            this.grbModulation.ResumeLayout(false);
            this.grbModulation.PerformLayout();
            this.grbRegistry.ResumeLayout(false);
            this.pnlRegistry.ResumeLayout(false);
            this.grbImpinj.ResumeLayout(false);
            this.grbImpinj.PerformLayout();
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
