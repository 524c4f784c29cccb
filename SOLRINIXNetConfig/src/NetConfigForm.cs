/*
 * Searches the network for configurable modules and opens the settings of the one chosen. Each
 * search closes any open settings and the earlier broadcast, then starts a NetBroadcast; replies
 * are added to the list on the UI thread, skipping IP and MAC pairs already shown. Opening
 * settings first closes the search. The 7C-frame type opens a modal dialog, while W and Z types
 * embed a control in the lower panel that starts a new search when it cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// 搜索设备: lists the modules that answer the search and opens the settings of the one chosen:
    /// NetConfigN for the 7C-frame module (AD_WIFI search reply), NetControlWAuto for W, NetControlZ
    /// for Z.
    /// </summary>
    public class NetConfig : BaseForm
    {
        /// <summary>
        /// The running search, or null once closed; Search and OpenSettings close it before
        /// anything replaces it, so only one exists at a time.
        /// </summary>
        private NetBroadcast mBroadcast = null;
        /// <summary>
        /// The embedded settings control, or null; key presses are passed on to it.
        /// </summary>
        private BaseControl mControl = null;

        private Panel pnlButton;
        private Button btnSearch;
        private Button btnConfig;
        private ListView lvwDevice;
        private Panel pnlControl;

        public NetConfig()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // Loading the form starts a search at once, so the list fills without a click.
            Search();
        }

        public override void ChangeLanguage()
        {
            Text = IniSettings.GetLanguageString("Search device", "搜索设备");
            btnSearch.Text = IniSettings.GetLanguageString("Search", "搜索");
            btnConfig.Text = IniSettings.GetLanguageString("Settings", "参数设置");
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            IniSettings.KeyInput(e.KeyCode);
            // Keys reach the settings control before the base form handles them.
            if (mControl != null) mControl.PassOnKeys(sender, e);
            base.PassOnKeys(sender, e);
        }

        /// <summary>
        /// 重新搜索: the open settings are closed first.
        /// </summary>
        public void Search()
        {
            CloseSettings();
            CloseSearch();
            lvwDevice.Items.Clear();
            mBroadcast = new NetBroadcast();
            mBroadcast.NetBroadcastReceived += new NetBroadcast.NetBroadcastHandler(mBroadcast_NetBroadcastReceived);
            mBroadcast.Broadcast();
        }

        private void mBroadcast_NetBroadcastReceived(object sender, BctParam e)
        {
            // The list is changed only inside BeginInvoke, which runs the update on the form's UI
            // thread whichever thread raised the event.
            BeginInvoke(new MethodInvoker(() =>
            {
                foreach (ListViewItem item in lvwDevice.Items)
                {
                    // A device already listed with the same IP and MAC is ignored, so repeated
                    // replies give one row.
                    if (((BctParam)item.Tag).Match(e.IP, e.MAC)) return;
                }
                ListViewItem lvi = new ListViewItem(new string[] { e.Type.ToString(), e.IP, e.MAC, e.DEV, e.VER });
                lvi.Tag = e;
                lvwDevice.Items.Add(lvi);
                // The first device found becomes selected, so Settings works without first
                // clicking in the list.
                if (lvwDevice.SelectedItems.Count == 0) lvi.Selected = true;
            }));
        }

        /// <summary>
        /// The settings listen on the local endpoint the search used, so the search is closed
        /// before they open.
        /// </summary>
        public void OpenSettings(BctParam param)
        {
            CloseSettings();
            CloseSearch();
            switch (param.Type)
            {
                case BctType.AD_WIFI:
                    // ShowDialog blocks until the dialog closes, and no control is kept, so the
                    // search stays closed until the user searches again.
                    new NetConfigN(param, this).ShowDialog(this);
                    return;
                case BctType.UD_WIFI:
                    mControl = new NetControlWAuto(param);
                    break;
                case BctType.ZL_NET:
                    mControl = new NetControlZ(param);
                    break;
                default:
                    MessageBox.Show(IniSettings.GetLanguageString("This device has no settings here.", "此设备无可配置参数."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
            }
            // A control cancels after it saved and rebooted the module, which must then be found
            // again.
            mControl.ClickCancel += (s, e) => BeginInvoke(new MethodInvoker(Search));
            mControl.Dock = DockStyle.Fill;
            mControl.Parent = pnlControl;
        }

        private void CloseSettings()
        {
            if (mControl == null) return;
            mControl.Close();
            // The control is closed before it is disposed, then the field is cleared so a second
            // call does nothing.
            mControl.Dispose();
            mControl = null;
        }

        private void CloseSearch()
        {
            if (mBroadcast == null) return;
            mBroadcast.Close();
            mBroadcast.Suspend();
            mBroadcast = null;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // With no row selected, both the button and a double-click do nothing.
            if (lvwDevice.SelectedItems.Count > 0) OpenSettings((BctParam)lvwDevice.SelectedItems[0].Tag);
        }

        private void NetConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseSettings();
            CloseSearch();
        }

        private void InitializeComponent()
        {
            this.pnlButton = new Panel();
            this.btnSearch = new Button();
            this.btnConfig = new Button();
            this.lvwDevice = new ListView();
            this.pnlControl = new Panel();
            this.pnlDrawing.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.pnlControl);
            this.pnlDrawing.Controls.Add(this.lvwDevice);
            this.pnlDrawing.Controls.Add(this.pnlButton);
            this.pnlDrawing.Padding = new Padding(3);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnConfig);
            this.pnlButton.Controls.Add(this.btnSearch);
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Size = new Size(714, 36);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(110, 28);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new Point(119, 4);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new Size(110, 28);
            this.btnConfig.Text = "Settings";
            this.btnConfig.Click += new EventHandler(this.btnConfig_Click);
            // 
            // lvwDevice
            // 
            this.lvwDevice.Columns.Add("Type", 100);
            this.lvwDevice.Columns.Add("IP", 130);
            this.lvwDevice.Columns.Add("MAC", 130);
            this.lvwDevice.Columns.Add("Device", 200);
            this.lvwDevice.Columns.Add("Version", 100);
            this.lvwDevice.Dock = DockStyle.Top;
            this.lvwDevice.FullRowSelect = true;
            this.lvwDevice.HideSelection = false;
            this.lvwDevice.MultiSelect = false;
            this.lvwDevice.Name = "lvwDevice";
            this.lvwDevice.Size = new Size(714, 130);
            this.lvwDevice.View = View.Details;
            this.lvwDevice.DoubleClick += new EventHandler(this.btnConfig_Click);
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.Dock = DockStyle.Fill;
            this.pnlControl.Name = "pnlControl";
            // 
            // NetConfig
            // 
            this.ClientSize = new Size(720, 640);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "NetConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Search device";
            this.FormClosing += new FormClosingEventHandler(this.NetConfig_FormClosing);
            this.pnlButton.ResumeLayout(false);
            this.pnlDrawing.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
