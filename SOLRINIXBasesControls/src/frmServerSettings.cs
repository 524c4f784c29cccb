/*
 * Edits the server host, message port, reader port and collection delay kept by IniCSServer. The
 * file is loaded into the text boxes both in the constructor and again in ControlLoad, which then
 * focuses the host box. OK parses the delay, writes every field into IniCSServer, saves the file,
 * warns that a restart is needed and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Initializer;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// 配置服务器端口
    /// </summary>
    public partial class frmServerSettings : BaseForm
    {
        public frmServerSettings()
        {
            InitializeComponent();

            IniCSServer.LoadServerFile();

            txtLocalIP.Text = IniCSServer.ServerHost;
            txtChatPort.Text = IniCSServer.MsgPort;
            txtReaderPort.Text = IniCSServer.ReaderPort;
            // The delay box shows twice the stored value, so a stored 5 appears as 10, and
            // btnOK_Click halves it back.
            txtCollectionDelay.Text = (IniCSServer.CollectionDelay*2).ToString();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // Reloading here refreshes the boxes from the file each time the form loads, after the
            // constructor's first fill.
            IniCSServer.LoadServerFile();

            txtLocalIP.Text = IniCSServer.ServerHost;
            txtChatPort.Text = IniCSServer.MsgPort;
            txtReaderPort.Text = IniCSServer.ReaderPort;
            txtCollectionDelay.Text = (IniCSServer.CollectionDelay * 2).ToString();

            txtLocalIP.Focus();
            txtLocalIP.SelectAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int delay;
            if (!int.TryParse(txtCollectionDelay.Text.Trim(), out delay))
            {
                txtCollectionDelay.Focus();
                txtCollectionDelay.SelectAll();
                return;
            }
            // Host and port strings are stored exactly as typed; only the delay is parsed.
            IniCSServer.ServerHost = this.txtLocalIP.Text;
            IniCSServer.MsgPort = this.txtChatPort.Text;
            IniCSServer.ReaderPort = this.txtReaderPort.Text;
            // Integer division by 2 rounds odd input down: 7 is stored as 3 and shows as 6 next
            // time. Empty or non-numeric text is caught above, before any field is assigned,
            // and the delay box is focused again.
            IniCSServer.CollectionDelay = delay/2;
            IniCSServer.SaveServerFile();

            MessageBox.Show(IniSettings.GetLanguageString("The configuration be changed，Please restart application!", "参数修改，请重新启动系统！"),
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
