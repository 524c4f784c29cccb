/*********************************************************************/
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
/*********************************************************************/
namespace Valsanex.LocalControls.Adpat {
    /// <summary>
    /// Reads a numbered register list of type 0 or 1 from the reader with GET_REGISTRY, shows it,
    /// saves it to or loads it from .ads files, and writes it back with SET_REGISTRY.
    /// </summary>
    public class frmADRegistry : SOLRINIX.Bases.Controls.BaseForm {
        private Label lblRegistry;
        private TextBox txtRegistry;
        private Button btnSetSuperRegistry;
        private Button btnLoadRegistry;
        private Label lblItemsLen;
        private Button btnGetRegistry;
        private Button btnSaveRegistry;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Each entry is "NN,HEX": the index as at least two decimal digits, a comma, then the
        /// entry bytes in hex. ParseRsp or a loaded file fills the list; SetRegistry and the save
        /// handler read it.
        /// </summary>
        List<string> mRegistry = new List<string>();
        public frmADRegistry() {
            InitializeComponent();
        }
        // Load all.
        public override void ControlLoad(object sender, System.EventArgs e) {
            base.ControlLoad(sender, e);
            // This form removes the handler in frmADRegistry_FormClosing, not in Dispose.
            ADCommand.ADRcp.RxRspParsed += new SOLRINIX.Device.Reader.ProtocolEventHandler(RxRspParsed);
            Valsanex.AuxiliaryClass.FormBase.AddNew(this);
            base.Show();
            this.BeginInvoke(new MethodInvoker(delegate {
            }));
        }
        // Keys Pass.
        public override void PassOnKeys(object sender, KeyEventArgs e) {
            SOLRINIX.Initializer.IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }
        // Change the language.
        public override void ChangeLanguage() { }
        // Handle the parsed response.
        private void RxRspParsed(object sender, ProtocolEventArg e) {
            if (this.IsDisposed) return;
            if (!this.InvokeRequired) {
                ParseRsp(e.Protocol);
            } else {
                this.Invoke(new MethodInvoker(delegate {
                    try {
                        ParseRsp(e.Protocol);
                    }catch(Exception ex) {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
        }
        public void ParseRsp(ProtocolPacket Data) {
            switch (Data.Code) {
                case (byte)SOLRINIX.Device.Reader.LabelCmdCode.GET_REGISTRY: {
                        // The top bit of Type is masked off, so replies with Type 0x00 or 0x80 are
                        // handled and every other type is ignored.
                        if ((Data.Type & 0x7f) == 0x00) {
                            // Payload[0] holds the type. Payload[1] is either 0xff, marking the
                            // header reply whose Payload[2] is the item count, or the index of one
                            // item.
                            int type = Data.Payload[0];
                            if (Data.Payload[1] == 0xff) {
                                // The header reply resets the list and the text box, stores the
                                // type in lblRegistry.Tag for the save file name, and writes the
                                // count to lblItemsLen, which GetRegistry polls.
                                if (type == 0) {
                                    mRegistry.Clear();
                                    lblRegistry.Text = "Nomal Registry:";
                                    lblRegistry.Tag = type.ToString();
                                    txtRegistry.Clear();
                                    lblItemsLen.Text = Data.Payload[2].ToString();
                                }
                                else {
                                    mRegistry.Clear();
                                    lblRegistry.Text = "Super Registry:";
                                    lblRegistry.Tag = type.ToString();
                                    txtRegistry.Clear();
                                    lblItemsLen.Text = Data.Payload[2].ToString();
                                }
                            }
                            else {
                                // For example, index 3 with Length 6 gives "03," followed by the
                                // hex of Payload[2] to Payload[5]. The Length - 2 bytes start
                                // after the type and index bytes.
                                string data = string.Format("{0:D2},", Data.Payload[1]) + ConvertData.ByteArrayToHexString(Data.Payload, 2, Data.Length - 2);
                                if (type == 0) {
                                    mRegistry.Add(data);
                                }
                                else {
                                    mRegistry.Add(data);
                                }
                            }
                        }
                    }
                    break;
                case (byte)SOLRINIX.Device.Reader.LabelCmdCode.SET_REGISTRY:
                    break;
            }
        }

        /// <summary>
        /// Unsubscribing on close stops replies from reaching a form that is being closed.
        /// </summary>
        private void frmADRegistry_FormClosing(object sender, FormClosingEventArgs e) {
            ADCommand.ADRcp.RxRspParsed -= new SOLRINIX.Device.Reader.ProtocolEventHandler(RxRspParsed);
        }
        /// <summary>
        /// Sends the header request, then one request per index. The Sleep and DoEvents pairs let
        /// replies run on the UI thread in between. The loop starts once the header has updated
        /// lblItemsLen, or after about 1 s with "0".
        /// </summary>
        private void GetRegistry(int type) {
            SOLRINIX.Device.ByteBuilder Cmd = new SOLRINIX.Device.ByteBuilder();

            Cmd.Clear();
            // A request is [type, index]; 0xff as the index asks for the header.
            Cmd.Append((byte)type);
            Cmd.Append((byte)0xff);
            // mRegistry and txtRegistry are cleared only by the header reply in ParseRsp, not
            // here. Resetting the label is what lets the wait loop notice that reply.
            lblItemsLen.Text = "0";
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, (byte)SOLRINIX.Device.Reader.LabelCmdCode.GET_REGISTRY, Cmd.GetByteArray()));
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            for (int w = 0; w < 50 && lblItemsLen.Text == "0"; w++) {
                Thread.Sleep(20);
                Application.DoEvents();
            }
            // The bound is read again on each pass and comes from one byte, so at most 255 items
            // are requested. A count of 3 sends [type,0], [type,1] and [type,2], each followed by
            // a 20 ms pause.
            for (int i = 0; i < Convert.ToInt32(lblItemsLen.Text); i++) {
                Cmd.Clear();
                Cmd.Append((byte)type);
                Cmd.Append((byte)i);
                ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, (byte)SOLRINIX.Device.Reader.LabelCmdCode.GET_REGISTRY, Cmd.GetByteArray()));
                Thread.Sleep(20);
                Application.DoEvents();
            }
            Thread.Sleep(20);
            Application.DoEvents();
            // Slower replies are waited for up to about 1 s; only those that arrived before this
            // point are shown.
            for (int w = 0; w < 50 && mRegistry.Count < Convert.ToInt32(lblItemsLen.Text); w++) {
                Thread.Sleep(20);
                Application.DoEvents();
            }
            // ParseRsp appends items without checking their index, so lines appear in the order
            // the replies arrived.
            foreach (string str in mRegistry) {
                txtRegistry.AppendText(str + Environment.NewLine);
            }
            // Moving the caret to the start scrolls the view back to the first line after
            // appending.
            txtRegistry.Select(0, 0);
            txtRegistry.ScrollToCaret();

            btnSaveRegistry.Enabled = mRegistry.Count > 0;
        }
        /// <summary>
        /// No reply is awaited between packets, and SET_REGISTRY replies are ignored by ParseRsp.
        /// Each step only pauses 20 ms.
        /// </summary>
        private void SetRegistry(int type) {
            SOLRINIX.Device.ByteBuilder Cmd = new SOLRINIX.Device.ByteBuilder();

            for (int i = 0; i < mRegistry.Count; i++) {
                // For example, "05,0A0B" becomes [type, 5, bytes parsed from "0A0B"]. A line with
                // nothing after the comma leaves one element, so reg[1] throws, and a non-numeric
                // or over-255 index makes Convert.ToByte throw.
                string[] reg = mRegistry[i].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                Cmd.Clear();
                Cmd.Append((byte)type);
                Cmd.Append(Convert.ToByte(reg[0]));
                Cmd.Append(ConvertData.HexStringToByteArray(reg[1]));
                //Set current Info
                ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, (byte)SOLRINIX.Device.Reader.LabelCmdCode.SET_REGISTRY, Cmd.GetByteArray()));
                Thread.Sleep(20);
                Application.DoEvents();
            }

