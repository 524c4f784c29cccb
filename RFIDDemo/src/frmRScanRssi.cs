/*
 * Shows a bar chart that fills the form's drawing panel. The form itself only places the chart and
 * sets its title, never its data, and exposes the chart as the public field HbcRssi.
 */
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 信道扫描RSSI (915M "AR" senior settings, reply 198): one bar per scanned channel.
    /// </summary>
    public class frmRScanRssi : BaseForm
    {
        public HBarChart HbcRssi = new HBarChart();

        public frmRScanRssi()
        {
            HbcRssi.Dock = DockStyle.Fill;
            pnlDrawing.Controls.Add(HbcRssi);
            ClientSize = new System.Drawing.Size(640, 360);
            Name = "frmRScanRssi";
            StartPosition = FormStartPosition.CenterParent;
        }

        public override void ChangeLanguage()
        {
            Text = IniSettings.GetLanguageString("Channel RSSI", "信道RSSI");
        }
    }
}
