/*
 * A settings panel that turns user choices into reader command packets for region and channel
 * plan, transmit power, modulation, raw test commands and registry actions, and sends each one
 * through ADCommand.ADRcp. Replies come back through ParseRsp, which fills the matching combo
 * boxes by index. A region reply is stored in intRegionStart, intRegionSpace and intRegionStep,
 * and intRegionSet is raised before the region index changes. cmbRegion_SelectedIndexChanged then
 * rebuilds the start and end channel lists from those stored values and clears the flag.
 * btnRegionSet_Click writes the same eight-byte layout that ParseRsp reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;
using SOLRINIX.Initializer;

namespace Valsanex.LocalControls.Adpir
{
    /// <summary>
    /// The groups are docked Top and stacked by z-order. The test and modulation groups start
    /// hidden, and only PassOnKeys makes them visible.
    /// </summary>
    public class ucISeniorSettings5a : BaseControl
    {
        private GroupBox grbModulation;
        private ComboBox cmbModulation;
        private Button btnSetModulation;
        private Button btnGetModulation;
        private Label lblModulation;
        private GroupBox grbFTC;
        private Button btnDefTxPower;
        private Label lblTxPwr;
        private Button btnGetTxPower;
        private ComboBox cmbTxPwr;
        private Button btnSetTxPower;
        private GroupBox grbFC;
        private Panel pnlRegion;
        private Label lblRegion;
        private Button btnRegionDef;
        private ComboBox cmbRegion;
        private Button btnGetRegion;
        private Button btnRegionSet;
        private GroupBox grbTest;
        private Button btnCommandTest2;
        private Label label3;
        private TextBox txtData;
        private Label label2;
        private TextBox txtAction;
        private Label label1;
        private TextBox txtCode;
        private Button btnCommandTest;
        private TextBox txtDataRead2;
        private FormatTextBox ftxtCidRead2;
        private Button btnCommand2;
        private Button btnCommand3;
        private TextBox txtDataRead3;
        private FormatTextBox ftxtCidRead3;
        private TextBox txtDataRead;
        private Panel pnlFreq;
        private Label lblStartFreq;
        private Label lblStartFreqSymbol;
        private FormatTextBox ftxtStartFreq;
        private NumericUpDown nudFreqSpace;
        private Label lblFreqQuantity;
        private Label lblFreqSpaceSymbol;
        private Label lblFreqQuantitySymbol;
        private Label lblFreqSpace;
        private NumericUpDown nudFreqQuantity;
        private Panel pnlCh;
        private Label lblFreqArea;
        private ComboBox cmbFrequencyStart;
        private ComboBox cmbFrequencyEnd;
        private Label lblFrequency;
        private GroupBox grbRegistry;
        private Panel pnlRegistry;
        private Button btnEepErase;
        private Button btnEepUpdate;
        private Button btnResetSystem;
        /// <summary>
        /// True only from a GetRegion reply in ParseRsp until the end of
        /// cmbRegion_SelectedIndexChanged. While it is true, the handler selects channels from the
        /// stored reply instead of the whole band.
        /// </summary>
        private bool intRegionSet = false;
        /// <summary>
        /// Start frequency in kHz, rebuilt from two 16-bit big-endian parts. For example, bytes 03
        /// 98 give 920 and bytes 00 7D give 125, so the start is 920*1000+125 = 920125.
        /// </summary>
        private int intRegionStart = 0;
        /// <summary>
        /// Channel spacing in kHz, taken from payload bytes 5 and 6.
        /// </summary>
        private int intRegionSpace = 0;
        /// <summary>
        /// Channel count, taken from payload byte 7. Multiplied by the spacing, it gives the width
        /// of the reported band.
        /// </summary>
        private int intRegionStep = 0;
        private System.ComponentModel.IContainer components = null;

        public ucISeniorSettings5a()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call checks the ini keys again. A group is only ever made visible here and is never
        /// hidden again.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("TEST"))
            {
                grbTest.Visible = true;
            }
            if (IniSettings.KeyContains("MODULATION"))
            {
                grbModulation.Visible = true;
            }
        }

        /// <summary>
        /// The three arrays and the assignment sequence below must keep the same order and length,
        /// because index moves forward by one for each control. A new text has to be added at the
        /// same position in every array and in the assignments.
        /// </summary>
        public override void ChangeLanguage()
        {
            string[] defaultTexts = new string[] {"Frequency Control", "Region", "FreqArea", "Start Freq", "Freq Space",
                "Freq Quantity", "RF Transmitter Control", "Out Power",
                "Frequency Modulation Control", "Modulation",
                "Registry Manager", "Reset System", "Erase", "Update"
            };
            string[] cnTexts = new string[] {"频率设置", "射频规范", "射频范围", "起始频率", "频率间隔", "频点个数", "射频传输设置", "发送功率大小",
               "信号调制设置", "调制模式", "注册表信息设置", "重启系统", "恢复默认参数", "保存设置参数"
            };
            string[] twTexts = new string[]
            {
                "射頻參數設置", "射頻規範", "射頻範圍", "起始頻率", "頻率間隔", "頻點個數", "射頻傳輸設置", "發送功率大小",
                "信號調製設置", "調製模式",
                "註冊表信息", "重啟系統", "恢復默認參數", "保存更新參數"
            };
            string[] texts = IniSettings.LoadLanguage("ir/seniorsettings5A", defaultTexts, cnTexts, twTexts);
            int index = 0;
            grbFC.Text = texts[index++];
            lblRegion.Text = texts[index++];
            lblFreqArea.Text = texts[index++];
            lblStartFreq.Text = texts[index++];
            lblFreqSpace.Text = texts[index++];
            lblFreqQuantity.Text = texts[index++];
            grbFTC.Text = texts[index++];
            lblTxPwr.Text = texts[index++];
            grbModulation.Text = texts[index++];
            lblModulation.Text = texts[index++];
            grbRegistry.Text = texts[index++];
            btnResetSystem.Text = texts[index++];
            btnEepErase.Text = texts[index++];
            btnEepUpdate.Text = texts[index++];
            // Every language change puts the custom start frequency back to 915000 kHz, replacing
            // anything typed there.
            ftxtStartFreq.Text = "915000";
        }

        /// <summary>
        /// 接收超高频配置返回的参数
        /// </summary>
        /// <param name="Data"></param>
        public void ParseRsp(ProtocolPacket Data)
        {
            // Only the GetOutPower, GetRegion, GetModulation and TestData cases change the UI;
            // every other code is ignored.
            switch (Data.Code)
            {
                case (byte)ADResultCode.GetInfo:
                    break;
                case (byte)ADResultCode.SetBaud:
                    break;
                case (byte)ADResultCode.GetOutPower:
                    // A reply is accepted only when the low seven bits of Type are zero; the top
                    // bit is masked out. Payload[0] is then used directly as an index, and in
                    // cmbTxPwr the index equals the dBm value.
                    if ((Data.Type & 0x7F) == 0)
                    {
                        cmbTxPwr.SelectedIndex = Data.Payload[0];
                    }
                    break;
                case (byte)ADResultCode.SetOutPower:
                    break;
                case (byte)ADResultCode.GetRegion:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        // Payload layout: byte 0 is the region index, bytes 1-2 the MHz part,
                        // bytes 3-4 the kHz remainder, bytes 5-6 the spacing and byte 7 the count,
                        // all big-endian.
                        int region = Data.Payload[0];
                        intRegionStart = ((Data.Payload[1] << 8) | Data.Payload[2]) * 1000 + ((Data.Payload[3] << 8) | Data.Payload[4]);
                        intRegionSpace = ((Data.Payload[5] << 8) | Data.Payload[6]);
                        intRegionStep = Data.Payload[7];
                        Console.WriteLine(intRegionStart.ToString() + " " + intRegionSpace.ToString() + " " + intRegionStep.ToString());
                        // The flag must be set before SelectedIndex changes, because the change
                        // raises cmbRegion_SelectedIndexChanged, which reads the stored start,
                        // space and step. If the region index is already selected, the handler
                        // is called directly, since no event fires.
                        intRegionSet = true;
                        if (cmbRegion.SelectedIndex == region)
                        {
                            cmbRegion_SelectedIndexChanged(cmbRegion, EventArgs.Empty);
                        }
                        else
                        {
                            cmbRegion.SelectedIndex = region;
                        }
                    }
                    break;
                case (byte)ADResultCode.SetRegion:
                    break;
                case (byte)ADResultCode.SetAbout:
                    break;
                case (byte)ADResultCode.GetModulation:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        // The modulation list entries carry the same number as their index, so the
                        // reply byte selects the matching entry.
                        cmbModulation.SelectedIndex = Data.Payload[0];
                    }
                    break;
                case (byte)ADResultCode.SetModulation:
                    break;
                case (byte)ADResultCode.GetState:
                    break;
                case (byte)ADResultCode.TestData:
                    // The newest reply goes to the top of the box, and the box is emptied once it
                    // holds more than 20 lines.
                    if (txtDataRead.Lines.Length>20)
                    {
                        txtDataRead.Clear();
                    }
                    // The reply type is written as two hex digits into the Cmd 3 field, so a
                    // following Cmd 3 click sends it after the fixed prefix.
                    ftxtCidRead3.Text = Convert.ToString(Data.Type, 16).PadLeft(2, '0');
                    // Only the first Length bytes of the payload are shown.
                    txtDataRead.Text = ConvertData.ByteArrayToHexString(Data.Payload, 0, (int)Data.Length) + Environment.NewLine + txtDataRead.Text;
                    break;
                case (byte)ADResultCode.ResetSystem:
                    break;
                case (byte)ADResultCode.EraseRegistry:
                    break;
                case (byte)ADResultCode.GetRegister:
                    break;
                case (byte)ADResultCode.SetRegister:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rebuilds both channel lists from the fixed plan of the chosen region, where channel i =
        /// base + spacing*i. With a stored reply, the end index is (start + space*step -
        /// base)/spacing - 1. For example, start 920125, space 250 and step 20 give
        /// (925125-920125)/250 - 1 = 19, which is 924.875 MHz. The list's own spacing is used here,
        /// not the reported one.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            double centerFreq = 0;
            pnlCh.Visible = true;
            pnlFreq.Visible = false;
            // Both lists are cleared first; otherwise each change of region would add its channels
            // again after the old ones.
            cmbFrequencyStart.Items.Clear();
            cmbFrequencyEnd.Items.Clear();
            // Regions 2 and 3 hide both panels. Region 6 and any other index go to the default
            // branch, which shows the custom frequency panel.
            switch (cmbRegion.SelectedIndex)
            {
                // CHN(ALL) 920.125~924.875MHz
                case 0:
                    for (int ch = 0; ch < 20; ch++)
                    {
                        // The sum is computed in float, and the "0.000 MHz" format rounds it to
                        // three decimals, so 920.125 + 0.25*19 shows as 924.875 MHz.
                        centerFreq = 920.125f + 0.25f * ch;
                        cmbFrequencyStart.Items.Add(centerFreq.ToString("0.000 MHz"));
                        cmbFrequencyEnd.Items.Add(centerFreq.ToString("0.000 MHz"));
                    }
                    if (intRegionSet)
                    {
                        cmbFrequencyStart.SelectedIndex = (intRegionStart - 920125) / 250;
                        cmbFrequencyEnd.SelectedIndex = ((intRegionStart + intRegionSpace * intRegionStep) - 920125) / 250 - 1;
                    }
                    else
                    {
                        cmbFrequencyStart.SelectedIndex = 0;
                        cmbFrequencyEnd.SelectedIndex = cmbFrequencyEnd.Items.Count - 1;
                    }
                    break;
                case 1:
                    // 50 channels with 500 kHz spacing, from 902.750 to 927.250 MHz.
                    for (int ch = 0; ch < 50; ch++)
                    {
                        centerFreq = 902.75f + 0.50f * ch;
                        cmbFrequencyStart.Items.Add(centerFreq.ToString("0.000 MHz"));
                        cmbFrequencyEnd.Items.Add(centerFreq.ToString("0.000 MHz"));
                    }
                    if (intRegionSet)
                    {
                        cmbFrequencyStart.SelectedIndex = (intRegionStart - 902750) / 500;
                        cmbFrequencyEnd.SelectedIndex = ((intRegionStart + intRegionSpace * intRegionStep) - 902750) / 500 - 1;
                    }
                    else
                    {
                        cmbFrequencyStart.SelectedIndex = 0;
                        cmbFrequencyEnd.SelectedIndex = cmbFrequencyEnd.Items.Count - 1;
                    }
                    break;
                case 2:
                case 3:
                    pnlCh.Visible = false;
                    pnlFreq.Visible = false;
                    break;
                //ETSI(EUR) 865.700~867.500MHz
                case 4:
                    // Four channels with 600 kHz spacing: 865.7, 866.3, 866.9 and 867.5 MHz.
                    for (int ch = 0; ch < 4; ch++)
                    {
                        centerFreq = 865.700f + 0.6f * ch;
                        cmbFrequencyStart.Items.Add(centerFreq.ToString("0.000 MHz"));
                        cmbFrequencyEnd.Items.Add(centerFreq.ToString("0.000 MHz"));
                    }
                    if (intRegionSet)
                    {
                        cmbFrequencyStart.SelectedIndex = (intRegionStart - 865700) / 600;
                        cmbFrequencyEnd.SelectedIndex = ((intRegionStart + intRegionSpace * intRegionStep) - 865700) / 600 - 1;
                    }
                    else
                    {
                        cmbFrequencyStart.SelectedIndex = 0;
                        cmbFrequencyEnd.SelectedIndex = cmbFrequencyEnd.Items.Count - 1;
                    }
                    break;
                // CHN 840.125~844.875MHz
                case 5:
                    for (int ch = 0; ch < 20; ch++)
                    {
                        centerFreq = 840.125f + 0.25f * ch;
                        cmbFrequencyStart.Items.Add(centerFreq.ToString("0.000 MHz"));
                        cmbFrequencyEnd.Items.Add(centerFreq.ToString("0.000 MHz"));
                    }
                    if (intRegionSet)
                    {
                        cmbFrequencyStart.SelectedIndex = (intRegionStart - 840125) / 250;
                        cmbFrequencyEnd.SelectedIndex = ((intRegionStart + intRegionSpace * intRegionStep) - 840125) / 250 - 1;
                    }
                    else
                    {
                        cmbFrequencyStart.SelectedIndex = 0;
                        cmbFrequencyEnd.SelectedIndex = cmbFrequencyEnd.Items.Count - 1;
                    }
                    break;
                default:
                    pnlCh.Visible = false;
                    pnlFreq.Visible = true;
                    if (intRegionSet)
                    {

                    }
                    else
                    {
                        // This branch applies when the user chose the custom region; the start
                        // frequency text goes back to its 915000 kHz default.
                        ftxtStartFreq.Text = "915000";
                    }
                    break;
            }
            // The flag is cleared here, so later user selections show the whole band instead of
            // old reply values.
            intRegionSet = false;
        }

        /// <summary>
        /// 获取可选工作频段和频点宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetRegion_Click(object sender, EventArgs e)
        {

            // The request carries no payload. The answer arrives later through ParseRsp's
            // GetRegion case.
            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.GetRegion, null);
            ADCommand.ADRcp.SendBytePkt(send);
        }

        /// <summary>
        /// Builds the same eight-byte payload ParseRsp decodes: region, start in two 16-bit parts,
        /// spacing, then count.
        /// </summary>
        private void btnRegionSet_Click(object sender, EventArgs e)
        {
            int intFreqStart = 0;
            int intFreqSpace = 0;
            int intFreqQty = 0;

            List<byte> lstPay = new List<byte>();
            lstPay.Add((byte)cmbRegion.SelectedIndex);
            switch (cmbRegion.SelectedIndex)
            {
                // CHN(ALL) 920.125~924.875MHz
                case 0:
                    intFreqSpace = 250;
                    // For example, start index 2 gives 920125 + 250*2 = 920625, and an end index
                    // of 5 gives a count of 5-2+1 = 4.
                    intFreqStart = 920125 + intFreqSpace * cmbFrequencyStart.SelectedIndex;
                    intFreqQty = cmbFrequencyEnd.SelectedIndex - cmbFrequencyStart.SelectedIndex + 1;
                    break;
                case 1:
                    intFreqSpace = 500;
                    intFreqStart = 902750 + intFreqSpace * cmbFrequencyStart.SelectedIndex;
                    intFreqQty = cmbFrequencyEnd.SelectedIndex - cmbFrequencyStart.SelectedIndex + 1;
                    break;
                // For regions 2 and 3, start, spacing and count stay zero, so the region byte is
                // followed by seven zero bytes.
                case 2:
                case 3:
                    break;
                //ETSI(EUR) 865.700~867.500MHz
                case 4:
                    intFreqSpace = 600;
                    intFreqStart = 865700 + intFreqSpace * cmbFrequencyStart.SelectedIndex;
                    intFreqQty = cmbFrequencyEnd.SelectedIndex - cmbFrequencyStart.SelectedIndex + 1;
                    break;
                // CHN 840.125~844.875MHz
                case 5:
                    intFreqSpace = 250;
                    intFreqStart = 840125 + intFreqSpace * cmbFrequencyStart.SelectedIndex;
                    intFreqQty = cmbFrequencyEnd.SelectedIndex - cmbFrequencyStart.SelectedIndex + 1;
                    break;
                default:
                    intFreqSpace = (int)nudFreqSpace.Value;
                    intFreqStart = Convert.ToInt32(ftxtStartFreq.Text);
                    intFreqQty = (int)nudFreqQuantity.Value;
                    break;
            }
            // For example, 920625 splits into 920 (0x0398), giving bytes 03 98, and 625 (0x0271),
            // giving bytes 02 71. Each cast to byte keeps only the low eight bits.
            lstPay.Add((byte)((intFreqStart / 1000) >> 8)); // 起始频率高字节
            lstPay.Add((byte)(intFreqStart / 1000)); // 起始频率次高字节
            lstPay.Add((byte)((intFreqStart % 1000) >> 8)); // 起始频率次低字节
            lstPay.Add((byte)(intFreqStart % 1000)); // 起始频率低字节

            lstPay.Add((byte)(intFreqSpace >> 8)); //频间高字节
            lstPay.Add((byte)(intFreqSpace)); //频间低字节
            // Only the low byte is sent. The custom spinner's maximum of 255 keeps a custom count
            // within that range.
            lstPay.Add((byte)(intFreqQty)); //频点个数	范围：0～255
            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.SetRegion, lstPay.ToArray());
            ADCommand.ADRcp.SendBytePkt(send);
        }

        private void btnRegionDef_Click(object sender, EventArgs e)
        {
            // Only selects FCC in the UI, which makes the handler show the whole band; nothing is
            // sent until Set.
            cmbRegion.SelectedIndex = 1;
        }
        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.GetOutPower, null);
            ADCommand.ADRcp.SendBytePkt(send);
        }

        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            List<byte> lstPay = new List<byte>();
            // The combo box index is sent as the power value, so "20dBm" sends 20.
            lstPay.Add((byte)cmbTxPwr.SelectedIndex);

            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.SetOutPower, lstPay.ToArray());
            ADCommand.ADRcp.SendBytePkt(send);
        }

        /// <summary>
        /// 恢复默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            // Selects "30dBm" locally; the value reaches the reader only after Set is clicked.
            cmbTxPwr.SelectedIndex = 30;
        }

        private void btnGetModulation_Click(object sender, EventArgs e)
        {
            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.GetModulation, null);
            ADCommand.ADRcp.SendBytePkt(send);
        }

        private void btnSetModulation_Click(object sender, EventArgs e)
        {
            List<byte> lstPay = new List<byte>();
            // The index of the selected entry is sent as the modulation value.
            lstPay.Add((byte)cmbModulation.SelectedIndex);

            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.SetModulation, lstPay.ToArray());
            ADCommand.ADRcp.SendBytePkt(send);
        }

        private void btnCommandTest_Click(object sender, EventArgs e)
        {
            // Only the first byte of the code and action boxes is used, and the whole data box
            // becomes the payload.
            byte[] btCode = ConvertData.HexStringToByteArray(txtCode.Text);
            byte[] btAction = ConvertData.HexStringToByteArray(txtAction.Text);
            byte[] btData = ConvertData.HexStringToByteArray(txtData.Text);
            byte[] send = ADCommand.ADRcp.BuildCmdPacketByte(btAction[0], btCode[0], btData);
            ADCommand.ADRcp.SendBytePkt(send);
        }

        private void btnCommandTest2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 自定义数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommand2_Click(object sender, EventArgs e)
        {
            // Payload: a fixed four-byte prefix, then the hex code from ftxtCidRead2, then the
            // data box if it has text, all sent as TestData. Any exception from parsing or sending
            // ends the click without a message.
            try
            {
                ByteBuilder builder = new ByteBuilder();
                builder.Append(new byte[] { 0xAA, 0x55, 0x55, 0xAA });
                builder.Append(ConvertData.HexStringToByteArray(ftxtCidRead2.Text.Trim()));
                if (txtDataRead2.Text.Length > 0)
                {
                    builder.Append(ConvertData.HexStringToByteArray(txtDataRead2.Text.Trim()));
                }

                byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.TestData, builder.GetByteArray());
                ADCommand.ADRcp.SendBytePkt(send);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as Cmd 2, but it uses ftxtCidRead3, which ParseRsp fills with the type of the last
        /// TestData reply.
        /// </summary>
        private void btnCommand3_Click(object sender, EventArgs e)
        {
            try
            {
                ByteBuilder builder = new ByteBuilder();
                builder.Append(new byte[] { 0xAA, 0x55, 0x55, 0xAA });
                builder.Append(ConvertData.HexStringToByteArray(ftxtCidRead3.Text.Trim()));
                if (txtDataRead3.Text.Length > 0)
                {
                    builder.Append(ConvertData.HexStringToByteArray(txtDataRead3.Text.Trim()));
                }
                byte[] send = ADCommand.ADRcp.BuildCmdPacketByte((byte)ADComType.Com, (byte)ADResultCode.TestData, builder.GetByteArray());
                ADCommand.ADRcp.SendBytePkt(send);
            }
            catch
            {
            }
        }

        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            // Sends the reset request through AdpirCommand on the shared ADRcp connection.
            AdpirCommand.ResetSystem(ADCommand.ADRcp);
        }

        private void btnEepErase_Click(object sender, EventArgs e)
        {
            // The registry is erased only when the user confirms with OK.
            if (DialogResult.OK == MessageBox.Show("Are you reset internal parameters?", "Registry Erase", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                AdpirCommand.EraseRegistry(ADCommand.ADRcp);
            }
        }

        private void btnEepUpdate_Click(object sender, EventArgs e)
        {
            // This button is created hidden and disabled, so the handler runs only if other code
            // makes it available.
            if (DialogResult.OK == MessageBox.Show("If you are change internal parameters can affects performance.", "Registry Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                AdpirCommand.UpdateRegistry(ADCommand.ADRcp);
            }
        }


        /// <summary>
        /// Releases the designer's component container before the base control is disposed.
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
        /// The SetChildIndex calls at the end leave grbTest at the front of the z-order and grbFC
        /// at the back. Top docking places the back-most control first, so from the top the order
        /// is frequency, power, modulation, registry and test. The region items must keep the order
        /// that the switch cases and the sent index use. The placeholder items in the frequency
        /// lists are replaced as soon as a region is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbModulation = new System.Windows.Forms.GroupBox();
            this.cmbModulation = new System.Windows.Forms.ComboBox();
            this.btnSetModulation = new System.Windows.Forms.Button();
            this.btnGetModulation = new System.Windows.Forms.Button();
            this.lblModulation = new System.Windows.Forms.Label();
            this.grbFTC = new System.Windows.Forms.GroupBox();
            this.btnDefTxPower = new System.Windows.Forms.Button();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.btnSetTxPower = new System.Windows.Forms.Button();
            this.grbFC = new System.Windows.Forms.GroupBox();
            this.pnlRegion = new System.Windows.Forms.Panel();
            this.lblRegion = new System.Windows.Forms.Label();
            this.btnRegionDef = new System.Windows.Forms.Button();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.btnRegionSet = new System.Windows.Forms.Button();
            this.grbTest = new System.Windows.Forms.GroupBox();
            this.txtDataRead = new System.Windows.Forms.TextBox();
            this.btnCommand3 = new System.Windows.Forms.Button();
            this.txtDataRead3 = new System.Windows.Forms.TextBox();
            this.ftxtCidRead3 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnCommand2 = new System.Windows.Forms.Button();
            this.txtDataRead2 = new System.Windows.Forms.TextBox();
            this.ftxtCidRead2 = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnCommandTest2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnCommandTest = new System.Windows.Forms.Button();
            this.pnlFreq = new System.Windows.Forms.Panel();
            this.lblStartFreq = new System.Windows.Forms.Label();
            this.lblStartFreqSymbol = new System.Windows.Forms.Label();
            this.ftxtStartFreq = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.nudFreqSpace = new System.Windows.Forms.NumericUpDown();
            this.lblFreqQuantity = new System.Windows.Forms.Label();
            this.lblFreqSpaceSymbol = new System.Windows.Forms.Label();
            this.lblFreqQuantitySymbol = new System.Windows.Forms.Label();
            this.lblFreqSpace = new System.Windows.Forms.Label();
            this.nudFreqQuantity = new System.Windows.Forms.NumericUpDown();
            this.pnlCh = new System.Windows.Forms.Panel();
            this.lblFreqArea = new System.Windows.Forms.Label();
            this.cmbFrequencyStart = new System.Windows.Forms.ComboBox();
            this.cmbFrequencyEnd = new System.Windows.Forms.ComboBox();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.grbRegistry = new System.Windows.Forms.GroupBox();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnEepErase = new System.Windows.Forms.Button();
            this.btnEepUpdate = new System.Windows.Forms.Button();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.grbModulation.SuspendLayout();
            this.grbFTC.SuspendLayout();
            this.grbFC.SuspendLayout();
            this.pnlRegion.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.pnlFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreqSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreqQuantity)).BeginInit();
            this.pnlCh.SuspendLayout();
            this.grbRegistry.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbModulation
            // 
            this.grbModulation.Controls.Add(this.cmbModulation);
            this.grbModulation.Controls.Add(this.btnSetModulation);
            this.grbModulation.Controls.Add(this.btnGetModulation);
            this.grbModulation.Controls.Add(this.lblModulation);
            this.grbModulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbModulation.Location = new System.Drawing.Point(0, 170);
            this.grbModulation.Name = "grbModulation";
            this.grbModulation.Size = new System.Drawing.Size(900, 52);
            this.grbModulation.TabIndex = 2;
            this.grbModulation.TabStop = false;
            this.grbModulation.Text = "RF Modulation Control";
            this.grbModulation.Visible = false;
            // 
            // cmbModulation
            // 
            this.cmbModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModulation.FormattingEnabled = true;
            this.cmbModulation.Items.AddRange(new object[] {
            "0x00：160KHz 2.5Tc FM0",
            "0x01：160Khz 2.5Tc Miller4",
            "0x02：250Khz 2.5Tc FM0",
            "0x03：64Khz 3Tc Miller2",
            "0x04：160KHz 3Tc FM0",
            "0x05：160Khz 3Tc Miller2",
            "0x06：160Khz 3Tc Miller4",
            "0x07：160Khz 3Tc Miller8"});
            this.cmbModulation.Location = new System.Drawing.Point(120, 18);
            this.cmbModulation.Name = "cmbModulation";
            this.cmbModulation.Size = new System.Drawing.Size(186, 25);
            this.cmbModulation.TabIndex = 0;
            // 
            // btnSetModulation
            // 
            this.btnSetModulation.Location = new System.Drawing.Point(722, 15);
            this.btnSetModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetModulation.Name = "btnSetModulation";
            this.btnSetModulation.Size = new System.Drawing.Size(58, 30);
            this.btnSetModulation.TabIndex = 5;
            this.btnSetModulation.Text = "Set";
            this.btnSetModulation.UseVisualStyleBackColor = true;
            this.btnSetModulation.Click += new System.EventHandler(this.btnSetModulation_Click);
            // 
            // btnGetModulation
            // 
            this.btnGetModulation.Location = new System.Drawing.Point(658, 15);
            this.btnGetModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetModulation.Name = "btnGetModulation";
            this.btnGetModulation.Size = new System.Drawing.Size(58, 30);
            this.btnGetModulation.TabIndex = 4;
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
            this.lblModulation.TabIndex = 6;
            this.lblModulation.Text = "Modulation:";
            this.lblModulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbFTC
            // 
            this.grbFTC.Controls.Add(this.btnDefTxPower);
            this.grbFTC.Controls.Add(this.lblTxPwr);
            this.grbFTC.Controls.Add(this.btnGetTxPower);
            this.grbFTC.Controls.Add(this.cmbTxPwr);
            this.grbFTC.Controls.Add(this.btnSetTxPower);
            this.grbFTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFTC.Location = new System.Drawing.Point(0, 118);
            this.grbFTC.Name = "grbFTC";
            this.grbFTC.Size = new System.Drawing.Size(900, 52);
            this.grbFTC.TabIndex = 1;
            this.grbFTC.TabStop = false;
            this.grbFTC.Text = "RF Transmitter Control";
            // 
            // btnDefTxPower
            // 
            this.btnDefTxPower.Location = new System.Drawing.Point(787, 15);
            this.btnDefTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefTxPower.Name = "btnDefTxPower";
            this.btnDefTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnDefTxPower.TabIndex = 3;
            this.btnDefTxPower.Text = "Def";
            this.btnDefTxPower.UseVisualStyleBackColor = true;
            this.btnDefTxPower.Click += new System.EventHandler(this.btnDefTxPower_Click);
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 22);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
            this.lblTxPwr.TabIndex = 4;
            this.lblTxPwr.Text = "Out Power:";
            this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new System.Drawing.Point(658, 15);
            this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnGetTxPower.TabIndex = 1;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "00dBm",
            "01dBm",
            "02dBm",
            "03dBm",
            "04dBm",
            "05dBm",
            "06dBm",
            "07dBm",
            "08dBm",
            "09dBm",
            "10dBm",
            "11dBm",
            "12dBm",
            "13dBm",
            "14dBm",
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
            "26dBm",
            "27dBm",
            "28dBm",
            "29dBm",
            "30dBm",
            "31dBm",
            "32dBm",
            "33dBm"});
            this.cmbTxPwr.Location = new System.Drawing.Point(120, 18);
            this.cmbTxPwr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(96, 25);
            this.cmbTxPwr.TabIndex = 0;
            // 
            // btnSetTxPower
            // 
            this.btnSetTxPower.Location = new System.Drawing.Point(723, 15);
            this.btnSetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTxPower.Name = "btnSetTxPower";
            this.btnSetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnSetTxPower.TabIndex = 2;
            this.btnSetTxPower.Text = "Set";
            this.btnSetTxPower.UseVisualStyleBackColor = true;
            this.btnSetTxPower.Click += new System.EventHandler(this.btnSetTxPower_Click);
            // 
            // grbFC
            // 
            this.grbFC.AutoSize = true;
            this.grbFC.Controls.Add(this.pnlFreq);
            this.grbFC.Controls.Add(this.pnlCh);
            this.grbFC.Controls.Add(this.pnlRegion);
            this.grbFC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFC.Location = new System.Drawing.Point(0, 0);
            this.grbFC.Name = "grbFC";
            this.grbFC.Size = new System.Drawing.Size(900, 118);
            this.grbFC.TabIndex = 0;
            this.grbFC.TabStop = false;
            this.grbFC.Text = "Frequency Control";
            // 
            // pnlRegion
            // 
            this.pnlRegion.Controls.Add(this.lblRegion);
            this.pnlRegion.Controls.Add(this.btnRegionDef);
            this.pnlRegion.Controls.Add(this.cmbRegion);
            this.pnlRegion.Controls.Add(this.btnGetRegion);
            this.pnlRegion.Controls.Add(this.btnRegionSet);
            this.pnlRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegion.Location = new System.Drawing.Point(3, 19);
            this.pnlRegion.Name = "pnlRegion";
            this.pnlRegion.Size = new System.Drawing.Size(894, 32);
            this.pnlRegion.TabIndex = 0;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(9, 7);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(52, 17);
            this.lblRegion.TabIndex = 4;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRegionDef
            // 
            this.btnRegionDef.Location = new System.Drawing.Point(784, 0);
            this.btnRegionDef.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRegionDef.Name = "btnRegionDef";
            this.btnRegionDef.Size = new System.Drawing.Size(58, 30);
            this.btnRegionDef.TabIndex = 3;
            this.btnRegionDef.Text = "Def";
            this.btnRegionDef.UseVisualStyleBackColor = true;
            this.btnRegionDef.Click += new System.EventHandler(this.btnRegionDef_Click);
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] {
            "0x00-CHN, 920.125~924.875MHz",
            "0x01-FCC,902.750~927.250MHz",
            "0x02-JP,(no use)",
            "0x03-MLSA,(no use)",
            "0x04-ETSI,865.700~867.500MHz",
            "0x05-CHN, 840.125~844.875MHz",
            "0x06-CUSTOM"});
            this.cmbRegion.Location = new System.Drawing.Point(117, 3);
            this.cmbRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(383, 25);
            this.cmbRegion.TabIndex = 0;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new System.Drawing.Point(655, 0);
            this.btnGetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnGetRegion.TabIndex = 1;
            this.btnGetRegion.Text = "Get";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
            // 
            // btnRegionSet
            // 
            this.btnRegionSet.Location = new System.Drawing.Point(720, 0);
            this.btnRegionSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRegionSet.Name = "btnRegionSet";
            this.btnRegionSet.Size = new System.Drawing.Size(58, 30);
            this.btnRegionSet.TabIndex = 2;
            this.btnRegionSet.Text = "Set";
            this.btnRegionSet.UseVisualStyleBackColor = true;
            this.btnRegionSet.Click += new System.EventHandler(this.btnRegionSet_Click);
            // 
            // grbTest
            // 
            this.grbTest.Controls.Add(this.txtDataRead);
            this.grbTest.Controls.Add(this.btnCommand3);
            this.grbTest.Controls.Add(this.txtDataRead3);
            this.grbTest.Controls.Add(this.ftxtCidRead3);
            this.grbTest.Controls.Add(this.btnCommand2);
            this.grbTest.Controls.Add(this.txtDataRead2);
            this.grbTest.Controls.Add(this.ftxtCidRead2);
            this.grbTest.Controls.Add(this.btnCommandTest2);
            this.grbTest.Controls.Add(this.label3);
            this.grbTest.Controls.Add(this.txtData);
            this.grbTest.Controls.Add(this.label2);
            this.grbTest.Controls.Add(this.txtAction);
            this.grbTest.Controls.Add(this.label1);
            this.grbTest.Controls.Add(this.txtCode);
            this.grbTest.Controls.Add(this.btnCommandTest);
            this.grbTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTest.Location = new System.Drawing.Point(0, 286);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new System.Drawing.Size(900, 290);
            this.grbTest.TabIndex = 0;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "TEST";
            this.grbTest.Visible = false;
            // 
            // txtDataRead
            // 
            this.txtDataRead.Location = new System.Drawing.Point(120, 138);
            this.txtDataRead.Multiline = true;
            this.txtDataRead.Name = "txtDataRead";
            this.txtDataRead.Size = new System.Drawing.Size(476, 146);
            this.txtDataRead.TabIndex = 11;
            this.txtDataRead.Text = "5A 00 01 02 FF 00 00 88 5A";
            // 
            // btnCommand3
            // 
            this.btnCommand3.Location = new System.Drawing.Point(658, 106);
            this.btnCommand3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommand3.Name = "btnCommand3";
            this.btnCommand3.Size = new System.Drawing.Size(80, 28);
            this.btnCommand3.TabIndex = 10;
            this.btnCommand3.Text = "Cmd 3";
            this.btnCommand3.UseVisualStyleBackColor = true;
            this.btnCommand3.Click += new System.EventHandler(this.btnCommand3_Click);
            // 
            // txtDataRead3
            // 
            this.txtDataRead3.Location = new System.Drawing.Point(120, 109);
            this.txtDataRead3.Name = "txtDataRead3";
            this.txtDataRead3.Size = new System.Drawing.Size(476, 23);
            this.txtDataRead3.TabIndex = 6;
            this.txtDataRead3.Text = "5A 00 01 02 FF 00 00 88 5A";
            // 
            // ftxtCidRead3
            // 
            this.ftxtCidRead3.ErrorInvalid = false;
            this.ftxtCidRead3.InputChar = '0';
            this.ftxtCidRead3.InputMask = "HH";
            this.ftxtCidRead3.Location = new System.Drawing.Point(14, 109);
            this.ftxtCidRead3.MaxLength = 2;
            this.ftxtCidRead3.Name = "ftxtCidRead3";
            this.ftxtCidRead3.Size = new System.Drawing.Size(100, 23);
            this.ftxtCidRead3.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCII_HEX;
            this.ftxtCidRead3.TabIndex = 8;
            this.ftxtCidRead3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCommand2
            // 
            this.btnCommand2.Location = new System.Drawing.Point(658, 75);
            this.btnCommand2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommand2.Name = "btnCommand2";
            this.btnCommand2.Size = new System.Drawing.Size(80, 28);
            this.btnCommand2.TabIndex = 9;
            this.btnCommand2.Text = "Cmd 2";
            this.btnCommand2.UseVisualStyleBackColor = true;
            this.btnCommand2.Click += new System.EventHandler(this.btnCommand2_Click);
            // 
            // txtDataRead2
            // 
            this.txtDataRead2.Location = new System.Drawing.Point(120, 78);
            this.txtDataRead2.Name = "txtDataRead2";
            this.txtDataRead2.Size = new System.Drawing.Size(476, 23);
            this.txtDataRead2.TabIndex = 5;
            // 
            // ftxtCidRead2
            // 
            this.ftxtCidRead2.ErrorInvalid = false;
            this.ftxtCidRead2.InputChar = '0';
            this.ftxtCidRead2.InputMask = "HH";
            this.ftxtCidRead2.Location = new System.Drawing.Point(14, 78);
            this.ftxtCidRead2.MaxLength = 2;
            this.ftxtCidRead2.Name = "ftxtCidRead2";
            this.ftxtCidRead2.Size = new System.Drawing.Size(100, 23);
            this.ftxtCidRead2.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCII_HEX;
            this.ftxtCidRead2.TabIndex = 7;
            this.ftxtCidRead2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCommandTest2
            // 
            this.btnCommandTest2.Location = new System.Drawing.Point(744, 24);
            this.btnCommandTest2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest2.Name = "btnCommandTest2";
            this.btnCommandTest2.Size = new System.Drawing.Size(80, 28);
            this.btnCommandTest2.TabIndex = 3;
            this.btnCommandTest2.Text = "Info";
            this.btnCommandTest2.UseVisualStyleBackColor = true;
            this.btnCommandTest2.Click += new System.EventHandler(this.btnCommandTest2_Click);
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
            this.txtData.TabIndex = 4;
            this.txtData.Text = "5E";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Action:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAction
            // 
            this.txtAction.Location = new System.Drawing.Point(328, 19);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(58, 23);
            this.txtAction.TabIndex = 1;
            this.txtAction.Text = "00";
            this.txtAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "Code:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(120, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(58, 23);
            this.txtCode.TabIndex = 0;
            this.txtCode.Text = "5E";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCommandTest
            // 
            this.btnCommandTest.Location = new System.Drawing.Point(658, 24);
            this.btnCommandTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest.Name = "btnCommandTest";
            this.btnCommandTest.Size = new System.Drawing.Size(80, 28);
            this.btnCommandTest.TabIndex = 2;
            this.btnCommandTest.Text = "Command";
            this.btnCommandTest.UseVisualStyleBackColor = true;
            this.btnCommandTest.Click += new System.EventHandler(this.btnCommandTest_Click);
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
            this.pnlFreq.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFreq.Location = new System.Drawing.Point(3, 83);
            this.pnlFreq.Name = "pnlFreq";
            this.pnlFreq.Size = new System.Drawing.Size(894, 32);
            this.pnlFreq.TabIndex = 2;
            // 
            // lblStartFreq
            // 
            this.lblStartFreq.AutoSize = true;
            this.lblStartFreq.Location = new System.Drawing.Point(9, 7);
            this.lblStartFreq.Name = "lblStartFreq";
            this.lblStartFreq.Size = new System.Drawing.Size(68, 17);
            this.lblStartFreq.TabIndex = 3;
            this.lblStartFreq.Text = "Start Freq:";
            this.lblStartFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartFreqSymbol
            // 
            this.lblStartFreqSymbol.AutoSize = true;
            this.lblStartFreqSymbol.Location = new System.Drawing.Point(186, 7);
            this.lblStartFreqSymbol.Name = "lblStartFreqSymbol";
            this.lblStartFreqSymbol.Size = new System.Drawing.Size(31, 17);
            this.lblStartFreqSymbol.TabIndex = 6;
            this.lblStartFreqSymbol.Text = "KHz";
            this.lblStartFreqSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftxtStartFreq
            // 
            this.ftxtStartFreq.ErrorInvalid = false;
            this.ftxtStartFreq.InputChar = '0';
            this.ftxtStartFreq.InputMask = "000000";
            this.ftxtStartFreq.Location = new System.Drawing.Point(117, 4);
            this.ftxtStartFreq.MaxLength = 6;
            this.ftxtStartFreq.Name = "ftxtStartFreq";
            this.ftxtStartFreq.Size = new System.Drawing.Size(69, 23);
            this.ftxtStartFreq.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCII_HEX;
            this.ftxtStartFreq.TabIndex = 0;
            this.ftxtStartFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudFreqSpace
            // 
            this.nudFreqSpace.Location = new System.Drawing.Point(327, 4);
            this.nudFreqSpace.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFreqSpace.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFreqSpace.Name = "nudFreqSpace";
            this.nudFreqSpace.Size = new System.Drawing.Size(48, 23);
            this.nudFreqSpace.TabIndex = 1;
            this.nudFreqSpace.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // lblFreqQuantity
            // 
            this.lblFreqQuantity.AutoSize = true;
            this.lblFreqQuantity.Location = new System.Drawing.Point(445, 7);
            this.lblFreqQuantity.Name = "lblFreqQuantity";
            this.lblFreqQuantity.Size = new System.Drawing.Size(89, 17);
            this.lblFreqQuantity.TabIndex = 5;
            this.lblFreqQuantity.Text = "Freq Quantity:";
            this.lblFreqQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreqSpaceSymbol
            // 
            this.lblFreqSpaceSymbol.AutoSize = true;
            this.lblFreqSpaceSymbol.Location = new System.Drawing.Point(378, 7);
            this.lblFreqSpaceSymbol.Name = "lblFreqSpaceSymbol";
            this.lblFreqSpaceSymbol.Size = new System.Drawing.Size(31, 17);
            this.lblFreqSpaceSymbol.TabIndex = 7;
            this.lblFreqSpaceSymbol.Text = "KHz";
            this.lblFreqSpaceSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreqQuantitySymbol
            // 
            this.lblFreqQuantitySymbol.AutoSize = true;
            this.lblFreqQuantitySymbol.Location = new System.Drawing.Point(609, 7);
            this.lblFreqQuantitySymbol.Name = "lblFreqQuantitySymbol";
            this.lblFreqQuantitySymbol.Size = new System.Drawing.Size(36, 17);
            this.lblFreqQuantitySymbol.TabIndex = 8;
            this.lblFreqQuantitySymbol.Text = "Num";
            this.lblFreqQuantitySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreqSpace
            // 
            this.lblFreqSpace.AutoSize = true;
            this.lblFreqSpace.Location = new System.Drawing.Point(219, 7);
            this.lblFreqSpace.Name = "lblFreqSpace";
            this.lblFreqSpace.Size = new System.Drawing.Size(76, 17);
            this.lblFreqSpace.TabIndex = 4;
            this.lblFreqSpace.Text = "Freq Space:";
            this.lblFreqSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFreqQuantity
            // 
            this.nudFreqQuantity.Location = new System.Drawing.Point(555, 4);
            this.nudFreqQuantity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFreqQuantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFreqQuantity.Name = "nudFreqQuantity";
            this.nudFreqQuantity.Size = new System.Drawing.Size(48, 23);
            this.nudFreqQuantity.TabIndex = 2;
            this.nudFreqQuantity.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // pnlCh
            // 
            this.pnlCh.Controls.Add(this.lblFreqArea);
            this.pnlCh.Controls.Add(this.cmbFrequencyStart);
            this.pnlCh.Controls.Add(this.cmbFrequencyEnd);
            this.pnlCh.Controls.Add(this.lblFrequency);
            this.pnlCh.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCh.Location = new System.Drawing.Point(3, 51);
            this.pnlCh.Name = "pnlCh";
            this.pnlCh.Size = new System.Drawing.Size(894, 32);
            this.pnlCh.TabIndex = 1;
            // 
            // lblFreqArea
            // 
            this.lblFreqArea.AutoSize = true;
            this.lblFreqArea.Location = new System.Drawing.Point(9, 7);
            this.lblFreqArea.Name = "lblFreqArea";
            this.lblFreqArea.Size = new System.Drawing.Size(68, 17);
            this.lblFreqArea.TabIndex = 2;
            this.lblFreqArea.Text = "Freq Area:";
            this.lblFreqArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFrequencyStart
            // 
            this.cmbFrequencyStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrequencyStart.FormattingEnabled = true;
            this.cmbFrequencyStart.Items.AddRange(new object[] {
            "0x01-USA",
            "0x02-EUR",
            "0x03-CHN",
            "0x04-Custom"});
            this.cmbFrequencyStart.Location = new System.Drawing.Point(117, 3);
            this.cmbFrequencyStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbFrequencyStart.Name = "cmbFrequencyStart";
            this.cmbFrequencyStart.Size = new System.Drawing.Size(167, 25);
            this.cmbFrequencyStart.TabIndex = 0;
            // 
            // cmbFrequencyEnd
            // 
            this.cmbFrequencyEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrequencyEnd.FormattingEnabled = true;
            this.cmbFrequencyEnd.Items.AddRange(new object[] {
            "0x01-USA",
            "0x02-EUR",
            "0x03-CHN",
            "0x04-Custom"});
            this.cmbFrequencyEnd.Location = new System.Drawing.Point(309, 3);
            this.cmbFrequencyEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbFrequencyEnd.Name = "cmbFrequencyEnd";
            this.cmbFrequencyEnd.Size = new System.Drawing.Size(191, 25);
            this.cmbFrequencyEnd.TabIndex = 1;
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(290, 7);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(13, 17);
            this.lblFrequency.TabIndex = 3;
            this.lblFrequency.Text = "-";
            this.lblFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbRegistry
            // 
            this.grbRegistry.AutoSize = true;
            this.grbRegistry.Controls.Add(this.pnlRegistry);
            this.grbRegistry.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbRegistry.Location = new System.Drawing.Point(0, 222);
            this.grbRegistry.Name = "grbRegistry";
            this.grbRegistry.Size = new System.Drawing.Size(900, 64);
            this.grbRegistry.TabIndex = 6;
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
            this.btnEepUpdate.Visible = false;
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
            // ucISeniorSettings5a
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbTest);
            this.Controls.Add(this.grbRegistry);
            this.Controls.Add(this.grbModulation);
            this.Controls.Add(this.grbFTC);
            this.Controls.Add(this.grbFC);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucISeniorSettings5a";
            this.Controls.SetChildIndex(this.grbFC, 0);
            this.Controls.SetChildIndex(this.grbFTC, 0);
            this.Controls.SetChildIndex(this.grbModulation, 0);
            this.Controls.SetChildIndex(this.grbRegistry, 0);
            this.Controls.SetChildIndex(this.grbTest, 0);
            this.grbModulation.ResumeLayout(false);
            this.grbModulation.PerformLayout();
            this.grbFTC.ResumeLayout(false);
            this.grbFTC.PerformLayout();
            this.grbFC.ResumeLayout(false);
            this.pnlRegion.ResumeLayout(false);
            this.pnlRegion.PerformLayout();
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            this.pnlFreq.ResumeLayout(false);
            this.pnlFreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreqSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreqQuantity)).EndInit();
            this.pnlCh.ResumeLayout(false);
            this.pnlCh.PerformLayout();
            this.grbRegistry.ResumeLayout(false);
            this.pnlRegistry.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
