using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls.Components
{
    /// <summary>
    /// TextBox counterpart of FormatRichTextBox, with the same mask characters, placeholder
    /// (InputChar) and Value rules: 0-5 and 9 digits, L/U/A letters, D letters or digits, C any
    /// character, H hex; lower case and 9 mark optional slots, a backslash makes the next
    /// character literal. Typing overwrites the input slots and skips the literals; a character
    /// that does not fit its slot is refused.
    /// </summary>
    public class FormatTextBox : TextBox
    {
        public enum InputMaskType
        {
            None,
            Custom,
            // The names the pages of each reader family give to the custom mask.
            Hex = Custom, HEX = Custom, Hexadecimal = Custom, HexStr = Custom, HexString = Custom, HexMask = Custom,
            Hex4Mask = Custom, Hex32 = Custom, ASCII_HEX = Custom, ASCLL = Custom, EPC = Custom, All = Custom,
            Numeric = Custom, QADHH = Custom, UReg43 = Custom, AmericanPhone = Custom
        }

        private static readonly Dictionary<char, string> SlotPatterns = new Dictionary<char, string>
        {
            { '0', "[0-9]" }, { '9', "[0-9 ]" }, { '1', "[0-1]" }, { '2', "[0-2]" }, { '3', "[0-3]" },
            { '4', "[0-4]" }, { '5', "[0-5]" }, { 'L', "[a-z]" }, { 'l', "[a-z ]" }, { 'U', "[A-Z]" },
            { 'u', "[A-Z ]" }, { 'A', "[a-zA-Z]" }, { 'a', "[a-zA-Z ]" }, { 'D', "[a-zA-Z0-9]" },
            { 'd', "[a-zA-Z0-9 ]" }, { 'C', "." }, { 'H', "[a-fA-F0-9]" }, { 'h', "[a-fA-F0-9 ]" }
        };

        private string m_mask = "";
        private string m_format = "";
        // Mask character of each format position, '\0' for a literal.
        private char[] m_slots = new char[0];
        private char m_inpChar = '0';
        private int m_reqdCnt = 0, m_optCnt = 0;

        public FormatTextBox()
        {
            InputMask = "HH-HH-HH-HH";
        }

        [Description("Throw Error On Invalid Text/Value Property")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool ErrorInvalid { get; set; }

        /// <summary>
        /// Set when the caret asks to leave the box: 1 for the previous box (Left or Back at the
        /// first slot), 2 for the next one (Right at the end, or the last slot typed). The page
        /// that moves the focus on KeyUp sets it back to 0.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int IsPrevOrNext { get; set; }

        [Description("Sets the Input Char default '0'")]
        [Category("Behavior")]
        public char InputChar
        {
            get { return m_inpChar; }
            set
            {
                m_inpChar = value;
                InputMask = m_mask;
            }
        }

        /// <summary>
        /// None clears the mask; any other type keeps the mask set through InputMask.
        /// </summary>
        [Category("Behavior")]
        public InputMaskType StdInputMask
        {
            get { return m_mask.Length == 0 ? InputMaskType.None : InputMaskType.Custom; }
            set { if (value == InputMaskType.None) InputMask = ""; }
        }

        [Description("Sets the Input Mask")]
        [Category("Behavior")]
        public string InputMask
        {
            get { return m_mask; }
            set
            {
                m_mask = value ?? "";
                SetupMask();
                // The characters entered stay where they still fit the new mask; otherwise the
                // blank format is shown.
                if (base.Text.Length == 0 || !IsValidString(base.Text))
                    base.Text = m_format;
                else
                    Value = Value;
                if (m_format.Length > 0) MaxLength = m_format.Length;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (m_mask.Length == 0)
                    base.Text = value;
                else if (string.IsNullOrEmpty(value))
                    base.Text = m_format;
                else if (value.Length == m_format.Length && IsValidString(value))
                    base.Text = value;
                else if (ErrorInvalid)
                    throw new ApplicationException("Input String Does Not Match Input Mask");
            }
        }

        /// <summary>
        /// The input characters without the literals, e.g. mask "HH-HH" with text "1A-2B" gives
        /// "1A2B". Setting it spreads the characters over the slots; extra characters beyond the
        /// required ones fill optional slots from the left.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string Value
        {
            get
            {
                if (m_mask.Length == 0) return base.Text;
                string t = base.Text, s = "";
                if (!IsValidString(t)) return s;
                for (int i = 0; i < m_format.Length && i < t.Length; i++)
                {
                    if (m_slots[i] != '\0' && t[i] != ' ') s += t[i];
                }
                return s;
            }
            set
            {
                if (m_mask.Length == 0)
                {
                    base.Text = value;
                    return;
                }
                if (string.IsNullOrEmpty(value))
                {
                    base.Text = m_format;
                    return;
                }
                string s = "";
                if (value.Length >= m_reqdCnt && value.Length <= m_reqdCnt + m_optCnt)
                {
                    int j = 0, k = value.Length - m_reqdCnt;
                    for (int i = 0; i < m_format.Length; i++)
                    {
                        if (j < value.Length && m_slots[i] != '\0' && (!IsOptional(i) || k-- > 0))
                            s += value[j++];
                        else
                            s += m_format[i];
                    }
                }
                if (s.Length > 0 && IsValidString(s))
                    base.Text = s;
                else if (ErrorInvalid)
                    throw new ApplicationException("Input String Does Not Match Input Mask");
            }
        }

        private void SetupMask()
        {
            m_format = "";
            List<char> slots = new List<char>();
            m_reqdCnt = m_optCnt = 0;
            for (int i = 0; i < m_mask.Length; i++)
            {
                if (SlotPatterns.ContainsKey(m_mask[i]))
                {
                    m_format += m_inpChar;
                    slots.Add(m_mask[i]);
                    if (SlotPatterns[m_mask[i]].IndexOf(' ') != -1) m_optCnt++; else m_reqdCnt++;
                    continue;
                }
                if (m_mask[i] == '\\' && i + 1 < m_mask.Length) i++;
                m_format += m_mask[i];
                slots.Add('\0');
            }
            m_slots = slots.ToArray();
        }

        private bool IsOptional(int pos)
        {
            return SlotPatterns[m_slots[pos]].IndexOf(' ') != -1;
        }

        private bool IsValidChar(char input, int pos)
        {
            return Regex.IsMatch(input.ToString(), SlotPatterns[m_slots[pos]]);
        }

        /// <summary>
        /// Each literal must equal the format; each slot must fit its class, or, if optional, may
        /// hold a space or the placeholder. Missing slots at the end must be optional.
        /// </summary>
        private bool IsValidString(string s)
        {
            if (s == null) return false;
            for (int i = 0; i < m_format.Length; i++)
            {
                if (m_slots[i] == '\0')
                {
                    if (i < s.Length && s[i] != m_format[i]) return false;
                }
                else if (i >= s.Length)
                {
                    if (!IsOptional(i)) return false;
                }
                else if (!IsValidChar(s[i], i) && !(IsOptional(i) && (s[i] == ' ' || s[i] == m_inpChar)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The first input slot at or after pos, -1 when none.
        /// </summary>
        private int NextSlot(int pos)
        {
            for (int i = Math.Max(0, pos); i < m_slots.Length; i++)
            {
                if (m_slots[i] != '\0') return i;
            }
            return -1;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (m_mask.Length == 0 || e.Handled || e.KeyChar == (char)Keys.Enter) return;
            e.Handled = true;
            if (ReadOnly) return;
            string t = base.Text;
            int start = SelectionStart;
            if (e.KeyChar == (char)Keys.Back)
            {
                // The previous input slot gets the placeholder back; the length never changes.
                int n = start - 1;
                while (n >= 0 && m_slots[n] == '\0') n--;
                if (n < 0)
                {
                    IsPrevOrNext = 1;
                    return;
                }
                base.Text = t.Substring(0, n) + m_inpChar + t.Substring(n + 1);
                Select(n, 1);
                return;
            }
            int i = NextSlot(start);
            if (i < 0) return;
            // Full-width input is narrowed before the slot's class is checked.
            string newChar = FormatRichTextBox.SBCToDBCCase(e.KeyChar.ToString());
            if (!IsValidChar(newChar[0], i)) return;
            // The rest of a selection reverts to the blank format.
            int len = Math.Max(1, Math.Min(SelectionLength, t.Length - i));
            base.Text = t.Substring(0, i) + newChar + m_format.Substring(i + 1, len - 1) + t.Substring(i + len);
            int next = NextSlot(i + 1);
            if (next < 0)
            {
                Select(i + 1, 0);
                IsPrevOrNext = 2;
            }
            else Select(next, 1);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (m_mask.Length == 0 || ReadOnly) return base.ProcessCmdKey(ref msg, keyData);
            int start = SelectionStart;
            string t = base.Text;
            if (keyData == Keys.Left && start == 0) IsPrevOrNext = 1;
            if (keyData == Keys.Right && start >= t.Length) IsPrevOrNext = 2;
            if (keyData == Keys.Delete)
            {
                // The selected slots revert to the placeholder, so the text keeps its length.
                int len = Math.Max(1, Math.Min(SelectionLength, t.Length - start));
                if (start < t.Length) base.Text = t.Substring(0, start) + m_format.Substring(start, len) + t.Substring(start + len);
                Select(start, 1);
                return true;
            }
            if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
            {
                string ns = t.Substring(0, start) + Clipboard.GetText() + t.Substring(Math.Min(t.Length, start + SelectionLength));
                if (ns.Length == m_format.Length && IsValidString(ns))
                    base.Text = ns;
                else if (ErrorInvalid)
                    throw new ApplicationException("Input String Does Not Match Input Mask");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
