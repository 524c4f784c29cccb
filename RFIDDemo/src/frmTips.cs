using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using System.Windows.Forms;
using Valsanex.AuxiliaryClass;

namespace Valsanex
{
    /// <summary>
    /// 提示信息 (Help ▸ Tip of Startup): the startup notes that frmMain also shows beside the
    /// communication panel.
    /// </summary>
    public class frmTips : BaseForm
    {
        private RichTextBox rtxtTips = new RichTextBox();

        public frmTips()
        {
            rtxtTips.Dock = DockStyle.Fill;
            rtxtTips.ReadOnly = true;
            pnlDrawing.Controls.Add(rtxtTips);
            ClientSize = new System.Drawing.Size(600, 400);
            Name = "frmTips";
            StartPosition = FormStartPosition.CenterParent;
        }

        public override void ChangeLanguage()
        {
            Text = IniSettings.GetLanguageString("Tip of Startup", "提示信息");
            rtxtTips.Clear();
            AppInitialzeResource.InitConsiderations(ref rtxtTips);
        }
    }
}
