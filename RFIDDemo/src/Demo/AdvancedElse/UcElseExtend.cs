/*
 * Reads a device register table one entry at a time and shows it as index and value rows. Get
 * sends a header query (command 0xD4, payload 00 FF). ParseRsp hands each 0xD4 reply to
 * ParseRsp_Registry, which takes the entry count from the header reply. It then requests indexes
 * from 00 upward through GetRegistry and stores each reply's value until the last one arrives,
 * when ShowRegistry fills both views. The three fields below are the shared cursor and result of
 * that exchange.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using System.Drawing;

namespace Valsanex.Demo.AdvancedElse
{
    public partial class UcElseExtend : SOLRINIX.Bases.Controls.BaseControl
    { 
        /// <summary>
        /// Maps the index, as two uppercase hex digits (index 10 is "0A"), to the value bytes as
        /// hex. A key is added just before its index is requested, so an empty value means that
        /// index has had no reply yet.
        /// </summary>
        private Dictionary<string, string> mRegistryGet = new Dictionary<string, string>();
        /// <summary>
        /// Entry count taken from payload byte 2 of the header reply.
        /// </summary>
        private byte mRegistryGetCount = 0;
        /// <summary>
        /// Sent as is as the request payload: byte 0 is the prefix echoed from the header reply,
        /// and byte 1 is the index being requested.
        /// </summary>
        private byte[] mRegistryGetPrefix = new byte[2] { 0, 0 };

        public UcElseExtend()
        {
            InitializeComponent(); 
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            try
            {
                // The tab of UcAdvancedElse that holds this page takes its caption.
                Parent.Text = Text = IniSettings.GetLanguageString("Registry", "寄存器");
            }
            catch { }
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            int i = 0;
            switch (packet.Code)
            {
                case 0xD4: 
                    // Posting to the UI thread keeps the registry fields and the controls that
                    // ShowRegistry updates on one thread.
                    this.BeginInvoke(new MethodInvoker(() => { ParseRsp_Registry(packet); })); 
                    break;
                default: break;
            } 
        }
         
        public void ParseRsp_Registry(ProtocolPacket ppt)
        {
            try
            {
                if (ppt.Code == 0xD4)
                {
                    if ((ppt.Type & 0x7F) == 0)
                    {
                        // A header reply is three bytes with 0xFF in the middle, echoing the Get
                        // payload. It resets the cursor to index 0.
                        if (ppt.Length == 3 && ppt.Payload[1] == 0xFF)
                        {
                            if (ppt.Payload[1] == 0xFF)
                            { 
                                mRegistryGetPrefix[0] = ppt.Payload[0];
                                mRegistryGetCount = ppt.Payload[2];
                                mRegistryGetPrefix[1] = 0;
                                this.BeginInvoke(new MethodInvoker(() => {
                                    try
                                    {
                                        // Add throws if key 00 is already present, for example
                                        // after a second header reply without a new Get. The catch
                                        // only writes to the console, and then no request is sent.
                                        mRegistryGet.Add(string.Format("{0:X02}", mRegistryGetPrefix[1]), "");
                                        GetRegistry();
                                    }
                                    catch(Exception ex) { Console.WriteLine(ex.ToString()); }  
                                })); 
                            }
                        }
                        else if (ppt.Length >= 3)
                        {
                            // Any other reply of 3 bytes or more is an entry: prefix, index, value.
                            // A reply whose index byte was never requested is dropped.
                            if (mRegistryGet.ContainsKey(string.Format("{0:X02}", ppt.Payload[1])))
                            {
                                if (ppt.Length > 0 && (ppt.Type & 0x7F) == 0)
                                {
                                    // The value is the hex of every payload byte after the prefix
                                    // and index, which is Length - 2 bytes.
                                    mRegistryGet[string.Format("{0:X02}", ppt.Payload[1])] = TagInfo.ByteArrayToHexString(ppt.Payload, 2, ppt.Length - 2);
                                    // The count is a byte, so count - 1 is an int. With count 3,
                                    // indexes 00, 01 and 02 are requested, and the reply for 02
                                    // shows the table. With count 0, the reply for 00 shows it.
                                    if (mRegistryGetPrefix[1] < mRegistryGetCount - 1)
                                    {
                                        mRegistryGetPrefix[1]++;
                                        mRegistryGet.Add(string.Format("{0:X02}", mRegistryGetPrefix[1]), "");
                                        GetRegistry();
                                    }
                                    else
                                    {
                                        ShowRegistry(mRegistryGet);
                                    }
                                }
                            }
                        }
                    }
                } 
            }
            catch(Exception ex) { Console.WriteLine(ex.ToString()); }
        }
         
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
        }

        public override void syncParameters()
        {
        }
        private void btnDef_Click(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            GetRegistryStart();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
        }

        private void GetRegistry()
        {
            // Sends the shared cursor array as the payload, so the index byte must be set before
            // each call.
            ADCommand.Command(0xD4, 0x00, mRegistryGetPrefix);
        }

        private void GetRegistryStart()
        {
            // Clearing here lets a new read add key 00 again without Add throwing.
            mRegistryGet.Clear();
            ADCommand.Command(0xD4, 0x00, new byte[] { 0x00, 0xFF });
        }

        private void ShowRegistry(Dictionary<string, string> registry)
        {
            // Both views are rebuilt from scratch. Each entry goes to the text box in red and into
            // the list as a row with the index first.
            rtxtRes.Clear();
            lvRegItem.Items.Clear();
            foreach (KeyValuePair<string, string> pair in registry)
            {
                ConvertControl.AppendTrace(String.Format("Key = {0}, Value = {1}", pair.Key, pair.Value), Color.Red, ref rtxtRes);
                System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(pair.Key);
                item1.SubItems.Add(pair.Value);
                lvRegItem.Items.Add(item1);
            }
        }
    }
}