            Thread.Sleep(20);
            Application.DoEvents();
            // After all entries, a closing [type, 0xff] packet is sent, matching the 0xff header
            // marker used when reading.
            Cmd.Clear();
            Cmd.Append((byte)type);
            Cmd.Append((byte)0xff);
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, (byte)SOLRINIX.Device.Reader.LabelCmdCode.SET_REGISTRY, Cmd.GetByteArray()));
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            // Only the display is cleared; mRegistry keeps the entries just written.
            txtRegistry.Clear();
            if (type == 0) {
            }
            else {
                // After a type-1 write the button stays disabled until a file is loaded again.
                btnSetSuperRegistry.Enabled = false;
            }
        }

        /// <summary>
        /// ParseRsp labels type 0 "Nomal Registry" and any nonzero type "Super Registry".
        /// </summary>
        private void btnGetSuperRegistry_Click(object sender, EventArgs e) {
            GetRegistry(1);
        }
        private void btnGetNomalRegistry_Click(object sender, EventArgs e) {
            GetRegistry(0);
        }
        private void btnSetSuperRegistry_Click(object sender, EventArgs e) {
            SetRegistry(1);
        }
        private void btnSetNomalRegistry_Click(object sender, EventArgs e) {
            SetRegistry(0);
        }

        private void btnSaveRegistry_Click(object sender, EventArgs e) {
            string spath = System.Windows.Forms.Application.StartupPath + "\\registry\\";
            // Path.GetDirectoryName on a path ending in a separator returns that folder itself, so
            // this creates StartupPath\registry when it is missing.
            if (!Directory.Exists(Path.GetDirectoryName(spath))) {
                Directory.CreateDirectory(Path.GetDirectoryName(spath));
            }
            // The Tag set by the last header reply picks the default name; for example, type 1
            // gives "registry1", which becomes "registry1.ads" through DefaultExt.
            saveFileDialog.FileName = "registry" + lblRegistry.Tag.ToString();
            saveFileDialog.InitialDirectory = spath;
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                string path = saveFileDialog.FileName.ToString();
                using (StreamWriter writer = new StreamWriter(path, false, System.Text.Encoding.UTF8)) {
                    try {
                        foreach (string str in mRegistry) {
                            writer.WriteLine(str);
                            // Flushing after each line puts the lines written so far into the file
                            // if a later write throws.
                            writer.Flush();
                        }
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Saving disables Save and clears the display but keeps mRegistry, so Set can
                // still write the same list.
                btnSaveRegistry.Enabled = false;
                txtRegistry.Clear();
                MessageBox.Show("Save OK!");
            }
        }
        /// <summary>
        /// Replaces mRegistry with the file's lines as they are, one entry per line. Their "NN,HEX"
        /// form is checked only when SetRegistry parses them.
        /// </summary>
        private void btnLoadRegistry_Click(object sender, EventArgs e) {
            string spath = System.Windows.Forms.Application.StartupPath + "\\registry\\";
            if (!Directory.Exists(Path.GetDirectoryName(spath))) {
                Directory.CreateDirectory(Path.GetDirectoryName(spath));
            }
            openFileDialog.InitialDirectory = spath;
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                string path = openFileDialog.FileName.ToString();
                txtRegistry.Clear();
                // DoEvents lets the cleared text box repaint before the file is read.
                Application.DoEvents();
                mRegistry.Clear();
                using (StreamReader reader = new StreamReader(path, System.Text.Encoding.UTF8)) {
                    try {
                        String line;
                        while ((line = reader.ReadLine()) != null) {
                            mRegistry.Add(line);
                        }
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                Thread.Sleep(20);
                Application.DoEvents();
                foreach (string str in mRegistry) {
                    txtRegistry.AppendText(str + Environment.NewLine);
                }
                txtRegistry.Select(0, 0);
                txtRegistry.ScrollToCaret();
                // Loading is what enables Set Super Registry.
                btnSetSuperRegistry.Enabled = true;
            }
        }
        #region ControlsDesigner
        /**************************************************************/
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Set Super Registry and Save Registry start disabled; loading a file enables the first,
        /// and a read that returns entries enables the second.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADRegistry));
            this.txtRegistry = new System.Windows.Forms.TextBox();
            this.lblRegistry = new System.Windows.Forms.Label();
            this.btnSetSuperRegistry = new System.Windows.Forms.Button();
            this.btnLoadRegistry = new System.Windows.Forms.Button();
            this.lblItemsLen = new System.Windows.Forms.Label();
            this.btnGetRegistry = new System.Windows.Forms.Button();
            this.btnSaveRegistry = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlDrawing.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.btnSaveRegistry);
            this.pnlDrawing.Controls.Add(this.btnGetRegistry);
            this.pnlDrawing.Controls.Add(this.lblItemsLen);
            this.pnlDrawing.Controls.Add(this.btnLoadRegistry);
            this.pnlDrawing.Controls.Add(this.btnSetSuperRegistry);
            this.pnlDrawing.Controls.Add(this.lblRegistry);
            this.pnlDrawing.Controls.Add(this.txtRegistry);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(900, 572);
            // 
            // txtRegistry
            // 
            this.txtRegistry.Location = new System.Drawing.Point(11, 183);
            this.txtRegistry.Multiline = true;
            this.txtRegistry.Name = "txtRegistry";
            this.txtRegistry.ReadOnly = true;
            this.txtRegistry.Size = new System.Drawing.Size(876, 376);
            this.txtRegistry.TabIndex = 0;
            this.txtRegistry.TabStop = false;
            // 
            // lblRegistry
            // 
            this.lblRegistry.AutoSize = true;
            this.lblRegistry.Location = new System.Drawing.Point(717, 55);
            this.lblRegistry.Name = "lblRegistry";
            this.lblRegistry.Size = new System.Drawing.Size(96, 17);
            this.lblRegistry.TabIndex = 1;
            this.lblRegistry.Text = "Super Registry:";
            // 
            // btnSetSuperRegistry
            // 
            this.btnSetSuperRegistry.Enabled = false;
            this.btnSetSuperRegistry.Location = new System.Drawing.Point(323, 46);
            this.btnSetSuperRegistry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetSuperRegistry.Name = "btnSetSuperRegistry";
            this.btnSetSuperRegistry.Size = new System.Drawing.Size(150, 34);
            this.btnSetSuperRegistry.TabIndex = 16;
            this.btnSetSuperRegistry.TabStop = false;
            this.btnSetSuperRegistry.Text = "Set Super Registry";
            this.btnSetSuperRegistry.UseVisualStyleBackColor = true;
            this.btnSetSuperRegistry.Click += new System.EventHandler(this.btnSetSuperRegistry_Click);
            // 
            // btnLoadRegistry
            // 
            this.btnLoadRegistry.Location = new System.Drawing.Point(11, 46);
            this.btnLoadRegistry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnLoadRegistry.Name = "btnLoadRegistry";
            this.btnLoadRegistry.Size = new System.Drawing.Size(150, 34);
            this.btnLoadRegistry.TabIndex = 21;
            this.btnLoadRegistry.TabStop = false;
            this.btnLoadRegistry.Text = "Load Registry";
            this.btnLoadRegistry.UseVisualStyleBackColor = true;
            this.btnLoadRegistry.Click += new System.EventHandler(this.btnLoadRegistry_Click);
            // 
            // lblItemsLen
            // 
            this.lblItemsLen.AutoSize = true;
            this.lblItemsLen.Location = new System.Drawing.Point(842, 55);
            this.lblItemsLen.Name = "lblItemsLen";
            this.lblItemsLen.Size = new System.Drawing.Size(15, 17);
            this.lblItemsLen.TabIndex = 23;
            this.lblItemsLen.Text = "0";
            // 
            // btnGetRegistry
            // 
            this.btnGetRegistry.Location = new System.Drawing.Point(167, 46);
            this.btnGetRegistry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegistry.Name = "btnGetRegistry";
            this.btnGetRegistry.Size = new System.Drawing.Size(150, 34);
            this.btnGetRegistry.TabIndex = 24;
            this.btnGetRegistry.TabStop = false;
            this.btnGetRegistry.Text = "Get Registry";
            this.btnGetRegistry.UseVisualStyleBackColor = true;
            this.btnGetRegistry.Click += new System.EventHandler(this.btnGetNomalRegistry_Click);
            // 
            // btnSaveRegistry
            // 
            this.btnSaveRegistry.Enabled = false;
            this.btnSaveRegistry.Location = new System.Drawing.Point(479, 46);
            this.btnSaveRegistry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSaveRegistry.Name = "btnSaveRegistry";
            this.btnSaveRegistry.Size = new System.Drawing.Size(150, 34);
            this.btnSaveRegistry.TabIndex = 26;
            this.btnSaveRegistry.TabStop = false;
            this.btnSaveRegistry.Text = "Save Registry";
            this.btnSaveRegistry.UseVisualStyleBackColor = true;
            this.btnSaveRegistry.Click += new System.EventHandler(this.btnSaveRegistry_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "ads";
            this.saveFileDialog.FileName = "registry";
            this.saveFileDialog.Filter = "\"数据文件（*.ads）|*.ads";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "ads";
            this.openFileDialog.FileName = "registry";
            this.openFileDialog.Filter = "\"数据文件（*.ads）|*.ads";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // frmADRegistry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmADRegistry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Supe Registry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmADRegistry_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
