/*
 * Builds read and write requests for one memory bank of a tag from text fields, and fills the EPC
 * field from an identify reply. Read and Write parse EPC, password and data as hex. If any of them
 * fails, NotHex shows a status message and the request stops. Otherwise the bank index, start and
 * length go to TelvotorCommand with ADCommand.ADRcp. Results arrive separately through ParseRsp,
 * which ignores failed replies and, by Code, sets the EPC box, the data box or the status label.
 * Once an identify reply has filled the EPC box, Read and Write address that EPC.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Telvotor;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 快速标签操作 (915M "AR"): reads (0x29) or writes (0x46) words of a memory bank of the tag
    /// with the given EPC (empty: any tag in the field); Identify (0x22) fills in the EPC.
    /// </summary>
    public class ucRQuickTag : BaseControl
    {
        public ucRQuickTag()
        {
            InitializeComponent();
            // Index 3 is USER in the list RFU, EPC, TID, USER. The index itself is sent as the
            // bank byte, so the item order must stay as it is.
            cmbBank.SelectedIndex = 3;
        }

        public override void ChangeLanguage()
        {
            lblPassword.Text = IniSettings.GetLanguageString("Access Password", "访问密码");
            lblBank.Text = IniSettings.GetLanguageString("Memory Bank", "存储区");
            lblStart.Text = IniSettings.GetLanguageString("Start (word)", "起始地址(字)");
            lblLength.Text = IniSettings.GetLanguageString("Length (word)", "长度(字)");
            lblData.Text = IniSettings.GetLanguageString("Data", "数据");
            btnIdentify.Text = IniSettings.GetLanguageString("Identify", "单次识别");
            btnRead.Text = IniSettings.GetLanguageString("Read", "读取");
            btnWrite.Text = IniSettings.GetLanguageString("Write", "写入");
        }

        private void btnIdentify_Click(object sender, EventArgs e)
        {
            TelvotorCommand.Identify6C(ADCommand.ADRcp);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Cleared first so an old message does not remain; a failed reply leaves it empty
            // because ParseRsp drops such replies.
            lblStatus.Text = "";
            try
            {
                // Text that is blank after Trim becomes an empty array, so the EPC length sent is
                // 0. Other text is parsed as given and may come back null, which NotHex reports.
                byte[] epc = txtEpc.Text.Trim().Length == 0 ? new byte[0] : ConvertData.HexStringToByteArray(txtEpc.Text);
                byte[] password = ConvertData.HexStringToByteArray(txtPassword.Text);
                if (NotHex(epc, password)) return;
                // The EPC length is in bytes. Convert.ToUInt16 throws on a start or length that is
                // not numeric or is out of range, such as "70000", and the catch shows that
                // message.
                TelvotorCommand.Read6C(ADCommand.ADRcp, password, (ushort)epc.Length, epc,
                    (byte)cmbBank.SelectedIndex, Convert.ToUInt16(txtStart.Text), Convert.ToUInt16(txtLength.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            try
            {
                byte[] epc = txtEpc.Text.Trim().Length == 0 ? new byte[0] : ConvertData.HexStringToByteArray(txtEpc.Text);
                byte[] data = ConvertData.HexStringToByteArray(txtData.Text);
                byte[] password = ConvertData.HexStringToByteArray(txtPassword.Text);
                if (NotHex(epc, data, password)) return;
                // The word count is the number of data bytes divided by two with integer division;
                // for example, 4 bytes give 2 words.
                TelvotorCommand.Write6C(ADCommand.ADRcp, password, (ushort)epc.Length, epc,
                    (byte)cmbBank.SelectedIndex, Convert.ToUInt16(txtStart.Text), (ushort)(data.Length / 2), data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the page's message when a field is not hex (its bytes are null).
        /// </summary>
        private bool NotHex(params byte[][] fields)
        {
            // params gathers the arrays into fields. IndexOf looks for any null entry, and -1
            // means every field parsed.
            if (Array.IndexOf(fields, null) < 0) return false;
            lblStatus.Text = IniSettings.GetLanguageString("EPC, password and data must be hex!", "EPC、密码和数据必须为十六进制!");
            return true;
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Replies whose low seven Type bits are not zero are dropped without any message.
            if ((packet.Type & 0x7F) != 0x00) return;
            switch (packet.Code)
            {
                // Two leading bytes are skipped and six are removed in all; for example, Length 18
                // gives a 12-byte EPC. Shorter replies leave the box unchanged.
                case 0x22:
                    // [PC, EPC, 4 RSSI bytes]
                    if (packet.Length >= 6) txtEpc.Text = ConvertData.ByteArrayToHexString(packet.Payload, 2, packet.Length - 6);
                    break;
                case 0x29:
                    // The whole payload is shown, so a zero-length reply empties the data box.
                    txtData.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                    break;
                case 0x46:
                    lblStatus.Text = IniSettings.GetLanguageString("Write succeeded!", "写入成功!");
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.pnlFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblEpc = new System.Windows.Forms.Label();
            this.txtEpc = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIdentify = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlFields.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFields
            // 
            this.pnlFields.ColumnCount = 2;
            this.pnlFields.Controls.Add(this.lblEpc, 0, 0);
            this.pnlFields.Controls.Add(this.txtEpc, 1, 0);
            this.pnlFields.Controls.Add(this.lblPassword, 0, 1);
            this.pnlFields.Controls.Add(this.txtPassword, 1, 1);
            this.pnlFields.Controls.Add(this.lblBank, 0, 2);
            this.pnlFields.Controls.Add(this.cmbBank, 1, 2);
            this.pnlFields.Controls.Add(this.lblStart, 0, 3);
            this.pnlFields.Controls.Add(this.txtStart, 1, 3);
            this.pnlFields.Controls.Add(this.lblLength, 0, 4);
            this.pnlFields.Controls.Add(this.txtLength, 1, 4);
            this.pnlFields.Controls.Add(this.lblData, 0, 5);
            this.pnlFields.Controls.Add(this.txtData, 1, 5);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(900, 200);
            // 
            // lblEpc
            // 
            this.lblEpc.AutoSize = true;
            this.lblEpc.Name = "lblEpc";
            this.lblEpc.Text = "EPC";
            // 
            // txtEpc
            // 
            this.txtEpc.Name = "txtEpc";
            this.txtEpc.Size = new System.Drawing.Size(420, 23);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(420, 23);
            this.txtPassword.Text = "00000000";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Name = "lblBank";
            // 
            // cmbBank
            // 
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Items.AddRange(new object[] {
            "RFU",
            "EPC",
            "TID",
            "USER"});
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(420, 23);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Name = "lblStart";
            // 
            // txtStart
            // 
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(420, 23);
            this.txtStart.Text = "0";
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Name = "lblLength";
            // 
            // txtLength
            // 
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(420, 23);
            this.txtLength.Text = "2";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Name = "lblData";
            // 
            // txtData
            // 
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(420, 23);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnIdentify);
            this.pnlButton.Controls.Add(this.btnRead);
            this.pnlButton.Controls.Add(this.btnWrite);
            this.pnlButton.Controls.Add(this.lblStatus);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(900, 40);
            // 
            // btnIdentify
            // 
            this.btnIdentify.Name = "btnIdentify";
            this.btnIdentify.Size = new System.Drawing.Size(130, 32);
            this.btnIdentify.Click += new System.EventHandler(this.btnIdentify_Click);
            // 
            // btnRead
            // 
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(130, 32);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(130, 32);
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Margin = new System.Windows.Forms.Padding(10, 12, 3, 0);
            this.lblStatus.Name = "lblStatus";
            // 
            // ucRQuickTag
            // 
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlFields);
            this.Name = "ucRQuickTag";
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnlFields;
        private System.Windows.Forms.Label lblEpc;
        private System.Windows.Forms.TextBox txtEpc;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.FlowLayoutPanel pnlButton;
        private System.Windows.Forms.Button btnIdentify;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label lblStatus;
    }
}
