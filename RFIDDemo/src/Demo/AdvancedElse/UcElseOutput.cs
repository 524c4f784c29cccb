/*
 * Reads and writes the reader's data output settings. Get and syncParameters ask with 0x87/0x32,
 * and ParseRsp stores the reply block in mOutput and spreads bytes 0, 1, 2, 4 and 5 over the
 * on/off list and the TagDataRead control. Set writes those five bytes from the page into a copy
 * of mOutput and sends it with 0x31. Because Set starts from mOutput, a Get before Set keeps the
 * reader's other bytes; without one the built-in block goes out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Controls.Controls;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.AdvancedElse
{
    /// <summary>
    /// 输出设置: the reader's data output (0x87, get 0x32, set 0x31) as the quick settings page
    /// lays it out: [0] output on, [1] format, [2] output length, [4] start byte, [5] byte count
    /// (the TagDataRead values); the other bytes go back as the reader reported them.
    /// </summary>
    public class UcElseOutput : BaseControl
    {
        private Panel pnlPublicButton = new Panel { Dock = DockStyle.Top, Height = 40 };
        private Button btnGet = new Button { Location = new Point(10, 6), Size = new Size(100, 28) };
        private Button btnSet = new Button { Location = new Point(120, 6), Size = new Size(100, 28) };
        private Button btnDef = new Button { Location = new Point(230, 6), Size = new Size(100, 28) };
        private Panel pnlOutEnabled = new Panel { Dock = DockStyle.Top, Height = 36 };
        private Label lblOutEnabled = new Label { AutoSize = true, Location = new Point(10, 10) };
        private ComboBox cmbOutEnabled = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(160, 6), Width = 300 };
        private TagDataRead tagDataRead1 = new TagDataRead { Dock = DockStyle.Top, Height = 130 };
        /// <summary>The last 0x87 block; a reader that has not answered gets the default one.</summary>
        private byte[] mOutput = ConvertData.HexStringToByteArray("00 00 08 01 0B 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00");

        public UcElseOutput()
        {
            Name = "UcElseOutput";
            // The two empty entries reserve indexes 0 (off) and 1 (on); ChangeLanguage gives them
            // their text, and ParseRsp and Set rely on exactly these two indexes.
            cmbOutEnabled.Items.AddRange(new object[] { "", "" });
            cmbOutEnabled.SelectedIndex = 0;
            pnlPublicButton.Controls.AddRange(new Control[] { btnGet, btnSet, btnDef });
            pnlOutEnabled.Controls.AddRange(new Control[] { lblOutEnabled, cmbOutEnabled });
            // Top-docked controls stack with the last one added on top, so this order puts the
            // buttons first, then the on/off row, then the TagDataRead panel.
            Controls.Add(tagDataRead1);
            Controls.Add(pnlOutEnabled);
            Controls.Add(pnlPublicButton);
            btnGet.Click += btnGet_Click;
            btnSet.Click += btnSet_Click;
            btnDef.Click += btnDef_Click;
        }

        public override void ChangeLanguage()
        {
            // Parent can be null before the page sits in a container; the empty catch lets the
            // other texts be set anyway.
            try
            {
                Parent.Text = Text = IniSettings.GetLanguageString("Output Settings", "输出设置");
            }
            catch { }
            btnGet.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSet.Text = IniSettings.GetLanguageString("Set", "设置");
            btnDef.Text = IniSettings.GetLanguageString("Default", "默认值");
            lblOutEnabled.Text = IniSettings.GetLanguageString("Out Mode:", "功能选择:");
            // The selection is saved and restored around renaming the two entries, so a language
            // switch does not change the shown mode.
            int i = cmbOutEnabled.SelectedIndex;
            cmbOutEnabled.Items[0] = IniSettings.GetLanguageString("Disable", "停用数据输出");
            cmbOutEnabled.Items[1] = IniSettings.GetLanguageString("Enable", "启用数据输出");
            cmbOutEnabled.SelectedIndex = i;
            tagDataRead1.ChangeLanguage();
        }

        public override void syncParameters()
        {
            ADCommand.Command(0x87, 0x32, null);
            syncSleepDelay();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Only a successful 0x87 reply (high type bit masked off) of at least six bytes is
            // taken, so indexes 0 to 5 below are in range; replies from another thread are
            // replayed on the UI thread.
            if (packet.Code != 0x87 || (packet.Type & 0x7F) != 0x00 || packet.Length < 6) return;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ParseRsp(packet)));
                return;
            }
            mOutput = ConvertData.GetData(packet.Payload, 0, packet.Length);
            // Any nonzero byte 0 shows as enabled, e.g. 0x02 selects index 1.
            cmbOutEnabled.SelectedIndex = mOutput[0] > 0 ? 1 : 0;
            tagDataRead1.InputParam(mOutput[1], mOutput[2], mOutput[4], mOutput[5]);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x87, 0x32, null);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // A copy is edited so mOutput keeps what the reader last reported; byte 3 and bytes
            // from 6 on go out unchanged, and each TagDataRead value keeps only its low byte.
            byte[] data = (byte[])mOutput.Clone();
            int[] param = tagDataRead1.OutParam();
            data[0] = (byte)cmbOutEnabled.SelectedIndex;
            data[1] = (byte)param[0];
            data[2] = (byte)param[1];
            data[4] = (byte)param[2];
            data[5] = (byte)param[3];
            ADCommand.Command(0x87, 0x31, data);
        }

        private void btnDef_Click(object sender, EventArgs e)
        {
            // Only the page changes; the reader keeps its settings until Set sends them.
            cmbOutEnabled.SelectedIndex = 1;
            tagDataRead1.Init();
        }
    }
}
