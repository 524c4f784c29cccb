using System;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls.Components
{
    /// <summary>
    /// TextBox that takes only the characters listed in LimitText (all when it is empty).
    /// </summary>
    public class LimitTextBox : TextBox
    {
        public string LimitText { get; set; } = "";

        /// <summary>
        /// The text as an unsigned number, 0 when it is not one.
        /// </summary>
        public uint IntText
        {
            get
            {
                uint value;
                return uint.TryParse(Text.Trim(), out value) ? value : 0;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && LimitText.Length > 0 && LimitText.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
