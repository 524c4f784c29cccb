/*
 * Logs extended-register replies from the reader in a trace box and keeps what they report: a
 * register count and a hex value for each register number. Replies enter through ParseRsp. It
 * moves onto the UI thread, writes the packet in hex to rtxtRes, and passes it to __ParseRsp,
 * which updates mRegistryGet or mRegistryGetItems. The BaseControl overrides only defer to the
 * base class.
 */
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Network;
using SOLRINIX.Security;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valsanex.LocalControls.AdvancedExtend
{
    public class uclRegistry : BaseControl
    {
        private Panel pnlPublicButton;
        private Button btnDefAll;    // 默认值
        private Button btnSetAll;
        private Button btnGetAll;
        private RichTextBox rtxtRes;
        /// <summary>
        /// Register values as hex strings, keyed by the register number written as two uppercase
        /// hex digits, such as "0A". Replies only overwrite keys that are already present.
        /// </summary>
        private Dictionary<string, string> mRegistryGet = new Dictionary<string, string>();
        /// <summary>
        /// Item count taken from the 3-byte count reply in __ParseRsp; it stays 0 until such a
        /// reply arrives.
        /// </summary>
        private int mRegistryGetItems = 0;
        private IContainer components = null;

        public uclRegistry()
        {
            this.InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        public override void syncParameters()
        {

        }


        /// <summary>
        /// Replies may arrive on another thread. Both the Invoke path and a call already on the UI
        /// thread log the reply and then parse it.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            // Once the control is disposed, the reply is dropped, so neither Invoke nor the trace
            // box is touched.
            if (this.IsDisposed) return;

            if (!this.InvokeRequired) {
                ConvertControl.AppendTrace(
                    "RxRsp> " + TagInfo.ByteArrayToHexString(Data.ToArray()),
                    Color.Black, ref rtxtRes);
                try {
                    __ParseRsp(Data);
                } catch (System.Exception e) {
                    // Exceptions are only written to the console and not rethrown, so a bad packet
                    // does not reach the caller.
                    Console.WriteLine(e.ToString());
                }
            } else this.Invoke(new MethodInvoker(() => {
                try {

                ConvertControl.AppendTrace(
                    "RxRsp> " + TagInfo.ByteArrayToHexString(Data.ToArray()),
                    Color.Black, ref rtxtRes);
                    __ParseRsp(Data);
                } catch (System.Exception e) {
                    Console.WriteLine(e.ToString());
                }
            }));
        }

        /// <summary>
        /// Handles only code 0xD4 with zero in the low seven bits of Type. A 3-byte reply whose
        /// Payload[1] is 255 carries the item count in Payload[2]. Any other length is a value for
        /// register Payload[1], stored from Payload[2] on for Length - 2 bytes. Example: with
        /// Length 5 and Payload[1] = 0x0A, the hex of Payload[2..4] is stored under "0A" if that
        /// key exists. A 3-byte reply with any other Payload[1] is ignored.
        /// </summary>
        private void __ParseRsp(ProtocolPacket protocolPacket)
        {
            switch (protocolPacket.Code) {
                case 0xD4: //Extend register
                    if ((protocolPacket.Type & 0x7F) == 0x00) {
                        if (protocolPacket.Length == 3) {
                            if (protocolPacket.Payload[1] == 255) {
                                mRegistryGetItems = protocolPacket.Payload[2];
                            }
                        } else
                        if (mRegistryGet.ContainsKey(string.Format("{0:X02}", protocolPacket.Payload[1]))) {
                            if (protocolPacket.Length > 0 && (protocolPacket.Type & 0x7F) == 0x00) {
                                mRegistryGet[string.Format("{0:X02}", protocolPacket.Payload[1])] =
                                    TagInfo.ByteArrayToHexString(protocolPacket.Payload, 2, protocolPacket.Length - 2);
                            }
                        }
                    }
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.pnlPublicButton = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.rtxtRes = new System.Windows.Forms.RichTextBox();
            this.pnlPublicButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPublicButton
            // 
            this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDefAll);
            this.pnlPublicButton.Controls.Add(this.btnSetAll);
            this.pnlPublicButton.Controls.Add(this.btnGetAll);
            this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPublicButton.Location = new System.Drawing.Point(0, 638);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new System.Drawing.Size(900, 42);
            this.pnlPublicButton.TabIndex = 4;
            // 
            // btnDefAll
            // 
            this.btnDefAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefAll.Location = new System.Drawing.Point(203, 3);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new System.Drawing.Size(100, 34);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            // 
            // btnSetAll
            // 
            this.btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAll.Location = new System.Drawing.Point(103, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(100, 34);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.TabStop = false;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.TabStop = false;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            // 
            // rtxtRes
            // 
            this.rtxtRes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtxtRes.Location = new System.Drawing.Point(0, 491);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.Size = new System.Drawing.Size(900, 147);
            this.rtxtRes.TabIndex = 19;
            this.rtxtRes.Text = "";
            // 
            // uclRegistry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.rtxtRes);
            this.Controls.Add(this.pnlPublicButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "uclRegistry";
            this.Controls.SetChildIndex(this.pnlPublicButton, 0);
            this.Controls.SetChildIndex(this.rtxtRes, 0);
            this.pnlPublicButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }


}
