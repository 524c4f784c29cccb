/*
 * Hosts a single read-only box that shows the complete card number of a tag reported by the
 * reader. The constructor subscribes to the shared reader's parsed-response event. Each response
 * is moved onto the UI thread before ParseRsp looks at it. Only tag reports with code 32 change
 * the display. ChangeLanguage sets just the window title.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex
{
    public partial class frmDesktopConfig : BaseForm
    {
        public frmDesktopConfig()
        {
            InitializeComponent();
            // The handler stays attached to the shared reader, so responses can still arrive after
            // this form is disposed; RxRspParsed checks for that first.
            ADCommand.ADRcp.RxRspParsed += new ProtocolEventHandler(RxRspParsed);
            AuxiliaryClass.FormBase.AddNew(this);
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] english = new string[] { "Desktop Quick Config" };
                string[] simplified = new string[] { "发卡器参数快速设置" };
                string[] traditional = new string[] { "发卡器参数快速设置" };
                // The three arrays are parallel, one title each, and must stay the same length;
                // any failure in loading or indexing is swallowed, leaving the title unchanged.
                string[] texts = IniSettings.LoadLanguage("mm/usb/quickconfig", english, simplified, traditional);
                int index = 0;
                this.Text = texts[index++];
            }
            catch
            {
            }
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            if (IsDisposed) return;
            // Responses raised on the UI thread are parsed directly without the try/catch, so
            // their exceptions propagate; marshalled calls write exceptions to the console
            // instead.
            if (!InvokeRequired)
            {
                ParseRsp(e.Protocol);
            }
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ParseRsp(e.Protocol);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
        }

        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 135:
                    break;
                case 32:
                    // Masking with 127 ignores the top bit of Type, so only the low seven bits
                    // must equal 2 or 5.
                    if ((Data.Type & 127) == 2 || (Data.Type & 127) == 5)
                    {
                        string antenna = "";
                        string hexText = "";
                        int epcLength = 0;
                        int payloadLength = 0;
                        antenna = Data.Payload[0].ToString();
                        // EPC byte length comes from the top five bits of Payload[1], plus one,
                        // then doubled: 0x30 gives 6, then 7, then 14 bytes.
                        epcLength = ((Data.Payload[1] >> 3) + 1) * 2;
                        payloadLength = Data.Length - 2;
                        // When the packet carries more than the EPC (Length - 2 exceeds
                        // epcLength), the wider hex range starting at Payload[1] is shown instead
                        // of only the EPC bytes.
                        if (payloadLength - epcLength > 0)
                            hexText = ConvertData.ByteArrayToHexString(Data.Payload, 1, payloadLength + 1);
                        else
                            hexText = ConvertData.ByteArrayToHexString(Data.Payload, 1, epcLength);
                        string cardText = ConvertData.StringInsertChar(hexText, 2, '-');
                        rtxtCardAll.Clear();
                        rtxtCardAll.AppendText(cardText);
                    }
                    break;
            }
        }
    }
}
