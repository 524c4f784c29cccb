/*
 * A text box for typing hex bytes in pairs separated by spaces. Key presses are filtered so that
 * only hex digits, dots, whitespace and backspace reach the text. After each change, a space is
 * inserted when the two characters before the caret are not spaces. Backspace removes a space
 * together with the character before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SOLRINIX.Bases.Controls
{
    namespace Components
    {
        public class HexTextBox : System.Windows.Forms.TextBox
        {
            private System.ComponentModel.IContainer components = null;

            public HexTextBox()
            {
                InitializeComponent();
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                String key = e.KeyChar.ToString();
                // Character 8 is backspace; every other key goes through CheckInput and is
                // swallowed by setting Handled when rejected.
                if (e.KeyChar != 8)
                {
                    if (!CheckInput(key))
                        e.Handled = true;
                }
                else
                {
                    int position = this.SelectionStart;
                    if (position > 0)
                    {
                        // Only the space is cut. The default
                        // backspace then removes the character before it, so "AB CD" with the
                        // caret after the space becomes "ACD".
                        if (this.Text[position - 1] == ' ')
                        {
                            String s = this.Text.Remove(position - 1, 1);
                            this.Text = s;
                            this.SelectionStart = position - 1;
                        }
                    }
                }
                base.OnKeyPress(e);
            }

            private Boolean CheckInput( String inputString)
            {
                bool isHex = false;

                Regex testObj = new Regex(@"[a-fA-F0-9.\s]+");
                Match matchObj = testObj.Match(inputString);
                // Comparing Value with the input requires the whole string to match, so a single
                // typed character must be a hex digit, a dot or whitespace.
                if (matchObj.Success && matchObj.Value == inputString)
                {
                    isHex = true;
                }

                return isHex;
            }

            protected override void OnTextChanged(System.EventArgs e)
            {
                base.OnTextChanged(e);

                int i = this.SelectionStart;
                // At least two characters must sit before the caret for both to be checked.
                if (i > 1)
                {
                    if (this.MaxLength == i)
                        return;

                    // Setting Text raises TextChanged again, but the new caret then follows the
                    // inserted space, so the nested call stops. For example, "AB" with the caret
                    // at 2 becomes "AB " with the caret at 3.
                    if (this.Text[i - 1] != ' ' && this.Text[i - 2] != ' ')
                    {
                        String strPre = this.Text.Substring(0, i);
                        String strPost = this.Text.Substring(i);

                        this.Text = strPre + " " + strPost;

                        this.SelectionStart = i + 1;
                    }
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Creates the container that Dispose releases.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
            }

            #endregion
        }
    }
}
