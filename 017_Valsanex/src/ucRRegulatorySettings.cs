using SOLRINIX.Initializer;
using System.Windows.Forms;

namespace Valsanex
{
    /// <summary>
    /// 法规参数 (915M "AR"): region, channel, hopping/LBT, power, temperature and RSSI as the
    /// reader reports them.
    /// </summary>
    public class ucRRegulatorySettings : ucRReplyView
    {
        private Button btnRegion, btnChannel, btnFhLbt, btnTxPower, btnTemperature, btnRssi;

        public ucRRegulatorySettings()
        {
            btnRegion = AddRequest(0x00, 0x06);
            btnChannel = AddRequest(0x00, 0x11);
            btnFhLbt = AddRequest(0x00, 0x13);
            btnTxPower = AddRequest(0x00, 0x15);
            btnTemperature = AddRequest(0x00, 0xB7);
            btnRssi = AddRequest(0x00, 0xC5);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            btnRegion.Text = IniSettings.GetLanguageString("Region", "区域");
            btnChannel.Text = IniSettings.GetLanguageString("Channel", "信道");
            btnFhLbt.Text = "FH / LBT";
            btnTxPower.Text = IniSettings.GetLanguageString("Tx Power", "发射功率");
            btnTemperature.Text = IniSettings.GetLanguageString("Temperature", "温度");
            btnRssi.Text = "RSSI";
        }
    }
}
