/*
 * Lets the user read and change a reader's battery and scan settings. The Get buttons and
 * syncParameters send query commands (code 0xB9 for battery, 0xBA for scan, sub-code 0x32). The
 * Set buttons pack the current control values into a payload sent with sub-code 0x31. Replies do
 * not come back from these calls; they arrive later through ParseRsp, which matches the packet
 * code and writes the fields back into the same controls.
 */
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using Valsanex.AuxiliaryClass;
using System;
using System.Windows.Forms;

namespace Valsanex.Demo.Page
{
    public partial class UcAdvancedScan : SOLRINIX.Bases.Controls.BaseControl
    {
        public UcAdvancedScan()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] tagsEng = { "Battery Settings", "Battery Percent", "Battery Voltage", "Auto Off Time", "Mode", "Offset", "Get", "Set", "Default" };
                string[] tagsChs = { "电池参数设置", "剩余电量", "电池电压", "自动关机时间", "检测方式", "检测修正值", "获取", "设置", "默认值" };
                string[] tagsCht = { "電池參數配置", "剩餘電量", "電池電壓", "自動關機時間", "檢測方式", "檢測修正值", "獲取", "設置", "默認值" };
                // LoadLanguage returns the texts for the current language under this key, and the
                // assignments below use them strictly in array order. Adding or reordering an
                // entry means changing all three arrays and the assignments together.
                string[] tagsText = IniSettings.LoadLanguage("mm/advancedbase/bat", tagsEng, tagsChs, tagsCht);
                int tagIndex = 0;
                int textIndex = 0;

                grbBatSettings.Text = tagsText[textIndex++];

                lblBatPercent.Text = tagsText[textIndex++];
                lblBatVoltage.Text = tagsText[textIndex++];

                lblBatOfftime.Text = tagsText[textIndex++];
                lblBatMode.Text = tagsText[textIndex++];
                lblBatOffset.Text = tagsText[textIndex++];

                btnBatGet.Text = tagsText[textIndex++];
                btnBatSet.Text = tagsText[textIndex++];
                btnBatDef.Text = tagsText[textIndex++];
            }
            catch
            {
            }

            // Each group has its own try, so a failure while labelling the battery group, such as
            // a returned array shorter than nine entries, still leaves the scan group translated.
            try
            {
                string[] tagsEng = { "Scan Settings", "Mode", "Type", "Get", "Set", "Default" };
                string[] tagsChs = { "扫描参数设置", "扫描模式", "扫描方式", "获取", "设置", "默认值" };
                string[] tagsCht = { "掃描參數配置", "掃描模式", "掃描方式", "獲取", "設置", "默認值" };
                string[] tagsText = IniSettings.LoadLanguage("mm/advancedbase/scan", tagsEng, tagsChs, tagsCht);
                int tagIndex = 0;
                int textIndex = 0;
                
                grbScanSettings.Text = tagsText[textIndex++];

                lblScanMode.Text = tagsText[textIndex++];
                lblScanType.Text = tagsText[textIndex++];

                btnScanGet.Text = tagsText[textIndex++];
                btnScanSet.Text = tagsText[textIndex++];
                btnScanDef.Text = tagsText[textIndex++];
            }
            catch
            {
            }
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            BeginInvoke(new MethodInvoker(() =>
            {
            }));
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            int index = 0;
            switch (packet.Code)
            {
                case 0xB9: //Scan.Bat
                    // Two reply shapes share code 0xB9 and are told apart by length. A longer
                    // reply carries charge and voltage; a three-byte reply carries mode, offset
                    // and auto-off time.
                    if (packet.Length > 3)
                    {
                        txtBatPercent.Text = packet.Payload[1].ToString() + "%";
                        // Voltage is a little-endian 32-bit value in payload bytes 2 to 5; for
                        // example bytes 0x10, 0x0E, 0, 0 give 16 + 14 × 256 = 3600.
                        txtBatVoltage.Text = (packet.Payload[2] + packet.Payload[3] * 256 + packet.Payload[4] * 65536 + packet.Payload[5] * 65536 * 256).ToString();
                    }
                    else if (packet.Length == 3)
                    {
                        cmbBatMode.SelectedIndex = packet.Payload[0];

                        int offset = 0;
                        // The offset byte uses sign and magnitude: bit 7 is the sign and the low
                        // seven bits are the size, so 0x85 decodes to -5 and 0x05 to 5, matching
                        // nudBatOffset's ±127 range.
                        if ((packet.Payload[1] & 0x80) == 0x80)
                        {
                            offset = 0 - (packet.Payload[1] & 0x7f);
                        }
                        else
                        {
                            offset = packet.Payload[1];
                        }
                        nudBatOffset.Value = offset;
                        nudBatOfftime.Value = packet.Payload[2];
                    }
                    break;
                case 0xBA: //Scan.Setting
                    if (packet.Length > 0)
                    {
                        // Payload bytes are used directly as list indexes, so the item order in
                        // both combo boxes must follow the device numbering shown by their
                        // 00-/01-/02- prefixes.
                        cmbScanMode.SelectedIndex = packet.Payload[0];
                        cmbScanType.SelectedIndex = packet.Payload[1];
                    }
                    break;
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        #region 参数同步

        public override void syncParameters()
        {
            GetBatMode();

            GetScanMode();
        }

        #endregion

        #region 事件处理处理

        private void btnBatGet_Click(object sender, EventArgs e)
        {
            GetBatMode();
        }

        private void btnBatSet_Click(object sender, EventArgs e)
        {
            SetBatMode();
        }

        private void btnScanGet_Click(object sender, EventArgs e)
        {
            GetScanMode();
        }

        private void btnScanSet_Click(object sender, EventArgs e)
        {
            SetScanMode();
        }

        private void GetBatMode()
        {
            // Two queries are sent, one with no payload and one with the byte 1. ParseRsp tells
            // their replies apart only by length.
            ADCommand.Command(0xB9, 0x32, null);
            syncSleepDelay();
            ADCommand.Command(0xB9, 0x32, new byte[] { 1 });
            syncSleepDelay();
        }

        private void GetScanMode()
        {
            ADCommand.Command(0xBA, 0x32, null);
            syncSleepDelay();
        }

        private void SetBatMode()
        {
            int offset = (int)nudBatOffset.Value;
            int absOffset = Math.Abs(offset);
            // Encodes the offset in the sign-and-magnitude form that ParseRsp decodes: -5 gives 5
            // | 0x80 = 0x85, and 12 gives 0x0C.
            byte byteOffset = offset > 0 ? (byte)absOffset : (byte)(absOffset | 0x80);
            ByteBuilder byteBuilder = new ByteBuilder();
            // The payload order is mode index, offset byte, then off-time minutes, which is the
            // same layout as the three-byte 0xB9 reply.
            byteBuilder.Append((byte)cmbBatMode.SelectedIndex);
            byteBuilder.Append(byteOffset);
            byteBuilder.Append((byte)nudBatOfftime.Value);

            ADCommand.Command(0xB9, 0x31, byteBuilder.GetByteArray());
            syncSleepDelay();
        }

        private void SetScanMode()
        {
            byte[] payload;

            // The selected indexes are sent as the device values, followed by a zero byte;
            // ParseRsp reads back only the first two bytes.
            payload = new byte[] { (byte)cmbScanMode.SelectedIndex, (byte)cmbScanType.SelectedIndex, 0 };

            ADCommand.Command(0xBA, 0x31, payload);
            syncSleepDelay();
        }
        #endregion
    }
}
