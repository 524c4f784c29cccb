/*
 * A single-line RichTextBox that edits text through a fixed input mask. Each mask character such
 * as H, 0 or 9 becomes an editable slot shown with the fill character InputChar, and every other
 * character is a literal copied into a template string. SetupMask builds that template, maps each
 * template index back to its mask index, and counts required and optional slots. Text, Value, key
 * handling and validation all work against the template, and for masked types MaxLength is held at
 * its length. Key presses, clicks and command keys keep the selection on editable slots, and after
 * each text change a run of three-character groups is drawn bold in KeyColor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SOLRINIX.Bases.Controls.Components
{
	/// Summary description for FormatRichTextBox.
	public class FormatRichTextBox : System.Windows.Forms.RichTextBox
	{
        #region Designer support code

        /// <summary>
        /// Index of the first three-character group that ChangeKeycolor highlights; its start
        /// offset is this value times 3.
        /// </summary>
        private int m_keycolorindex = 0;
        /// <summary>
        /// Number of groups highlighted; ChangeKeycolor selects this value times 3 minus 1
        /// characters, so the separator after the last group stays plain.
        /// </summary>
        private int m_keycolorlen = 3;
        private Color m_keycolor = Color.Red;
        #endregion
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Choices for StdInputMask; each type except None and Custom selects one of the mask
        /// constants below.
        /// </summary>
        public enum InputMaskType
		{
			None,
			MAC,
            IP,
            TEL,
            MOBILE,
            DATE,
            Custom
		}
		/// <summary>
		/// m_mask is the mask as assigned; m_format is the template SetupMask builds from it, with
		/// InputChar in every editable slot and literals copied.
		/// </summary>
		private string m_mask, m_format;
		private InputMaskType m_maskType;
        /// <summary>
        /// Fill character for empty slots. It also marks slots in the template, so m_format[i] ==
        /// m_inpChar is the test for an editable position throughout.
        /// </summary>
        private char m_inpChar = '0';
		/// <summary>
		/// Re-entry guards between InputMask and StdInputMask: each setter raises its flag while it
		/// runs so the other does not set it back, and MaxLength accepts any value while either is
		/// raised.
		/// </summary>
		private bool m_maskChg, m_stdmaskChg;
        private Hashtable m_regexps;
        /// <summary>
        /// Maps a template index to the index of its mask character in InputMask; the two differ
        /// after each backslash escape.
        /// </summary>
        private Hashtable m_posNdx;
		/// <summary>
		/// Fixed end of a Shift-extended selection; arrow, Home, End, mouse and typing code set it
		/// to where the selection was last placed.
		/// </summary>
		private int m_caret;
		private bool m_errInvalid;
        /// <summary>
        /// Counts of slots whose pattern rejects or allows a space; the Value setter uses them to
        /// decide how many optional slots a shorter input fills.
        /// </summary>
        private int m_reqdCnt = 0, m_optCnt = 0;
		/// <summary>
		/// Key in RegExps whose pattern lists every character SetupMask treats as a mask slot.
		/// </summary>
		private const char MASK_KEY = '@';
		private const string MAC = "HH-HH-HH-HH-HH-HH";
        /// <summary>
        /// Each octet's first digit uses pattern 2 ([0-2]) and the other two use pattern 0 ([0-9]).
        /// </summary>
        private const string IP = "200.200.200.200";
        
        /// <summary>
        /// 9 is a digit that also accepts a space, so this mask has ten required and six optional
        /// slots.
        /// </summary>
        private const string TEL = "(9900)9900-00000099";
        private const string MOBILE ="000-0000-0000";
        private const string DATE = "0000-00-00";

		/// <summary>
		/// Assigning InputMask last runs the whole mask setup; this mask matches none of the
		/// constants, so StdInputMask becomes Custom, the template is "00-00-00-00" and MaxLength
		/// is 11.
		/// </summary>
		public FormatRichTextBox()
		{
			m_maskType = InputMaskType.None;
            m_inpChar = '0';
            m_mask = "";
            m_format = "";
			m_caret = 0;
			m_errInvalid = false;
			this.Multiline = false;

            this.SelectionAlignment = HorizontalAlignment.Center;
            this.InputMask = "HH-HH-HH-HH";
		}

		#region Public Properties

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string Value
		{
			// Returns only the characters in editable slots, dropping literals and spaces; text
			// "1A-2B-3C-4D" under the default mask gives "1A2B3C4D". Fill characters are kept,
			// since only spaces are dropped, and text failing IsValidString gives "".
			get
			{
                if (this.m_maskType == InputMaskType.None)
					return base.Text;
				else
				{
                    string s = "";
                    string inputMask = this.InputMask;
					string t = this.Text;
					if (IsValidString(t))
					{
                        int j = 0;
                        for (int i = 0; i < inputMask.Length; i++)
						{
							if (IsMaskChar(inputMask[i]) && t[j] != ' ')
							{
								s += t[j].ToString();
							}
							else if (inputMask[i] == '\\')
								i++;
							// An escaped pair in the mask stands for one template character, so i
							// passes two mask characters while j moves one.
							j++;
						}
					}

					return s;
				}
			}
			// Spreads the characters over the template; input must be between m_reqdCnt and
			// m_reqdCnt + m_optCnt long. k is how many optional slots can be filled: they take
			// characters left to right while k lasts and then keep the fill character, while
			// required slots always consume one. "1A2B3C4D" under the default mask becomes
			// "1A-2B-3C-4D".
			set
			{
				if (this.m_maskType == InputMaskType.None)
					base.Text = value;
				else
				{
					string s = "";
					int j = 0;
                    int k = value.Length - this.m_reqdCnt;
					if (value == "")
                        base.Text = this.m_format;
					else if (value.Length >= this.m_reqdCnt && value.Length <= (this.m_reqdCnt + m_optCnt))
					{
                        for (int i = 0; i < this.m_format.Length; i++)
						{
                            if (j < value.Length && this.m_format[i] == this.m_inpChar)
							{
                                // A slot is optional when its pattern contains a space.
                                if (((string)this.RegExps[this.InputMask[(int)this.m_posNdx[i]]]).IndexOf(' ') != -1)
								{ 
									if (k > 0)
									{
										s += value[j++];
										k--;
									}
									else
                                        s += this.m_format[i].ToString();
								}
								else
									s += value[j++];
							}
							else
                                s += this.m_format[i].ToString();
						}
					}
					else if (this.m_errInvalid)
						throw new ApplicationException("Input String Does Not Match Input Mask");

					// The built string is still checked against every slot pattern; on failure the
					// text stays as it was, unless ErrorInvalid makes it throw.
					if (value != "" && IsValidString(s))
						base.Text = s;
					else if (value != "" && this.m_errInvalid)
						throw new ApplicationException("Input String Does Not Match Input Mask");
				}
				// Recoloring runs in both branches so the highlighted groups follow the new text.
				ChangeKeycolor();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsValid
		{
			get
			{
				return IsValidString(this.Text);
			}
		}

		[Description("Throw Error On Invalid Text/Value Property")]
		[Category("Behavior")]
		[DefaultValue(false)]
		public bool ErrorInvalid
		{
			get
			{
				return m_errInvalid;
			}
			set
			{
				m_errInvalid = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(false)]
		public override bool Multiline
		{
			get
			{
				return base.Multiline;
			}
			set
			{
				base.Multiline = value;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// This hides the base property with only a getter, so code in this class moves the caret
		/// through base.SelectionStart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		new public int SelectionStart
		{
			get
			{
				return base.SelectionStart;
			}
		}

		/// <summary>
		/// Only the getter is overridden; assignments to SelectionLength still reach the inherited
		/// setter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int SelectionLength
		{
			get
			{
                return base.SelectionLength;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue("00-00-00-00")]
		public override string Text
		{
			get
			{
				return base.Text;
			}
			// A masked value is taken only if it is as long as the template, passes IsValidString,
			// and each slot holds a matching character or the fill character. If only that last
			// check fails, the text stays unchanged and nothing is thrown, even with ErrorInvalid
			// set.
			set
			{
                if (this.m_maskType == InputMaskType.None)
					base.Text = value;
				else
				{
                    // Empty input resets the text to the template, leaving every slot empty.
                    if (value == "")
                        base.Text = this.m_format;
					else
					{
						if (IsValidString(value) && value.Length == m_format.Length)
						{
							bool isValid = true;
							int i = 0;
                            while (isValid && i < this.m_format.Length)
							{
                                if (this.m_format[i] == m_inpChar &&
                                    !IsValidChar(value[i], (int)this.m_posNdx[i]))
                                    isValid &= (value[i] == m_inpChar);
								i++;
							}
							if (isValid)
								base.Text = value;
						}
						else if (this.m_errInvalid)
							throw new ApplicationException("Input String Does Not Match Input Mask");

					}
				}
				ChangeKeycolor();
			}
		}

		[Description("Sets the Input Char default '_'")]
		[Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)] 
        public char InputChar
		{
			get
			{
                return this.m_inpChar;
			}
			// Reassigning the current mask rebuilds the template with the new fill character and
			// re-renders the text.
			set
			{
                this.m_inpChar = value;
				this.InputMask = m_mask;
			}
		}

		[Description("Sets Predefined Input Mask")]
		[Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)] 
        [DefaultValue(InputMaskType.Custom)]
        public InputMaskType StdInputMask
		{
			get
			{
				return m_maskType;
			}
			// A standard type writes its mask constant through InputMask and turns Multiline off;
			// when called from inside InputMask (m_maskChg raised) only the type is stored. Custom
			// keeps the current mask, and m_stdmaskChg stops InputMask from setting the type
			// again.
			set
			{
                m_stdmaskChg = true;
				m_maskType = value;
                if (!this.m_maskChg)
				{
					switch(value)
					{
						case InputMaskType.None:
							this.InputMask = "";
							break;
						case InputMaskType.MAC:
							this.InputMask = MAC;
							if (this.Multiline)
								this.Multiline = false;
							break;
                        case InputMaskType.IP:
                            this.InputMask = IP;
                            if (this.Multiline)
                                this.Multiline = false;
                            break;
                        case InputMaskType.TEL:
                            this.InputMask = TEL;
                            if (this.Multiline)
                                this.Multiline = false;
                            break;
                        case InputMaskType.MOBILE:
                            this.InputMask = MOBILE;
                            if (this.Multiline)
                                this.Multiline = false;
                            break;
                        case InputMaskType.DATE:
                            this.InputMask = DATE;
                            if (this.Multiline)
                                this.Multiline = false;
                            break;
                        case InputMaskType.Custom:
							break;
						default:
							throw new ApplicationException("Invalid InputMaskType");
					}
				}
                this.m_stdmaskChg = false;
			}
		}

		[Description("Sets the Input Mask")]
		[Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)] 
        [DefaultValue("HH-HH-HH-HH")]
		public string InputMask
		{
			get
			{
				return m_mask;
			}
			// The flag goes up first so StdInputMask stores only the type, the template is rebuilt
			// before the text is checked against it, and MaxLength is written last to match it.
			// Assigning the MAC constant here sets the type to MAC but, unlike choosing MAC
			// through StdInputMask, leaves Multiline as it is.
			set
			{
                this.m_maskChg = true;
				m_mask = value;
                if (!this.m_stdmaskChg)
				{
					switch(value)
					{
						case "":
							StdInputMask = InputMaskType.None;
							break;
						case MAC:
							StdInputMask = InputMaskType.MAC;
							break;
                        case IP:
                            StdInputMask = InputMaskType.IP;
                            break;
                        case TEL:
                            StdInputMask = InputMaskType.TEL;
                            break;
                        case MOBILE:
                            StdInputMask = InputMaskType.MOBILE;
                            break;
                        case DATE:
                            StdInputMask = InputMaskType.DATE;
                            break;
                        default:
							StdInputMask = InputMaskType.Custom;
							break;
					}
				}

				this.SetupMask();

                // Empty or non-matching text is replaced by the empty template; otherwise reading
                // and writing Value re-spreads the typed characters over the new template.
                if (this.DesignMode || this.Text.Length == 0 || !IsValidString(this.Text))
                    base.Text = this.m_format;
                else
                {
                    Value = this.Value;
                }
                // Written to base, so the MaxLength override does not apply. Next and End rely on
                // MaxLength equalling the format length.
                base.MaxLength = this.m_format.Length;				
                this.m_maskChg = false;
			}
		}

		[Description("Sets the Key Color Index")]
		[Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)] 
        [DefaultValue(0)]
        public int KeyColorIndex
		{
			get
			{
				return m_keycolorindex;
			}
			set
			{
				// Clamped to (MaxLength-2)/3; with MaxLength 11 the highest index is 3, starting
				// at offset 9.
				if (value > (this.MaxLength-2) / 3)
					m_keycolorindex = (this.MaxLength-2) / 3;
				else
					m_keycolorindex = value;
				this.ChangeKeycolor();
			}
		}

		[Description("Sets the Key Color Length")]
		[Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)] 
        [DefaultValue(3)]
        public int KeyColorLen
		{
			get
			{
				return m_keycolorlen;
			}
			set
			{
				// Values below 1 become 1, so at least two characters (1*3-1) are highlighted.
				if (value < 1)
					m_keycolorlen = 1;
				else
					m_keycolorlen = value;
				this.ChangeKeycolor();
			}
		}

		[Description("Sets the Key Color")]
		[Category("Behavior")]
        [RefreshProperties(RefreshProperties.All)] 
        [DefaultValue(typeof(Color), "Red")]
        public Color KeyColor
		{
			get
			{
				return m_keycolor;
			}
			set
			{
				m_keycolor = value;
				this.ChangeKeycolor();
			}
		}

		/// <summary>
		/// Saves the selection, resets the whole text to black regular, then colors and bolds
		/// KeyColorLen groups from KeyColorIndex and restores the selection. With index 1 and
		/// length 2 it selects offsets 3 to 7, "2B-3C" in "1A-2B-3C-4D".
		/// </summary>
		public void ChangeKeycolor()
		{
			try
			{
				int ss = this.SelectionStart;
				int sl = this.SelectionLength;
				base.SelectionStart = 0;
				this.SelectionLength = this.MaxLength;
				this.SelectionColor = Color.Black;
				this.SelectionFont = new Font(this.Font, FontStyle.Regular);
				// Update repaints the control between these formatting steps without processing
				// other pending window messages.
				this.Update();
				base.SelectionStart = m_keycolorindex * 3;
				this.SelectionLength = (this.m_keycolorlen)*3-1;
				this.SelectionColor = this.m_keycolor;
				this.SelectionFont = new Font(this.Font, FontStyle.Bold);
				this.Update();
				base.SelectionStart = ss;
				this.SelectionLength = sl;
			}
			catch (Exception ex) 
			{
				throw ex; 
			}
		}

        /// <summary>
        /// 11 is the template length of the default mask.
        /// </summary>
        [DefaultValue(11)]
        public override int MaxLength
		{
			get
			{
                return base.MaxLength;
			}
			set
			{
                // Outside a mask change only None accepts the given value; any other mask type
                // keeps the length of its format.
                if (this.m_maskChg || this.m_stdmaskChg || StdInputMask == InputMaskType.None)
					base.MaxLength = value;
				else
                    base.MaxLength = this.m_format.Length;
			}
		}

		#endregion

		#region General Methods

		/// <summary>
		/// Walks the template: a slot must match its pattern, and an optional slot may also hold a
		/// space or the fill character or lie past the end of s; a literal must equal the template
		/// character where s reaches it. It stops at the first failure. Literals past the end keep
		/// the previous result, so a short string passes when all its missing slots are optional.
		/// Null gives false.
		/// </summary>
		private bool IsValidString(string s)
		{
			bool b = true;
			if (s == null) return false;
			int i = 0;
            while (b && i < this.m_format.Length)
			{
                if (this.m_format[i] == m_inpChar)
				{
                    if (i >= s.Length)
                        b = (((string)this.RegExps[this.InputMask[(int)this.m_posNdx[i]]]).IndexOf(' ') != -1);
					else
					{
						b = IsValidChar(s[i], (int)this.m_posNdx[i]);
                        if (!b) b |= ((string)this.RegExps[this.InputMask[(int)this.m_posNdx[i]]]).IndexOf(' ') != -1 && (s[i] == ' ' || s[i] == m_inpChar);
					}
				}
				else
				{
                    if (i < s.Length) b = s[i] == this.m_format[i];
				}
				i++;
			}
			return b;
		}

		/// <summary>
		/// Unanchored one-character patterns matched by the IsValid helpers; the lower-case letters
		/// and 9 add a space, which marks a slot optional. The MASK_KEY entry lists the characters
		/// SetupMask accepts as slots.
		/// </summary>
		private Hashtable RegExps
		{
			get
			{
                if (this.m_regexps == null)
				{
                    m_regexps = new Hashtable();
                    m_regexps.Add('0', "[0-9]");
                    m_regexps.Add('9', "[0-9 ]");
                    m_regexps.Add('1', "[0-1]");
                    m_regexps.Add('2', "[0-2]");
                    m_regexps.Add('3', "[0-3]");
                    m_regexps.Add('4', "[0-4]");
                    m_regexps.Add('5', "[0-5]");
                    m_regexps.Add('6', "[0-6]");
                    m_regexps.Add('L', "[a-z]");
                    m_regexps.Add('l', "[a-z ]");
                    m_regexps.Add('U', "[A-Z]");
                    m_regexps.Add('u', "[A-Z ]");
                    m_regexps.Add('A', "[a-zA-Z]");
                    m_regexps.Add('a', "[a-zA-Z ]");
                    m_regexps.Add('D', "[a-zA-Z0-9]");
                    m_regexps.Add('d', "[a-zA-Z0-9 ]");
                    m_regexps.Add('C', ".");
                    m_regexps.Add('H', "[a-fA-F0-9]");
                    m_regexps.Add('h', "[a-fA-F0-9 ]");
				    m_regexps.Add(MASK_KEY, "[0123459LlUuAaDdCHh]");
				}
                return this.m_regexps;
			}
		}

		#endregion

		#region OnEvents

		/// <summary>
		/// Snaps a click or drag onto slots: a selection covering the whole text shrinks to one
		/// character, and a start on a literal or at the end moves to the next slot, or the
		/// previous one when none follows. An empty selection becomes one character, and a
		/// selection ending on a literal stretches to the next slot.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (StdInputMask == InputMaskType.None)
			{
				base.OnMouseUp(e);
				return;
			}

			if (this.SelectionLength >= base.MaxLength)
				this.SelectionLength = 1;

			int start = this.SelectionStart;
			int anchor = start;
			int len = this.SelectionLength;

			// The end-of-text test comes first so m_format is not indexed past its last character.
			if (start == base.MaxLength || this.m_format[start] != m_inpChar)
			{
				if (Next(start) == start)
					start = Prev(start);
				else
					start = Next(start);
				base.SelectionStart = start;
			}

			if (len < 1)
				this.SelectionLength = 1;
            else if (this.m_format[anchor+len-1] != m_inpChar)
			{
				len += Next(start + len) - (start + len);
				this.SelectionLength = len;
			}

            // The snapped start becomes the fixed end for later Shift moves.
            this.m_caret = start;

			base.OnMouseUp(e);
		}

		/// <summary>
		/// Takes over arrows, Home, End, Delete, copy and paste so the selection moves by whole
		/// slots and literals are not edited; other keys go to the base class. anchor is the last
		/// selected index and m_caret the fixed end, which decides whether a Shift move grows or
		/// shrinks the selection.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (StdInputMask == InputMaskType.None)
				return base.ProcessCmdKey (ref msg, keyData);

			int start = this.SelectionStart;
			int len = this.SelectionLength;
			int anchor = this.SelectionStart + this.SelectionLength - 1;

			string s = this.Text;

            // A selection starting on a literal is treated as the first slot, one character long.
            if (this.m_format[start] != m_inpChar)
			{
                start = Next(-1);
				len = 1;
			}
			int tmp;

			switch(keyData)
			{
				case Keys.Up:
				case Keys.Left:
					tmp = Prev(start);
					if (tmp != start)
					{
						base.SelectionStart = tmp;
						this.SelectionLength = 1;
					}
                    this.m_caret = tmp;
					return true;	
				case Keys.Shift | Keys.Left:
				case Keys.Shift | Keys.Up:
                    // Grows leftwards while the selection starts at or before the fixed end;
                    // otherwise the right end is pulled back to the previous slot.
                    if (start < this.m_caret || (start == this.m_caret && len <= 1))
					{
						tmp = Prev(start);
						base.SelectionStart = this.SelectionStart - (start - tmp);
						this.SelectionLength = len + (start - tmp);
					}
					else
					{
						this.SelectionLength = len - (anchor - Prev(anchor));
					}
					return true;
				case Keys.Down:
				case Keys.Right:
					tmp = Next(start);
					if (tmp != start)
					{
						base.SelectionStart = tmp;
						this.SelectionLength = 1;
					}
                    this.m_caret = tmp;
					return true;
				case Keys.Shift | Keys.Right:
				case Keys.Shift | Keys.Down:
                    // Left end before the fixed end: it moves right to the next slot, shrinking
                    // the selection; left end at the fixed end: the right end advances to the next
                    // slot.
                    if (start < this.m_caret)
					{
						tmp = Next(start);
						base.SelectionStart = this.SelectionStart + (tmp - start);
						this.SelectionLength = len - (tmp - start);
					}
                    else if (start == this.m_caret)
					{
						tmp = Next(anchor);
						this.SelectionLength = len + (tmp - anchor);
					}
					return true;
				case Keys.Delete:
					// Delete writes template characters over the selected range, so slots show the
					// fill character again and literals are unchanged.
					base.Text = s.Substring(0, start) + 
                        this.m_format.Substring(start, len) +
						s.Substring(start + len);
					base.SelectionStart = start;
					this.SelectionLength = 1;
                    this.m_caret = start;
					return true;
				case Keys.Home:
					base.SelectionStart = Next(-1);
					this.SelectionLength = 1;
                    this.m_caret = this.SelectionStart;
					return true;
				case Keys.Shift | Keys.Home:
					// A single character at or before the fixed end extends to the first slot;
					// otherwise the selection becomes the first slot through the fixed end
					// inclusive.
					if (start <= this.m_caret && len <= 1)
					{
						tmp = Next(-1);
						base.SelectionStart = this.SelectionStart - (start - tmp);
						this.SelectionLength = len + (start - tmp);
					}
					else
					{
						tmp = Next(-1);
						base.SelectionStart = tmp;
						this.SelectionLength = m_caret - tmp + 1;
					}
					return true;
				case Keys.End:
					base.SelectionStart = Prev(base.MaxLength);
					this.SelectionLength = 1;
                    this.m_caret = this.SelectionStart;
					return true;
				case Keys.Shift | Keys.End:
                    // A left end before the fixed end selects from the fixed end to the last slot;
                    // a left end at the fixed end extends the right end to the last slot.
                    if (start < this.m_caret)
					{
						tmp = Prev(base.MaxLength);
                        base.SelectionStart = this.m_caret;
						this.SelectionLength = tmp - this.m_caret + 1;
					}
                    else if (start == this.m_caret)
					{
						tmp = Prev(base.MaxLength);
						this.SelectionLength = len + (tmp - anchor);
					}
					return true;
                case Keys.Control | Keys.C:
                    // Copies the whole Text, literals and fill characters included, not just the
                    // selection.
                    Clipboard.SetText(this.Text, TextDataFormat.Text);
                    return true;
                case Keys.Control | Keys.V:
                case Keys.Shift | Keys.Insert:
                    IDataObject iData = Clipboard.GetDataObject();
                    // The clipboard text replaces the selection, and the result is kept only if it
                    // passes IsValidString and is no longer than the template.
                    string ns = s.Substring(0, start) + (string)iData.GetData(DataFormats.Text) + s.Substring(start + len);
                    if (IsValidString(ns) && ns.Length <= this.m_format.Length)
                        base.Text = ns;
                    else if (this.m_errInvalid)
                        throw new ApplicationException("Input String Does Not Match Input Mask");
                    return true;
				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}			
		}

		/// <summary>
		/// Backspace clears the previous slot. Any other character except Enter is converted from
		/// full width, checked against the current slot's pattern and written there, then the
		/// selection moves to the next slot. Handled is set so RichTextBox does not insert the
		/// character itself.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (StdInputMask == InputMaskType.None)
			{
				this.SelectionAlignment = HorizontalAlignment.Center;
				base.OnKeyPress(e);
				return;
			}

			int n, i = this.SelectionStart, len = this.SelectionLength;
			if (len < 1)
				len = 1;
			if (e.KeyChar == (char)Keys.Enter)
			{
				base.OnKeyPress (e);
			}
			else if (e.KeyChar == (char)Keys.Back)
			{
				string s = this.Text;
				n = Prev(i);
				// When no slot lies before the caret, Prev returns i and the text is left as it
				// is.
				if (n != i)
				{
					base.Text = s.Substring(0, n) + m_inpChar.ToString() + s.Substring(n + 1);
					base.SelectionStart = n;
					this.SelectionLength = 1;
				}
                this.m_caret = n;
				e.Handled = true;
			}
			else
			{
                if (this.m_format[i] != m_inpChar)
				{
					i = Next(-1);
					len = 1;
				}

				// Full-width characters are mapped to half-width before matching, so a full-width
				// A is accepted in an H slot.
				string newChar = GetDBCCase(e.KeyChar.ToString());

				if (this.IsValidString(newChar, (int)this.m_posNdx[i]))
				{
					string s = "";

					s = this.Text.Substring(0, i);

					s += newChar;

					// Other selected slots reset to template characters: with "1A-2B-3C-4D",
					// offsets 0 to 3 selected and 7 typed, the result is "70-0B-3C-4D". When the
					// selection reaches the end, the template fills the rest.
					if (i + len != base.MaxLength)
					{
                        s += this.m_format.Substring(i+1, len-1);
						s += this.Text.Substring(i+len);
					}
					else
                        s += this.m_format.Substring(i+1);
					
					base.Text = s;

					i = Next(i);
					base.SelectionStart = i;
                    this.m_caret = i;
					this.SelectionLength = 1;
				}
				this.SelectionAlignment = HorizontalAlignment.Center;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Sizes the control to its content height plus 5.
		/// </summary>
		protected override void OnContentsResized(ContentsResizedEventArgs e)
		{
			this.Height = e.NewRectangle.Height+5;
		}

		/// <summary>
		/// Reapplies centering and the key-color highlight after every text change, including those
		/// this class makes through base.Text.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			this.SelectionAlignment = HorizontalAlignment.Center;
			this.ChangeKeycolor();
		}

		/// <summary>
		/// pos is an index into InputMask, normally taken from m_posNdx, not a template index.
		/// </summary>
		private bool IsValidChar(char input, int pos)
		{
			return Regex.IsMatch(input.ToString(),
				(string)this.RegExps[this.InputMask[pos]]);
		}

		private bool IsValidString(string input, int pos)
		{
			return Regex.IsMatch(input,
				(string)this.RegExps[this.InputMask[pos]]);
		}

		private bool IsMaskChar(char input)
		{
			return Regex.IsMatch(input.ToString(),
				(string)this.RegExps[MASK_KEY]);
		}

		private bool IsMaskString(string input)
		{
			return Regex.IsMatch(input,
				(string)this.RegExps[MASK_KEY]);
		}


		/// <summary>
		/// Rebuilds m_format, m_posNdx and the slot counts from InputMask. A backslash makes the
		/// next mask character a literal, so mask "\H0" gives template "H0" with template index 1
		/// mapped to mask index 2. It must run before anything indexes m_format or m_posNdx for a
		/// new mask.
		/// </summary>
		private void SetupMask()
		{
            string inputMask = this.InputMask;
            this.m_format = "";
            if (this.m_posNdx == null)
                this.m_posNdx = new Hashtable();
            else
                this.m_posNdx.Clear();

            int j = 0;
            this.m_reqdCnt = 0;
            this.m_optCnt = 0;
			for (int i = 0; i < inputMask.Length; i++)
			{
				if (IsMaskChar(inputMask[i]))
				{
					this.m_posNdx.Add(j, i);
                    this.m_format += this.m_inpChar.ToString();
                    if (((string)this.RegExps[this.InputMask[i]]).IndexOf(' ') != -1)
                        this.m_optCnt++;
                    else
                        this.m_reqdCnt++;

				}
				else if (inputMask[i] == '\\')
				{
					i++;
                    this.m_format += inputMask[i].ToString();
				}
				else
                    this.m_format += inputMask[i].ToString();
				j++;
			}
		}

		/// <summary>
		/// Returns the nearest slot index before startPos, or startPos itself when there is none;
		/// Prev(MaxLength) is the last slot.
		/// </summary>
		private int Prev(int startPos)
		{
			int i = startPos;
			int j = i;
			while(i > 0)
			{
				i--;
                if (this.m_format[i] == m_inpChar)
					return i;
			}
			return j;
		}

		/// <summary>
		/// Returns the nearest slot index after startPos, or startPos when there is none; Next(-1)
		/// is the first slot. Scanning stops at MaxLength - 1, so it depends on MaxLength equalling
		/// the template length.
		/// </summary>
		private int Next(int startPos)
		{
			int i = startPos;
			int j = i;
			while(i < base.MaxLength - 1)
			{
				i++;
                if (this.m_format[i] == m_inpChar)
					return i;
			}
			return j;
		}
		#endregion
        
        #region 반각,전각 변환
        /// <summary>
        /// Treats the input as full width when the default encoding needs exactly two bytes per
        /// character, and then converts it with SBCToDBCCase; otherwise the input is returned
        /// unchanged.
        /// </summary>
        public string GetDBCCase(string inputString)
        {
            if (2 * inputString.Length == System.Text.Encoding.Default.GetByteCount(inputString))
            {
                return SBCToDBCCase(inputString);
            }
            else
            {
                return inputString;
            }
        }

        /// <summary>
        /// Each character from U+FF00 to U+FFFF, whose UTF-16 high byte is 255, gets 32 added to
        /// its low byte and its high byte cleared: U+FF21 (full-width A) becomes U+0041 'A'. Other
        /// characters are kept.
        /// </summary>
        public static string SBCToDBCCase(string SBCCase)
        {
            char[] c = SBCCase.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                byte[] bytes = System.Text.Encoding.Unicode.GetBytes(c, i, 1);
                if (bytes.Length == 2)
                {
                    if (bytes[1] == 255)
                    {
                        bytes[0] = (byte)(bytes[0] + 32);
                        bytes[1] = 0;
                        c[i] = System.Text.Encoding.Unicode.GetChars(bytes)[0];
                    }
                }
            }
            return new string(c);
        }

        #endregion

        #region Component Designer generated code


        /// Clean up any resources being used.
        protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, not from
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}

}
