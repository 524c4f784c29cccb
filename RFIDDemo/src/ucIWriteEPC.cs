/*
 * Lets the user pick one tag and read or write words of its memory. Scan clears the reader's EPC
 * match and runs one inventory; each tag frame adds its EPC to the drop-down once. Picking an
 * entry sends that EPC as the match for later reads and writes. Read and Write first check the
 * password and then send the bank, start word and word count. ParseRsp puts read data in the data
 * box, and puts success or the reader's error text in the state label.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// EPC(GEN 2) 读写操作 of the older I page (ucIMainPage): scans the tags (0x20), makes the
    /// chosen one the target (0x2D: pointer 0, length, EPC), then reads (0x21) or writes (0x22)
    /// words of a memory bank with the access password, as UcTagDefWrite does.
    /// </summary>
    public class ucIWriteEPC : BaseControl
    {
        private GroupBox grbTag;
        private Button btnScan;
        private ComboBox cmbTags;
        private GroupBox grbRW;
        private Label lblMem;
        private ComboBox cmbMem;
        private Label lblStart;
        private NumericUpDown nudStart;
        private Label lblLength;
        private NumericUpDown nudLength;
        private Label lblPwd;
        private TextBox txtPwd;
        private Label lblData;
        private TextBox txtData;
        private Button btnRead;
        private Button btnWrite;
        private Label lblState;

        public ucIWriteEPC()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            grbTag.Text = IniSettings.GetLanguageString("Target Tag", "目标标签");
            btnScan.Text = IniSettings.GetLanguageString("Scan Tags", "扫描标签");
            grbRW.Text = IniSettings.GetLanguageString("Read/Write", "读写操作");
            lblMem.Text = IniSettings.GetLanguageString("Memory:", "存储区:");
            lblStart.Text = IniSettings.GetLanguageString("Start(word):", "起始(字):");
            lblLength.Text = IniSettings.GetLanguageString("Length(word):", "长度(字):");
            lblPwd.Text = IniSettings.GetLanguageString("Access Password:", "访问密码:");
            lblData.Text = IniSettings.GetLanguageString("Data(HEX):", "数据(HEX):");
            btnRead.Text = IniSettings.GetLanguageString("Read", "读取");
            btnWrite.Text = IniSettings.GetLanguageString("Write", "写入");
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Bit 7 of Type is masked off. For every command but inventory, a type-1 frame with a
            // payload is an error, and its first payload byte is shown as the reader's error text
            // in the current language. For 0x20, type 1 means no tag answered.
            byte type = (byte)(packet.Type & 0x7F);
            if (type == 0x01 && packet.Length > 0 && packet.Code != 0x20)
            {
                lblState.Text = IniSettings.GetLanguageString("Failed: ", "失败: ") + ADCommand.ADRcp.GetErrorCodeString(IniSettings.AppsLanguage == LngType.Chinese ? 1 : 0, packet.Payload[0]);
                return;
            }
            switch (packet.Code)
            {
                case 0x20:
                    if (type == 0x02 && packet.Length > 3)
                    {
                        string epc = ADCommand.ADRcp.ParsePacket(packet).EPCString;
                        // Contains keeps each EPC once, however many frames repeat it. Selecting
                        // index 0 for the first EPC fires SelectedIndexChanged, which sends that
                        // tag's match straight away.
                        if (!cmbTags.Items.Contains(epc)) cmbTags.Items.Add(epc);
                        if (cmbTags.SelectedIndex < 0) cmbTags.SelectedIndex = 0;
                    }
                    else if (type == 0x01)
                    {
                        lblState.Text = IniSettings.GetLanguageString("No tag.", "没有标签.");
                    }
                    break;
                case 0x2D:
                    lblState.Text = IniSettings.GetLanguageString("Target selected.", "已指定目标.");
                    break;
                case 0x21:
                    if (type == 0x00 && packet.Length > 3)
                    {
                        // [antenna, PC, EPC, data]: the PC's top five bits count the EPC words.
                        int offset = 3 + (packet.Payload[1] >> 3) * 2;
                        // The read data runs from the offset to the end of the payload. Example: a
                        // PC starting with 0x30 gives 0x30 >> 3 = 6 EPC words, so the offset is 3
                        // + 6 * 2 = 15, and a 27-byte payload leaves 12 data bytes, or 6 words.
                        txtData.Text = ConvertData.ByteArrayToHexString(packet.Payload, offset, packet.Length - offset);
                        lblState.Text = IniSettings.GetLanguageString("Read succeed!", "读取成功!");
                    }
                    break;
                case 0x22:
                    if (type == 0x00)
                        lblState.Text = IniSettings.GetLanguageString("Write succeed!", "写入成功!");
                    break;
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            // The list is emptied before the request so it holds only tags that answer this scan.
            // The condition stops at the first false, and any false shows the not-connected text.
            cmbTags.Items.Clear();
            // 先清除目标, so every tag in the field answers again
            if (ADCommand.ADRcp == null || !AdpirCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0x00, 0x00, new byte[0]) || !AdpirCommand.Identify6C(ADCommand.ADRcp))
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
        }

        private void cmbTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 after the Items.Clear of a new scan, and nothing is sent then. The
            // hex text is turned back into bytes and sent with its own byte count, 12 for a 96-bit
            // EPC.
            if (cmbTags.SelectedIndex < 0 || ADCommand.ADRcp == null) return;
            byte[] epc = ConvertData.HexStringToByteArray(cmbTags.Text);
            AdpirCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0x00, (byte)epc.Length, epc);
        }

        /// <summary>The access password (8 HEX characters), or null after telling the user.</summary>
        private byte[] Password()
        {
            // Spaces are removed before the check, so "0000 0000" passes as eight characters.
            string pwd = txtPwd.Text.Trim().Replace(" ", "");
            if (pwd.Length != 8 || !RegexBase.IsHex(pwd))
            {
                MessageBox.Show(IniSettings.GetLanguageString("The password is 8 HEX characters!", "密码为8个十六进制字符!"), grbRW.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return ConvertData.HexStringToByteArray(pwd);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // A bad password stops here with a warning; a missing link object stops silently.
            byte[] pwd = Password();
            if (pwd == null || ADCommand.ADRcp == null) return;
            lblState.Text = "";
            // The bank is the drop-down index, matching the 00 to 03 prefixes of its items. The
            // boxes' Maximums of 255 and 32 keep start and length within the byte casts.
            AdpirCommand.Read6C(ADCommand.ADRcp, pwd, (byte)cmbMem.SelectedIndex, (byte)nudStart.Value, (byte)nudLength.Value);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            byte[] pwd = Password();
            if (pwd == null || ADCommand.ADRcp == null) return;
            // Removing spaces lets grouped input such as "1234 ABCD" count as 8 characters, which
            // is two words.
            string hex = txtData.Text.Trim().Replace(" ", "");
            // 数据为整字: 4 HEX characters a word
            if (hex.Length == 0 || hex.Length % 4 > 0 || !RegexBase.IsHex(hex))
            {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入4的倍数字符!"), grbRW.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            byte[] data = ConvertData.HexStringToByteArray(hex);
            // The word count comes from the data itself: "1234ABCD" gives 4 bytes, so 2 words. The
            // length box is set to match, capped at its Maximum of 32.
            nudLength.Value = Math.Min(nudLength.Maximum, data.Length / 2);
            lblState.Text = "";
            AdpirCommand.Write6C(ADCommand.ADRcp, pwd, (byte)cmbMem.SelectedIndex, (byte)nudStart.Value, (byte)(data.Length / 2), data);
        }

        /// <summary>
        /// One loop places the five label/box rows 32 pixels apart, with the data box wider. The
        /// bank list is a DropDownList starting on the EPC bank, with start word 2 and length 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbTag = new GroupBox();
            this.btnScan = new Button();
            this.cmbTags = new ComboBox();
            this.grbRW = new GroupBox();
            this.lblMem = new Label();
            this.cmbMem = new ComboBox();
            this.lblStart = new Label();
            this.nudStart = new NumericUpDown();
            this.lblLength = new Label();
            this.nudLength = new NumericUpDown();
            this.lblPwd = new Label();
            this.txtPwd = new TextBox();
            this.lblData = new Label();
            this.txtData = new TextBox();
            this.btnRead = new Button();
            this.btnWrite = new Button();
            this.lblState = new Label();
            this.SuspendLayout();
            this.btnScan.Location = new System.Drawing.Point(12, 24);
            this.btnScan.Size = new System.Drawing.Size(110, 28);
            this.btnScan.Name = "btnScan";
            this.btnScan.Text = "Scan Tags";
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            this.cmbTags.Location = new System.Drawing.Point(130, 27);
            this.cmbTags.Size = new System.Drawing.Size(360, 23);
            this.cmbTags.Name = "cmbTags";
            this.cmbTags.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTags.SelectedIndexChanged += new EventHandler(this.cmbTags_SelectedIndexChanged);
            this.grbTag.Controls.Add(this.btnScan);
            this.grbTag.Controls.Add(this.cmbTags);
            this.grbTag.Location = new System.Drawing.Point(10, 10);
            this.grbTag.Size = new System.Drawing.Size(510, 64);
            this.grbTag.Name = "grbTag";
            this.grbTag.Text = "Target Tag";
            Label[] labels = { lblMem, lblStart, lblLength, lblPwd, lblData };
            Control[] boxes = { cmbMem, nudStart, nudLength, txtPwd, txtData };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new System.Drawing.Point(12, 27 + i * 32);
                labels[i].Size = new System.Drawing.Size(115, 20);
                boxes[i].Location = new System.Drawing.Point(130, 24 + i * 32);
                boxes[i].Size = new System.Drawing.Size(i == 4 ? 360 : 160, 23);
                this.grbRW.Controls.Add(labels[i]);
                this.grbRW.Controls.Add(boxes[i]);
            }
            this.cmbMem.Name = "cmbMem";
            this.cmbMem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMem.Items.AddRange(new object[] { "00-RESERVED", "01-EPC", "02-TID", "03-USER" });
            this.cmbMem.SelectedIndex = 1;
            this.nudStart.Name = "nudStart";
            this.nudStart.Maximum = 255;
            this.nudStart.Value = 2;
            this.nudLength.Name = "nudLength";
            this.nudLength.Minimum = 1;
            this.nudLength.Maximum = 32;
            this.nudLength.Value = 6;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Text = "00000000";
            this.txtData.Name = "txtData";
            this.btnRead.Location = new System.Drawing.Point(130, 188);
            this.btnRead.Size = new System.Drawing.Size(110, 28);
            this.btnRead.Name = "btnRead";
            this.btnRead.Text = "Read";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnWrite.Location = new System.Drawing.Point(250, 188);
            this.btnWrite.Size = new System.Drawing.Size(110, 28);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Text = "Write";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.grbRW.Controls.Add(this.btnRead);
            this.grbRW.Controls.Add(this.btnWrite);
            this.grbRW.Location = new System.Drawing.Point(10, 82);
            this.grbRW.Size = new System.Drawing.Size(510, 230);
            this.grbRW.Name = "grbRW";
            this.grbRW.Text = "Read/Write";
            this.lblState.Location = new System.Drawing.Point(12, 322);
            this.lblState.Size = new System.Drawing.Size(500, 20);
            this.lblState.Name = "lblState";
            this.Controls.Add(this.grbTag);
            this.Controls.Add(this.grbRW);
            this.Controls.Add(this.lblState);
            this.Name = "ucIWriteEPC";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
