/*
 * Dialog that edits the communication settings for serial, network or USB using one pair of text
 * boxes, whose meaning follows the selected mode. Changing the mode reloads both boxes from
 * IniSettings. OK parses the second box as an integer, writes both values to the matching
 * IniSettings pair, then stores the mode and closes with OK.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Initializer;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// 读卡器通讯参数: 串口(端口, 波特率), 网络(IP, 端口) 或 USB(设备路径, 类型), 确定后保存到 IniSettings
    /// </summary>
    public class ReaderWriteSettings : Form
    {
        private ComboBox cmbComm = new ComboBox();
        private TextBox txtHost = new TextBox();
        private TextBox txtPort = new TextBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public ReaderWriteSettings()
        {
            cmbComm.DropDownStyle = ComboBoxStyle.DropDownList;
            // The selected index is cast straight to CommType when loading and saving, so this
            // item order decides which settings each entry edits.
            cmbComm.Items.AddRange(new object[] { "串口", "网络", "USB" });
            cmbComm.SetBounds(12, 12, 236, 21);
            txtHost.SetBounds(12, 42, 150, 21);
            txtPort.SetBounds(168, 42, 80, 21);
            btnOK.SetBounds(92, 76, 75, 26);
            btnOK.Text = "确定";
            btnCancel.SetBounds(173, 76, 75, 26);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { cmbComm, txtHost, txtPort, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(260, 114);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "参数";

            // The handler is attached before the index is set below, so setting the index fills
            // the boxes from the stored settings for that mode.
            cmbComm.SelectedIndexChanged += cmbComm_SelectedIndexChanged;
            btnOK.Click += btnOK_Click;
            cmbComm.SelectedIndex = (int)IniSettings.Communication;
        }

        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second box holds the port for network, the USB type number for USB, and the baud
            // rate otherwise.
            switch ((CommType)cmbComm.SelectedIndex)
            {
                case CommType.NET:
                    txtHost.Text = IniSettings.IP;
                    txtPort.Text = IniSettings.IPPort.ToString();
                    break;
                case CommType.USB:
                    txtHost.Text = IniSettings.USBDevPath;
                    txtPort.Text = IniSettings.USBType.ToString();
                    break;
                default:
                    txtHost.Text = IniSettings.PortName;
                    txtPort.Text = IniSettings.BaudRate.ToString();
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int port;
            // Text that is not a whole number, such as "9600a", stops the save before anything is
            // written and leaves the dialog open.
            if (!int.TryParse(txtPort.Text.Trim(), out port))
            {
                MessageBox.Show("端口格式错误!", Text, MessageBoxButtons.OK);
                return;
            }
            switch ((CommType)cmbComm.SelectedIndex)
            {
                case CommType.NET:
                    IniSettings.IP = txtHost.Text.Trim();
                    IniSettings.IPPort = port;
                    break;
                case CommType.USB:
                    IniSettings.USBDevPath = txtHost.Text.Trim();
                    IniSettings.USBType = port;
                    break;
                default:
                    IniSettings.PortName = txtHost.Text.Trim();
                    IniSettings.BaudRate = port;
                    break;
            }
            // The mode is stored only after the number check has passed and its values are
            // written; setting DialogResult closes the modal dialog with OK.
            IniSettings.Communication = (CommType)cmbComm.SelectedIndex;
            DialogResult = DialogResult.OK;
        }
    }
}
