/*
 * Builds a scan-control command from the form's selections and sends it through ADCommand.ADRcp
 * when Set is clicked, while ParseRsp switches on a response packet's code. The constructor
 * selects the first entry of each drop-down, so the Set handler never reads an index of -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls;

namespace Valsanex
{
    public partial class ucMScan : BaseControl
    {

        public ucMScan()
        {
            InitializeComponent();
            cmbScanMode.SelectedIndex = 0;
            cmbFlashStatus.SelectedIndex = 0;
            cmbOutputStatus.SelectedIndex = 0;
        }

        public override void ChangeLanguage() { 
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
        }

        public void ParseRsp(ProtocolPacket Data)
        {
            int index = 0, length = Data.Length;
            switch (Data.Code)
            {
                case 0xBD:
                    // Only the low seven bits of Type are compared, because the top bit is masked
                    // off.
                    if (((Data.Type) & 0x7F) == 0x00)
                    {
                    }
                    break;

                default:
                    break;
            }
        }

        private void btnSetScan_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>();
            // Payload order is the mode byte, two index bytes high first, then flash status, flash
            // delay and output status.
            list.Add((Byte)cmbScanMode.SelectedIndex);
            short index = 0x00;
            // Each checked box sets one bit of the index. For example, LedStatus and ScanPower
            // give 0x0401, sent as 0x04 then 0x01.
            if (chkLedStatus.Checked) { index |= (1 << 0); }
            if (chkLedReader.Checked) { index |= (1 << 4); }
            if (chkReader.Checked) { index |= (1 << 6); }
            if (chkLedScan.Checked) { index |= (1 << 8); }
            if (chkScanPower.Checked) { index |= (1 << 10); }
            list.Add((byte)(index >> 8));
            list.Add((byte)(index));

            list.Add((byte)cmbFlashStatus.SelectedIndex);
            // The spinner's range of 1 to 255 keeps the delay within one byte.
            list.Add((byte)nudFlashDelay.Value);
            list.Add((byte)cmbOutputStatus.SelectedIndex);
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                                            ADCommand.ADRcp.Address, (byte)0x31, (byte)0xBB, list.ToArray()));
        }

        private void btnGetScan_Click(object sender, EventArgs e)
        {

        }
    }
}
