using SOLRINIX.Device.Reader.Telvotor;
using SOLRINIX.Initializer;
using System.Windows.Forms;

namespace Valsanex
{
    /// <summary>
    /// 注册表信息 (915M "AR", "Registry" key word): reads the registry (0xD4), saves the current
    /// settings into it (0xD2) or erases it back to the factory values (0xD3).
    /// </summary>
    public class ucRRegistry : ucRReplyView
    {
        private Button btnRead, btnUpdate, btnErase;

        public ucRRegistry()
        {
            btnRead = AddRequest(0x00, 0xD4);
            btnUpdate = AddButton((sender, e) => TelvotorCommand.UpdateRegistry(ADCommand.ADRcp));
            btnErase = AddButton((sender, e) => TelvotorCommand.EraseRegistry(ADCommand.ADRcp));
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            btnRead.Text = IniSettings.GetLanguageString("Read Registry", "读取注册表");
            btnUpdate.Text = IniSettings.GetLanguageString("Update Registry", "更新注册表");
            btnErase.Text = IniSettings.GetLanguageString("Erase Registry", "擦除注册表");
        }
    }
}
