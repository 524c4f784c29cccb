/*
 * Decodes a hex string of tag bytes into a text table and shows it in the form's rich text box
 * when the form loads. A message passed to the constructor is kept in a field until ControlLoad
 * hands it to Show. Show slides a 3-byte window and then a 4-byte window over every byte offset.
 * For each window, GetShortCard reconverts the whole string and renders the bytes as read and
 * reversed, as hex, as decimal and as a comma-split number.
 */
using System;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls;


namespace Valsanex.Demo.Form
{
    public partial class FrmTagShow : BaseForm
  
    {
        /// <summary>
        /// Hex text to decode. It stays empty with the parameterless constructor, so Show then
        /// outputs only the WG26 header.
        /// </summary>
        private string l_message = "";


        public FrmTagShow()
        {
            InitializeComponent();
        }
        public FrmTagShow(string message)
        {
            l_message = message;
            InitializeComponent();
        }

        public string GetShortCard(string datastring, int index, int len, int type,bool isReverse = false)
        {
            // A fresh byte array is built on each call, so the in-place reversal below never
            // carries into the next call on the same string.
            var data = TagInfo.HexStringToByteArray(datastring);
            if(isReverse)
                Array.Reverse(data, index, len);
            // Compares against the byte count, at two hex characters per byte. For example, an
            // 8-character string holds 4 bytes, so index 1 with len 3 passes and index 2 with len
            // 3 does not.
            if (index + len > datastring.Length/2)
                return "error param";
            // Type selects the rendering: 0 gives hex, 1 gives decimal and 2 gives the comma-split
            // form. Any other type returns "err".
            switch (type)
            {

                case 0:
                    return TagInfo.ByteArrayToHexString(data, index, len);
                case 1:
                    var num = TagInfo.ByteArrayToDecLong(data, index, len);
                    return num.ToString();
                case 2:
                    var dec = TagInfo.ByteArrayToWGLong(data, index, len);
                    if(len == 3)
                    {
                        // Splits the value at five decimal digits, so 1234567 gives "012,34567".
                        var s = (dec/100000).ToString("000") + "," + (dec%100000).ToString("00000");
                        return s;
                    }
                    else if(len == 4)
                    {
                        // For 4 bytes the upper part gets five digits, so 4200012345 gives
                        // "42000,12345".
                        var s = (dec / 100000).ToString("00000") + "," + (dec % 100000).ToString("00000");
                        return s;
                    }
                    else
                    {
                        return "err";
                    }
            }
            return "err";
        }


        public string Show(string message)
        {
            try
            {
                var result = "";
                result += "WG26" + "\r\n";
                result += "N - " + "\t" + "[L HEX Num]" + "\t" + "[L DEC Num]" + "\t" + "[L WG  Num]" + "\t" +
                "[R HEX Num]" + "\t" + "[R DEC Num]" + "\t" + "[R WG  Num]" + "\t" + "\r\n";

                // With fewer than 3 bytes no window fits, so only the WG26 header is returned and
                // the WG34 table is skipped as well.
                if (message.Length / 2 - 3 < 0)
                    return result;
                // One row is added per byte offset, so 5 bytes give rows 0 to 2. Pad widths match
                // the widest value: 6 hex digits, 8 decimal digits (16777215) and 9 characters for
                // "000,00000".
                for (int i = 0; i <= message.Length / 2 - 3; i++)
                {
                    result +=
                    i + " - " + "\t" +
                    "[" + GetShortCard(message, i, 3, 0, false).PadLeft(6, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 3, 1, false).PadLeft(8, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 3, 2, false).PadLeft(9, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 3, 0, true).PadLeft(6, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 3, 1, true).PadLeft(8, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 3, 2, true).PadLeft(9, '0') + "]" + "\t" + "\r\n";

                }
                result += "\r\n";

                result += "WG34" + "\r\n";
                result += "N - " + "\t" + "[L HEX Num]" + "\t" + "[L DEC Num]" + "\t" + "[L WG  Num]" + "\t" +
                "[R HEX Num]" + "\t" + "[R DEC Num]" + "\t" + "[R WG  Num]" + "\t" + "\r\n";

                if (message.Length / 2 - 4 < 0)
                    return result;
                // Builds the same table with 4-byte windows, padded to 8 hex digits, 10 decimal
                // digits (4294967295) and 11 characters for "00000,00000".
                for (int i = 0; i <= message.Length / 2 - 4; i++)
                {
                    result +=
                    i + " - " + "\t" +
                    "[" + GetShortCard(message, i, 4, 0, false).PadLeft(8, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 4, 1, false).PadLeft(10, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 4, 2, false).PadLeft(11, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 4, 0, true).PadLeft(8, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 4, 1, true).PadLeft(10, '0') + "]" + "\t" +
                    "[" + GetShortCard(message, i, 4, 2, true).PadLeft(11, '0') + "]" + "\t" + "\r\n";

                }
                result += "\r\n";
                return result;
            }
            catch (Exception e)
            {
                // Any exception replaces the whole table with its message, including a null
                // message failing on Length.
                return e.Message;
            }

        }
        

        #region control
        /// <summary>
        /// The method corresponding to the load event of the form is executed.
        /// </summary>
        /// <param name="sender">Event generator.</param>
        /// <param name="e">Event parameters.</param>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // Builds the table from the message stored by the constructor and shows it.
            RtxtMessage.Text = Show(l_message);           
        }
        #endregion
        #region Language
        /// <summary>
        /// Language change
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
               
            }
            catch
            {

            }
        }
        #endregion

    }
}
