using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// A number of ByteLength bytes entered in decimal or hex, each box following the other.
    /// Plus and Minus step it by one and wrap at the ends of its range.
    /// </summary>
    public class QuickHexControl : UserControl
    {
        private Label lblText;
        private TextBox txtDec;
        private Label lblHex;
        private TextBox txtHex;
        private ulong mValue = 0;
        private int mByteLength = 3;
        private bool mUpdating = false;

        /// <summary>
        /// The TextChanged handlers are attached before ShowValue, so the mUpdating guard is
        /// already needed here. The boxes start at 0 and "000000".
        /// </summary>
        public QuickHexControl()
        {
            lblText = new Label { AutoSize = true, Text = "Num:", Anchor = AnchorStyles.Left };
            txtDec = new TextBox { Width = 160, TextAlign = HorizontalAlignment.Center };
            lblHex = new Label { AutoSize = true, Text = "HEX:", Anchor = AnchorStyles.Left };
            txtHex = new TextBox { Width = 120, TextAlign = HorizontalAlignment.Center, CharacterCasing = CharacterCasing.Upper };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false };
            panel.Controls.AddRange(new Control[] { lblText, txtDec, lblHex, txtHex });
            Controls.Add(panel);
            txtDec.TextChanged += new EventHandler(txtDec_TextChanged);
            txtHex.TextChanged += new EventHandler(txtHex_TextChanged);
            ShowValue();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public override string Text
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// Largest number the bytes hold.
        /// </summary>
        private ulong MaxValue
        {
            // 8 bytes needs its own case, because a 64-bit shift count wraps to 0 in C#. For 3
            // bytes this is 0xFFFFFF, 16777215.
            get { return mByteLength >= 8 ? ulong.MaxValue : (1UL << (8 * mByteLength)) - 1; }
        }

        public int ByteLength
        {
            get { return mByteLength; }
            set
            {
                // Lengths are held to 1..8. Reassigning Value trims the current number to the new
                // range and redraws both boxes.
                mByteLength = Math.Max(1, Math.Min(8, value));
                txtHex.MaxLength = mByteLength * 2;
                Value = mValue;
            }
        }

        public ulong Value
        {
            get { return mValue; }
            set
            {
                mValue = Math.Min(value, MaxValue);
                ShowValue();
            }
        }

        /// <summary>
        /// The value in hex, two digits per byte.
        /// </summary>
        public string Hex
        {
            // The value is zero-padded to the full width: 255 at 3 bytes reads "0000FF".
            get { return mValue.ToString("X" + (mByteLength * 2)); }
        }

        public void Plus()
        {
            Value = mValue >= MaxValue ? 0 : mValue + 1;
        }

        public void Minus()
        {
            Value = mValue == 0 ? MaxValue : mValue - 1;
        }

        private void ShowValue()
        {
            // Setting either box's text raises its TextChanged. The flag makes the handlers ignore
            // these writes instead of parsing them back.
            mUpdating = true;
            txtDec.Text = mValue.ToString();
            txtHex.Text = Hex;
            mUpdating = false;
        }

        private void txtDec_TextChanged(object sender, EventArgs e)
        {
            ulong value;
            // Empty, negative or over-long text does not parse, and the last good value is kept. A
            // number above MaxValue is capped in mValue and in the hex box, but the decimal box
            // keeps what was typed.
            if (mUpdating || !ulong.TryParse(txtDec.Text, out value)) return;
            mValue = Math.Min(value, MaxValue);
            mUpdating = true;
            txtHex.Text = Hex;
            mUpdating = false;
        }

        private void txtHex_TextChanged(object sender, EventArgs e)
        {
            ulong value;
            // HexNumber accepts hex digits with surrounding white space, but no "0x" prefix.
            if (mUpdating || !ulong.TryParse(txtHex.Text, NumberStyles.HexNumber, null, out value)) return;
            mValue = Math.Min(value, MaxValue);
            mUpdating = true;
            txtDec.Text = mValue.ToString();
            mUpdating = false;
        }
    }
}
