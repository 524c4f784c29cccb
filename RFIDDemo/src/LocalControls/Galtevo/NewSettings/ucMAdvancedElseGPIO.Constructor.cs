/*
 * Builds the control's beep test and four GPIO settings panels from the designer layout.
 */
using System.Windows.Forms;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public partial class ucMAdvancedElseGPIO : UserControl
    {
        public ucMAdvancedElseGPIO()
        {
            // Every designer-declared control field stays null until this call returns.
            InitializeComponent();
        }
    }
}
