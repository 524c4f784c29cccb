/*
 * Reads and writes a text template on the reader with command code 0xB6. Loading subscribes to
 * parsed responses, shows the form and queues a Get request. Each reply of type 0 carries one
 * numbered chunk, which is stored in bytTemp and decoded together with the other stored chunks
 * using the encoding picked in cmbType. Set encodes the text with the same choice and pads it to a
 * multiple of 4. It then sends a header packet, the data in chunks of up to 120 bytes and a 0xFF
 * closing packet, waiting 200 ms after each. Default fills in a template chosen by the reader's
 * Mode, Type and Class.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using SOLRINIX.Device;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;

namespace Valsanex.LocalControls.Adpat
{
    public partial class frmADJson : BaseForm
    {        
        /// <summary>
        /// Four slots for received chunks, indexed by chunk number. A repeated number overwrites
        /// its slot, and empty slots are skipped when the text is rebuilt.
        /// </summary>
        private byte[][] bytTemp = new byte[4][];
        public frmADJson()
        {
            InitializeComponent();

            // Starts on index 0, UTF8, so receiving and sending decode and encode as UTF-8 until
            // the user picks another entry.
            cmbType.SelectedIndex = 0;
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            
            // The handler may be raised off the UI thread, which is why RxRspParsed marshals
            // before touching controls.
            ADCommand.ADRcp.RxRspParsed += new ProtocolEventHandler(RxRspParsed);
            
            Valsanex.AuxiliaryClass.FormBase.AddNew(this);
            this.Show();
            // BeginInvoke queues the first read so it runs after loading finishes and the form is
            // shown, rather than inside ControlLoad.
            this.BeginInvoke(new MethodInvoker(() =>
            {                
                btnGetCustom_Click(btnGetCustom, e);
            }));
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            SOLRINIX.Initializer.IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }

        public override void ChangeLanguage()
        {
        }
        
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // A response arriving after the form is closed is dropped instead of touching disposed
            // controls.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                // On the marshalled path, exceptions from parsing are only written to the console.
                // The direct call below has no such catch.
                this.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        this.ParseRsp(e.Protocol);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }));
                return;
            }
            else
            {
                this.ParseRsp(e.Protocol);
            }
            
        }
        public void ParseRsp(ProtocolPacket Data)
        {            
            // Only code 0xB6 is handled, and any other response code falls through without effect.
            switch (Data.Code)
            {
                case 0xB6:
                    {
                        // Only the low 7 bits of Type are tested, so the top bit does not matter
                        // here.
                        if ((Data.Type & 0x7F) == 0)
                        {                            
                            // The first payload byte is the chunk number. It must be below 4 to
                            // index bytTemp, and the rest of the payload is the chunk text.
                            if (Data.Length > 0 && Data.Payload[0] < 4 &&
                                ((Data.Payload[0] < 0)) == false)
                            {
                                // Drops the chunk-number byte. For example, Length 121 stores 120
                                // text bytes under the given number.
                                bytTemp[Data.Payload[0]] = Data.Payload.Skip(1).Take(Data.Length - 1).ToArray();
                                // Joins the filled slots in order 0 to 3, so the box is redrawn
                                // after every chunk with whatever has arrived so far.
                                byte[] bytAll = bytTemp.Where(b => b != null).SelectMany(b => b).ToArray();
                                string strText;
                                // Index 1 decodes as GBK, 2 shows hex, and anything else uses
                                // UTF-8, the same mapping btnSetCustom uses to encode.
                                switch (cmbType.SelectedIndex) 
                                {
                                    case 1:
                                        strText = Encoding.GetEncoding("gbk").GetString(bytAll, 0, bytAll.Length);
                                        break;
                                    case 2:
                                        strText = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(bytAll, 0, bytAll.Length);
                                        break;
                                    default:
                                        strText = Encoding.UTF8.GetString(bytAll, 0, bytAll.Length);
                                        break;
                                }
                                txtCustom.Text = strText;
                            }
                        }
                    }
                    break;
            }
        }
        
        private void btnDefCustom_Click(object sender, EventArgs e)
        {
            // Clears the box, lets it repaint, and pauses 200 ms before writing the template.
            this.txtCustom.Clear();
            Application.DoEvents();
            Thread.Sleep(200);
            // The reader's Mode, Type and Class are concatenated. "QWMX" and "QW2H" each get their
            // own field set, and every other reader gets the generic one. The <AD-...-AD> markers
            // are kept as plain text here.
            if ((ADCommand.ADRcp.Mode + ADCommand.ADRcp.Type + ADCommand.ADRcp.Class).Equals("QWMX"))
            {
                this.txtCustom.Text = "{\r\n" +
                    "\"PacketCount\":\"<AD-N-AD>\",\r\n" +
                 "\"deviceMac\":\"<AD-I-H-6-6-AD>\",\r\n" +
                 "\"deviceVersion\":\"<AD-V-AD>\",\r\n" +
                 "\"tag\":\"<AD-E-AD>\",\r\n" +
                 "\"dataType\":\"<AD-T-AD>\"\r\n" +
                 "}";
            }
            else if ((ADCommand.ADRcp.Mode + ADCommand.ADRcp.Type + ADCommand.ADRcp.Class).Equals("QW2H"))
            {
                           this.txtCustom.Text = "{\r\n" +
                    "\"COUNT\":\"<AD-N-AD>\",\r\n" +
                "\"ID\":\"<AD-I-AD>\",\r\n" +
                "\"ANT\":\"<AD-A-AD>\",\r\n" +
                "\"RSSI\":\"<AD-R-AD>\",\r\n" +
                "\"TAG\":\"<AD-E-AD>\",\r\n" +
                "\"SWITCH\":\"<AD-G-T-1-1-AD>\",\r\n" +
                "\"LOCK\":\"<AD-G-T-2-1-AD>\",\r\n" +
                "\"RELAY\":\"<AD-G-T-3-1-AD>\",\r\n" +
                "\"TYPE\":\"<AD-T-AD>\"\r\n" +
                "}";                                  
            }
            else
            {
                this.txtCustom.Text = "{\r\n" +
               "\"Ant\":\"<AD-A-AD>\",\r\n" +
               "\"PC\":\"<AD-P-AD>\",\r\n" +
               "\"GPIO\":\"<AD-G-B-0-1-AD>,<AD-G-B-3-1-AD>\",\r\n" +
               "\"EPC(Hex)\":\"<AD-E-AD>\",\r\n" +
               "\"EPC(dec)\":\"<AD-E-D-11-3-8-AD>\",\r\n" +
               "\"EPC(WG)\":\"<AD-E-D-0-1-3-AD>,<AD-E-D-1-2-5-AD>\",\r\n" +
               "\"DATA(Hex)\":\"<AD-D-AD>\",\r\n" +
               "\"Device ID\":\"<AD-I-AD>\"\r\n" +
               "}\r\n"; 
            }
        }

        private void btnGetCustom_Click(object sender, EventArgs e)
        {
            // Empties the chunk slots so the reply to this request is not joined with data from an
            // earlier read.
            Array.Clear(bytTemp, 0, bytTemp.Length);
            this.txtCustom.Clear();
            Application.DoEvents();
            Thread.Sleep(200);
            // Command 0x32 with code 0xB6 and no payload asks for the stored template. The reply
            // comes back through RxRspParsed.
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0x32, (byte)0xB6, null));
        }
        
        private void btnSetCustom_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder cmdbyte;
            byte[] tempBuffer;
            // Hex mode trims the text before converting it. The text modes encode it unchanged.
            switch (cmbType.SelectedIndex)
            {                
                case 1:
                    tempBuffer = Encoding.GetEncoding("gbk").GetBytes(txtCustom.Text);                    
                    break;
                case 2:
                    tempBuffer = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtCustom.Text.Trim());
                    break;
                default:
                    tempBuffer = Encoding.UTF8.GetBytes(txtCustom.Text);
                    break;
            }
            // Rounds up to a multiple of 4: 13 bytes becomes 16 and 480 stays 480. Anything that
            // rounds above 480, such as 481 becoming 484, returns without sending.
            int iTempLen = (tempBuffer.Length + 3) & 0xFFFC;
            if (iTempLen > 480) return;
            // The padded copy is zero-filled after the encoded bytes.
            byte[] tempBuff = new byte[iTempLen];
            Array.Copy(tempBuffer, 0, tempBuff, 0, tempBuffer.Length);
            int iMaxBuffLen = 4;
            int index = 0;
            int iCount = 0;

            // The header packet is numbered 0 and holds three little-endian 32-bit values: 0, then
            // 4, then the unpadded byte count.
            cmdbyte = new SOLRINIX.Device.ByteBuilder();
            cmdbyte.Append((byte)iCount);
            cmdbyte.Append((byte)(iCount >> 8));
            cmdbyte.Append((byte)(iCount >> 16));
            cmdbyte.Append((byte)(iCount >> 24));
            cmdbyte.Append((byte)iMaxBuffLen);
            cmdbyte.Append((byte)(iMaxBuffLen >> 8));
            cmdbyte.Append((byte)(iMaxBuffLen >> 16));
            cmdbyte.Append((byte)(iMaxBuffLen >> 24));
            cmdbyte.Append((byte)tempBuffer.Length);
            cmdbyte.Append((byte)(tempBuffer.Length >> 8));
            cmdbyte.Append((byte)(tempBuffer.Length >> 16));
            cmdbyte.Append((byte)(tempBuffer.Length >> 24));
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0x31, (byte)0xB6, cmdbyte.GetByteArray()));            
            iCount++;
            // Each send is followed by a 200 ms pause and DoEvents. This paces the packets and
            // lets queued UI messages run while this handler holds the UI thread.
            Thread.Sleep(200);
            Application.DoEvents();
            // Each data packet holds its number (from 1), its length and up to 120 bytes. For
            // example, a 300-byte buffer goes out as packets 1, 2 and 3 carrying 120, 120 and 60
            // bytes. The 480 limit allows at most four data packets.
            while (index < iTempLen)
            {
                iMaxBuffLen = Math.Min(120, iTempLen - index);
                Console.WriteLine("iCount : " + iCount.ToString() + "index : " + index.ToString()  + " iLen: "+ iMaxBuffLen.ToString() + " iTempLen: " + iTempLen.ToString());

                byte[] tempbuf = new byte[iMaxBuffLen];
                Array.Copy(tempBuff, index, tempbuf, 0, iMaxBuffLen);
                cmdbyte = new SOLRINIX.Device.ByteBuilder();
                cmdbyte.Append((byte)iCount);
                cmdbyte.Append((byte)(iCount >> 8));
                cmdbyte.Append((byte)(iCount >> 16));
                cmdbyte.Append((byte)(iCount >> 24));
                cmdbyte.Append((byte)iMaxBuffLen);
                cmdbyte.Append((byte)(iMaxBuffLen >> 8));
                cmdbyte.Append((byte)(iMaxBuffLen >> 16));
                cmdbyte.Append((byte)(iMaxBuffLen >> 24));
                cmdbyte.Append(tempbuf);
                ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0x31, (byte)0xB6, cmdbyte.GetByteArray()));            
                iCount++;
                index += iMaxBuffLen;
                Thread.Sleep(200);
                Application.DoEvents();
            }
            // A single 0xFF byte is sent as the closing packet after the last chunk.
            cmdbyte = new SOLRINIX.Device.ByteBuilder();
            cmdbyte.Append((byte)0xff);            
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0x31, (byte)0xB6, cmdbyte.GetByteArray()));
            Thread.Sleep(200);
            Application.DoEvents();
        }
    }
}
