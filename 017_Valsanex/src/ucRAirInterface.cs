using SOLRINIX.Initializer;
using System.Windows.Forms;

namespace Valsanex
{
    /// <summary>
    /// 空中接口参数 (915M "AR"): the air interface parameters (0x0B, 0x0D) as the reader reports
    /// them.
    /// </summary>
    public class ucRAirInterface : ucRReplyView
    {
        private Button btnGet0B, btnGet0D;

        public ucRAirInterface()
        {
            btnGet0B = AddRequest(0x00, 0x0B);
            btnGet0D = AddRequest(0x00, 0x0D);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            btnGet0B.Text = IniSettings.GetLanguageString("Get", "获取") + " 0B";
            btnGet0D.Text = IniSettings.GetLanguageString("Get", "获取") + " 0D";
        }
    }
}
