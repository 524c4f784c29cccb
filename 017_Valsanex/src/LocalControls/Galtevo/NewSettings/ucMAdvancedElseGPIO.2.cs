using System.Windows.Forms;
using Valsanex.LocalControls.Base;
using Valsanex.LocalControls.ADDLLBOSS;
using Valsanex.LocalControls.ADDeviceObject;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public partial class ucMAdvancedElseGPIO : UserControl
    {
        public ucMAdvancedElseGPIO()
        {
            // Control fields stay null until this runs; GPIO groups start hidden.
            InitializeComponent();
        }
    }
}
