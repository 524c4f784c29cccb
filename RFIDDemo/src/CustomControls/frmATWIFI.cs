using SOLRINIX.Initializer;

namespace Valsanex.CustomControls
{
    /// <summary>
    /// WIFI 模块 AT 命令 (ADWIFI key word): the AT pass-through of frmATTran (0xBF: 0x31 turns the
    /// pass-through to the module's port on, 0x32 carries the AT command, replies come back as
    /// 0xBF), titled for the reader's WIFI module.
    /// </summary>
    public class frmATWIFI : frmATTran
    {
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            this.Text = IniSettings.GetLanguageString("WIFI AT", "WIFI 模块AT命令");
        }
    }
}
