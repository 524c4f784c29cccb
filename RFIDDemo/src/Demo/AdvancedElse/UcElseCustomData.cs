/*
 * Reads, appends to and clears the reader's custom limit list, numbers of up to 3 bytes, through
 * command 0xE5. GetData sends the query and stores in mGetting whether Command reported it sent.
 * ParseRsp takes each reply and fills the text box only while that flag is set, since set and
 * clear replies carry the same code. Set checks every entry first, then sends a count byte and 3
 * bytes per number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.AdvancedElse
{
    /// <summary>
    /// 自定义限制数据 (LIMIT key): the reader's custom define limit data (0xE5, get 0x32, set 0x31),
    /// numbers of up to 3 bytes written "a,b,c,". Set appends the numbers ([count, 3 bytes each]),
    /// Clear sends a count of 0; the reply lists 3 bytes a number.
    /// </summary>
    public class UcElseCustomData : BaseControl
    {
        private Panel pnlPublicButton = new Panel { Dock = DockStyle.Top, Height = 40 };
        private Button btnGetData = new Button { Location = new Point(10, 6), Size = new Size(100, 28) };
        private Button btnSetData = new Button { Location = new Point(120, 6), Size = new Size(100, 28) };
        private Button btnClearData = new Button { Location = new Point(230, 6), Size = new Size(100, 28) };
        private Label lblDefineData = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.BottomLeft };
        private TextBox txtDefineData = new TextBox { Dock = DockStyle.Top, Multiline = true, Height = 120, ScrollBars = ScrollBars.Vertical };

        /// <summary>Set while a get is out: its reply is the list; a set is answered without data.</summary>
        private bool mGetting = false;

        public UcElseCustomData()
        {
            Name = "UcElseCustomData";
            pnlPublicButton.Controls.AddRange(new Control[] { btnGetData, btnSetData, btnClearData });
            Controls.Add(txtDefineData);
            Controls.Add(lblDefineData);
            // Added last so that, all docked to the top, the button panel sits above the label and
            // the text box.
            Controls.Add(pnlPublicButton);
            btnGetData.Click += btnGetData_Click;
            btnSetData.Click += btnSetData_Click;
            btnClearData.Click += btnClearData_Click;
        }

        public override void ChangeLanguage()
        {
            try
            {
                // The try keeps a missing Parent from stopping the labels below from being set.
                Parent.Text = Text = IniSettings.GetLanguageString("Custom define limit data", "自定义限制数据");
            }
            catch { }
            lblDefineData.Text = IniSettings.GetLanguageString("Limit data(Decollator[,])", "限制数据(用逗号[,]分隔)");
            btnClearData.Text = IniSettings.GetLanguageString("Clear", "清除");
            btnGetData.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSetData.Text = IniSettings.GetLanguageString("Set", "设置");
        }

        public override void syncParameters()
        {
            // A parameter sync starts a query of the list, then calls syncSleepDelay.
            GetData();
            syncSleepDelay();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Only successful 0xE5 replies count: the low 7 bits of Type are 0.
            if (packet.Code != 0xE5 || (packet.Type & 0x7F) != 0x00) return;
            if (InvokeRequired)
            {
                // A reply can arrive off the UI thread, so the same packet is handled again on the
                // control's thread.
                BeginInvoke(new MethodInvoker(() => ParseRsp(packet)));
                return;
            }
            if (!mGetting) return;
            // Cleared at once, so a later set or clear reply with the same code leaves the box
            // alone.
            mGetting = false;
            txtDefineData.Text = "";
            // Each 3 bytes give one number followed by a comma, so 6 bytes yield "a,b,"; a
            // remainder of 1 or 2 bytes is left out.
            for (int i = 0; i < packet.Length / 3; i++)
            {
                txtDefineData.Text += ConvertData.ByteArrayToDecLong(packet.Payload, i * 3, 3).ToString() + ",";
            }
        }

        private void GetData()
        {
            // mGetting takes Command's result, so when Command returns false the replies are
            // ignored.
            mGetting = ADCommand.Command(0xE5, 0x32, null);
        }

        private void btnGetData_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void btnClearData_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to clear record data?", "确定清除记录数据吗?"), lblDefineData.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                txtDefineData.Text = "";
                // A count byte of 0 with no numbers clears the list. The box is emptied before any
                // reply comes.
                ADCommand.Command(0xE5, 0x31, new byte[] { 0x00 });
            }
        }

        private void btnSetData_Click(object sender, EventArgs e)
        {
            // The split skips empty entries, so "1,,2," sends two numbers. At most 255 fit the
            // count byte, and a 256th entry is reported as an input error.
            List<long> values = new List<long>();
            foreach (string item in txtDefineData.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long value;
                // One bad entry stops the whole send: a number, 0 to 16777215 (3 bytes).
                if (!long.TryParse(item.Trim(), out value) || value < 0 || value > 0xFFFFFF || values.Count == 255)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Input data error, please re-enter!", "数据输入有错,请重新输入!") + Environment.NewLine + item);
                    return;
                }
                values.Add(value);
            }
            // With nothing to append, no question is asked and no command is sent.
            if (values.Count == 0) return;
            if (DialogResult.OK != MessageBox.Show(IniSettings.GetLanguageString("Are you sure to append record data?", "确定追加记录数据吗?"), lblDefineData.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                return;
            ByteBuilder data = new ByteBuilder();
            data.Append((byte)values.Count);
            foreach (long value in values)
            {
                // High byte first: 70000 (0x011170) goes as 0x01, 0x11, 0x70.
                data.Append((byte)(value >> 16));
                data.Append((byte)(value >> 8));
                data.Append((byte)value);
            }
            ADCommand.Command(0xE5, 0x31, data.GetByteArray());
        }
    }
}
