/*
 * Code-behind for the IC type config panel, adding only designer layout.
 */
using System.Windows.Forms;

namespace Valsanex
{
    public partial class ucMICCard : SOLRINIX.Bases.Controls.BaseControl
    {
        public ucMICCard()
        {
            InitializeComponent();
        }
    }
}
