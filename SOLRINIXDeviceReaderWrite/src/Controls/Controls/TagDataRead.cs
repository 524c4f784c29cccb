using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;

namespace SOLRINIX.Device.Reader.Controls.Controls
{
    /// <summary>
    /// The data output format of a reader that types or sends the tags it reads (virtual keyboard,
    /// serial or Wiegand output): format, output length, start byte and byte count, the four
    /// values of OutParam/InputParam. The start counts the bytes of PC + EPC + data from 0, so 2
    /// is the first EPC byte (as the quick settings pages search for it). The last tag read
    /// (InputValue) is shown with the text the reader outputs for it.
    /// </summary>
    public class TagDataRead : UserControl
    {
        /// <summary>Format: 0 decimal, 1 hex, 2 Wiegand (facility and 5-digit card number).</summary>
        ComboBox cmbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
        NumericUpDown nudOutLen = new NumericUpDown { Minimum = 1, Maximum = 64, Width = 60 };
        NumericUpDown nudStart = new NumericUpDown { Minimum = 0, Maximum = 255, Width = 60 };
        NumericUpDown nudLen = new NumericUpDown { Minimum = 1, Maximum = 12, Width = 60 };
        Label lblType = new Label(), lblOutLen = new Label(), lblStart = new Label(), lblLen = new Label();
        Label lblEpc = new Label(), lblTid = new Label(), lblOut = new Label();
        TextBox txtEpc = new TextBox { ReadOnly = true, Width = 420 };
        TextBox txtTid = new TextBox { ReadOnly = true, Width = 420 };
        TextBox txtOut = new TextBox { ReadOnly = true, Width = 420, ForeColor = Color.Blue };
        string mEpc = "", mData = "";

        public TagDataRead()
        {
            cmbType.Items.AddRange(new object[] { "Decimal", "Hex", "Wiegand" });
            cmbType.SelectedIndex = 0;
            Row(0, lblType, cmbType, lblOutLen, nudOutLen, lblStart, nudStart, lblLen, nudLen);
            Row(1, lblEpc, txtEpc);
            Row(2, lblTid, txtTid);
            Row(3, lblOut, txtOut);
            foreach (Control c in new Control[] { cmbType, nudOutLen, nudStart, nudLen })
            {
                if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += (s, e) => ShowOutput();
                else ((NumericUpDown)c).ValueChanged += (s, e) => ShowOutput();
            }
            ChangeLanguage();
            Init();
        }

        /// <summary>Lays the controls out left to right in row n: labels and their boxes in turn.</summary>
        void Row(int n, params Control[] controls)
        {
            int x = 6;
            foreach (Control c in controls)
            {
                c.Location = new Point(x, 6 + n * 28 + (c is Label ? 4 : 0));
                if (c is Label) { ((Label)c).AutoSize = true; x += 100; }
                else x += c.Width + 12;
                Controls.Add(c);
            }
        }

        public void ChangeLanguage()
        {
            lblType.Text = IniSettings.GetLanguageString("Format:", "输出格式:");
            lblOutLen.Text = IniSettings.GetLanguageString("Out length:", "输出长度:");
            lblStart.Text = IniSettings.GetLanguageString("Start byte:", "起始字节:");
            lblLen.Text = IniSettings.GetLanguageString("Bytes:", "字节数:");
            lblEpc.Text = "EPC:";
            lblTid.Text = "TID:";
            lblOut.Text = IniSettings.GetLanguageString("Output:", "输出数据:");
            int i = cmbType.SelectedIndex;
            cmbType.Items.Clear();
            cmbType.Items.Add(IniSettings.GetLanguageString("Decimal", "10进制"));
            cmbType.Items.Add(IniSettings.GetLanguageString("Hex", "16进制"));
            cmbType.Items.Add(IniSettings.GetLanguageString("Wiegand", "韦根"));
            cmbType.SelectedIndex = Math.Max(0, i);
        }

        /// <summary>The defaults: the last three EPC bytes of a 12-byte EPC as 8 decimal digits.</summary>
        public void Init()
        {
            InputParam(0, 8, 11, 3);
            InputValue("", "");
        }

        /// <summary>Format, output length, start byte and byte count; each is kept inside its box's range.</summary>
        public void InputParam(int type, int outLen, int start, int len)
        {
            cmbType.SelectedIndex = type >= 0 && type < cmbType.Items.Count ? type : 0;
            nudOutLen.Value = Math.Max(nudOutLen.Minimum, Math.Min(nudOutLen.Maximum, outLen));
            nudStart.Value = Math.Max(nudStart.Minimum, Math.Min(nudStart.Maximum, start));
            nudLen.Value = Math.Max(nudLen.Minimum, Math.Min(nudLen.Maximum, len));
        }

        public int[] OutParam()
        {
            return new int[] { cmbType.SelectedIndex, (int)nudOutLen.Value, (int)nudStart.Value, (int)nudLen.Value };
        }

        /// <summary>The last tag read: its EPC and its data (TID) as hex.</summary>
        public void InputValue(string epc, string data)
        {
            mEpc = epc ?? "";
            mData = data ?? "";
            txtEpc.Text = mEpc;
            txtTid.Text = mData;
            ShowOutput();
        }

        /// <summary>Shows the TID row for the modes that output EPC + TID.</summary>
        public void SetTidView(bool tid)
        {
            lblTid.Visible = txtTid.Visible = tid;
        }

        /// <summary>
        /// The most bytes the output takes (3 for WG26, 4 for WG34, 8 for WG66, 12 for WG98); fixed,
        /// the byte count is that many and can't be changed.
        /// </summary>
        public void SetMaxLen(bool fixedLen, int max)
        {
            nudLen.Maximum = Math.Max(1, max);
            if (fixedLen) nudLen.Value = nudLen.Maximum;
            nudLen.Enabled = !fixedLen;
        }

        /// <summary>The text the reader outputs for the last tag: the chosen bytes in the chosen format.</summary>
        void ShowOutput()
        {
            txtOut.Text = Output(mEpc + mData, OutParam());
        }

        /// <summary>
        /// The output for hex tag data (EPC + data) with the parameters: "" when the bytes lie
        /// outside the data. Decimal and hex are padded to the output length; Wiegand gives the
        /// facility (the bytes before the last two) and the 5-digit card number (the last two).
        /// </summary>
        public static string Output(string hex, int[] param)
        {
            int at = param[2] - 2, len = param[3];
            if (at < 0 || len <= 0 || (at + len) * 2 > hex.Length) return "";
            string part = hex.Substring(at * 2, len * 2);
            switch (param[0])
            {
                case 0:
                    return ConvertData.HexStringToDecLong(part, 0, len).ToString().PadLeft(param[1], '0');
                case 1:
                    return part.PadLeft(param[1], '0');
                default:
                    if (len < 2) return "";
                    ulong facility = len > 2 ? ConvertData.HexStringToDecLong(part, 0, len - 2) : 0;
                    ulong card = ConvertData.HexStringToDecLong(part, len - 2, 2);
                    return facility.ToString().PadLeft(Math.Max(0, param[1] - 5), '0') + card.ToString("00000");
            }
        }
    }
}
