/*
 * Edits a hopping table as plain text. SetChannel writes each byte as a decimal number on its own
 * line, the user edits the lines, and GetChannelTable parses them back in the same order. OK and
 * Cancel carry DialogResult values, so when the form is shown modally either button closes it with
 * that result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 跳频表 (915M "AR" senior settings): edits the frequency hopping table, the channel numbers
    /// in hopping order, one per line.
    /// </summary>
    public class frmRChannelTable : BaseForm
    {
        private TextBox txtChannels = new TextBox();
        private Panel pnlButton = new Panel();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public frmRChannelTable()
        {
            txtChannels.Multiline = true;
            txtChannels.ScrollBars = ScrollBars.Vertical;
            txtChannels.Dock = DockStyle.Fill;
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.Dock = btnCancel.Dock = DockStyle.Right;
            pnlButton.Dock = DockStyle.Bottom;
            pnlButton.Height = 32;
            pnlButton.Controls.Add(btnOK);
            pnlButton.Controls.Add(btnCancel);
            // Added before pnlButton, so the text box sits higher in z-order and docks last: the
            // button panel takes its 32-pixel strip at the bottom first, and the text box fills
            // what is left.
            pnlDrawing.Controls.Add(txtChannels);
            pnlDrawing.Controls.Add(pnlButton);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(260, 420);
            Name = "frmRChannelTable";
            StartPosition = FormStartPosition.CenterParent;
        }

        public override void ChangeLanguage()
        {
            Text = IniSettings.GetLanguageString("Frequency Hopping Table", "跳频表");
            btnOK.Text = IniSettings.GetLanguageString("OK", "确定");
            btnCancel.Text = IniSettings.GetLanguageString("Cancel", "取消");
        }

        public void SetChannel(byte[] channels)
        {
            txtChannels.Text = string.Join(Environment.NewLine, Array.ConvertAll(channels, c => c.ToString()));
        }

        /// <summary>
        /// 跳频表: lines that are not a channel number (0-255) are left out.
        /// </summary>
        public byte[] GetChannelTable()
        {
            List<byte> table = new List<byte>();
            byte channel;
            foreach (string line in txtChannels.Lines)
            {
                // Lines that byte.TryParse rejects are dropped silently and duplicates are kept,
                // so "3", " 17 ", "300" and an empty line give {3, 17}.
                if (byte.TryParse(line.Trim(), out channel)) table.Add(channel);
            }
            return table.ToArray();
        }
    }
}
