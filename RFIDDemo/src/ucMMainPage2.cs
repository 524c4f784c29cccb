/*
 * Runs a settings screen for a reader. The left side holds four collapsible menu groups and three
 * factory buttons, and the right side shows one settings page at a time. Clicking a group title
 * expands that group, collapses the others and selects the group's first page. Clicking an item
 * button selects its page through SetBaseControl, which reuses an already-added page of the same
 * type name and then asks it to sync parameters. Six pages are preloaded after ControlLoad. Key
 * events, language changes and reader response packets are passed on to the pages held in the
 * right panel.
 */
using Valsanex.LocalControls;
using SOLRINIX;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader.Galtevo;
using Valsanex.LocalControls.Adpat;
using Valsanex.LocalControls.Galtevo.NewSettings;
using Valsanex.LocalControls.Galtevo.NewSettings.EpcWrite;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valsanex
{
    public partial class ucMMainPage2 : BaseControl
    {
        /// <summary>
        /// Holds at most one modeless sound window at a time. PassOnKeys creates it on first
        /// request, creates it again once it has been disposed, and otherwise brings it to the
        /// front.
        /// </summary>
        frmSound frmSound;
        /// <summary>
        /// Single modeless instance of the frmAT4G window, managed by PassOnKeys the same way as
        /// frmSound.
        /// </summary>
        frmAT4G frmAT4G;
        /// <summary>
        /// Single modeless instance of the frmATNET window, managed by PassOnKeys the same way as
        /// frmSound.
        /// </summary>
        frmATNET frmATNET;
        public ucMMainPage2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs the base load logic first, then makes the control visible before InitBaseControl
        /// queues its deferred page setup.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            Show();
            // InitBaseControl only posts work through BeginInvoke, so the pages are added after
            // this method returns, once the message loop runs.
            InitBaseControl();
        }

        /// <summary>
        /// Checks each IniSettings flag and function key on its own rather than as an else-chain,
        /// so one key event can reveal buttons and open several windows at once.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("CUSTOM"))
            {
                btnEpcFullRW.Visible = true;
            }
            // The SUPER flag both reveals the update button and turns btnDefault red.
            // btnDefault_Click later reads that red colour to choose its reset path, so the colour
            // acts as state and not only as styling.
            if (IniSettings.KeyContains("SUPER"))
            {
                btnSuperUpdate.Visible = true;
                btnDefault.ForeColor = Color.Red;
            }
            // The three modeless windows follow one pattern: create and centre the window if the
            // field is null or disposed, otherwise activate the open one. Closing a window
            // disposes it, so the next request builds a fresh instance.
            if (IniSettings.KeyContains("SOUND"))
            {
                if (frmSound == null)
                {
                    frmSound = new frmSound();
                    frmSound.StartPosition = FormStartPosition.CenterScreen;
                    frmSound.Show();
                }
                else
                {
                    if (frmSound.IsDisposed)
                    {
                        frmSound = new frmSound();
                        frmSound.StartPosition = FormStartPosition.CenterScreen;
                        frmSound.Show();
                    }
                    else
                    {
                        frmSound.Activate();
                    }
                }
            }
            // The flag or F6 opens a modal window, but only when GetVersion returns at least 0x7F;
            // for lower values the request is ignored silently.
            if (IniSettings.KeyContains("ADJSON") || e.KeyCode == Keys.F6)
            {
                if (ADCommand.ADRcp.GetVersion() >= 0x7F)
                {
                    new frmADJson().ShowDialog();
                }
            }
            // Uses the same version gate as the F6 window; the flag or F5 opens a modal window
            // only when GetVersion is at least 0x7F.
            if (IniSettings.KeyContains("ADWIFI") || e.KeyCode == Keys.F5)
            {
                if (ADCommand.ADRcp.GetVersion() >= 0x7F)
                {
                    new frmATWIFI().ShowDialog();
                }
            }
            // The flag or F8 opens the modal frmEncryptTag window only when the reader Mode string
            // equals "Q".
            if (IniSettings.KeyContains("ATEC") || e.KeyCode == Keys.F8)
            {
                if (ADCommand.ADRcp.Mode == "Q")
                {
                    new Valsanex.LocalControls.Galtevo.NewSettings.EpcWrite.frmEncryptTag().ShowDialog();
                }
            }
            if (IniSettings.KeyContains("AT4G") || e.KeyCode == Keys.F7)
            {
                if (frmAT4G == null)
                {
                    frmAT4G = new frmAT4G();
                    frmAT4G.StartPosition = FormStartPosition.CenterScreen;
                    frmAT4G.Show();
                }
                else
                {
                    if (frmAT4G.IsDisposed)
                    {
                        frmAT4G = new frmAT4G();
                        frmAT4G.StartPosition = FormStartPosition.CenterScreen;
                        frmAT4G.Show();
                    }
                    else
                    {
                        frmAT4G.Activate();
                    }
                }
            }
            // This window has no function-key shortcut and opens only through its IniSettings
            // flag.
            if (IniSettings.KeyContains("ATNET"))
            {
                if (frmATNET == null)
                {
                    frmATNET = new frmATNET();
                    frmATNET.StartPosition = FormStartPosition.CenterScreen;
                    frmATNET.Show();
                }
                else
                {
                    if (frmATNET.IsDisposed)
                    {
                        frmATNET = new frmATNET();
                        frmATNET.StartPosition = FormStartPosition.CenterScreen;
                        frmATNET.Show();
                    }
                    else
                    {
                        frmATNET.Activate();
                    }
                }
            }
            // Forwards the key only to pages currently visible in the right panel. Since
            // SetBaseControl hides every page but the chosen one, this is normally the page on
            // screen.
            foreach (BaseControl control in spcParaSettings.Panel2.Controls)
            {
                if (control.Visible) control.PassOnKeys(sender, e);
            }
        }
        /// <summary>
        /// Relabels every menu button from language tables, then restyles fonts and relabels all
        /// child pages. Each group sits in its own try, so a failure such as a shorter returned
        /// array stops only that group's labels.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                string[] enStrs = new string[] { "Inventory Tag", "Simple Settings", "Advanced Settings", "Tag Operation", "Defalut Parameters", "Restart System" };
                string[] zhCnStrs = new string[] { "盘存演示", "简单配置", "高级配置", "读写操作", "恢复出厂设置", "重启系统" };
                string[] zhHkStrs = new string[] { "盘存演示", "简单配置", "高级配置", "读写操作", "恢復出廠設置", "重啟系統" };

                // LoadLanguage is given a section key and the English, simplified and traditional
                // tables. The returned array is read by position, so its order must match the
                // button assignments below.
                string[] language = IniSettings.LoadLanguage("mm/mainpage", enStrs, zhCnStrs, zhHkStrs);

                int index = 0;
                // Replacing spaces with line breaks wraps two-word titles onto two lines of the
                // narrow button. For example, "Simple Settings" becomes "Simple\r\nSettings".
                btnMenuInventory.Text = language[index++].Replace(" ", "\r\n");
                btnMenuSimple.Text = language[index++].Replace(" ", "\r\n");
                btnMenuAdvanced.Text = language[index++].Replace(" ", "\r\n");
                btnMenuEpc.Text = language[index++].Replace(" ", "\r\n");
                btnDefault.Text = language[index++].Replace(" ", "\r\n");
                // The reset label is assigned without the space-to-break replacement, unlike the
                // titles above it.
                btnResetSystem.Text = language[index++];
            }
            catch { }

            try
            {
                string[] enStrs = new string[] { "Inventory", "Tag Action" };
                string[] zhCnStrs = new string[] { "盘存", "标签操作" };
                string[] zhHkStrs = new string[] { "盘存", "標籤操作" };

                string[] language = IniSettings.LoadLanguage("mm/maininventory", enStrs, zhCnStrs, zhHkStrs);

                int index = 0;
                btnInventoryTag.Text = language[index++];
            }
            catch { }

            try
            {
                string[] enStrs = new string[] { "USB", "NET/WIFI", "RS485/232" };
                string[] zhCnStrs = new string[] { "USB通讯", "网络通讯", "串口通讯" };
                string[] zhHkStrs = new string[] { "USB通訊", "網絡通訊", "串口通訊" };

                string[] language = IniSettings.LoadLanguage("mm/mainsimple", enStrs, zhCnStrs, zhHkStrs);

                int index = 0;
                btnSimpleUsb.Text = language[index++];
                btnSimpleNet.Text = language[index++];
                btnSimpleSerial.Text = language[index++];
            }
            catch { }

            try
            {
                string[] enStrs = new string[] { "Basic", "RF", "Antenna", "Else", "Scan" };
                string[] zhCnStrs = new string[] { "基本参数", "射频参数", "天线参数", "其他参数", "扫描参数" };
                string[] zhHkStrs = new string[] { "基本參數", "射頻參數", "天線參數", "其他參數", "扫描參數" };

                string[] language = IniSettings.LoadLanguage("mm/mainadvanced", enStrs, zhCnStrs, zhHkStrs);

                int index = 0;
                btnAdvancedBase.Text = language[index++];
                btnAdvancedSenior.Text = language[index++];
                btnAdvancedAntenna.Text = language[index++];
                btnAdvancedElse.Text = language[index++];
                btnAdvancedScan.Text = language[index++];

                // Shows the scan button only when the reader reports Type "1" and Class "3A";
                // otherwise it is hidden, matching its designer default.
                if (ADCommand.ADRcp != null && ADCommand.ADRcp.Type == "1"
                    && ADCommand.ADRcp.Class == "3A")
                {
                    btnAdvancedScan.Visible = true;
                }
                else
                {
                    btnAdvancedScan.Visible = false;
                }

                // Shows the antenna button for Type "S", or for Type "W" or "T" whose Class starts
                // with "2", or Type "T" whose Class starts with "4". An empty Class makes
                // Substring throw, and the group's catch then leaves the antenna visibility as it
                // was.
                if (ADCommand.ADRcp != null && ((ADCommand.ADRcp.Type == "S") ||
                    (ADCommand.ADRcp.Type == "W" && ADCommand.ADRcp.Class.Substring(0, 1) == "2") ||
                    (ADCommand.ADRcp.Type == "T" && ADCommand.ADRcp.Class.Substring(0, 1) == "2") ||
                    (ADCommand.ADRcp.Type == "T" && ADCommand.ADRcp.Class.Substring(0, 1) == "4")))
                {
                    btnAdvancedAntenna.Visible = true;
                }
                else
                {
                    btnAdvancedAntenna.Visible = false;
                }
            }
            catch { }

            try
            {
                string[] enStrs = new string[] { "Simple Write", "Advanced Write", "Custom Write" };
                string[] zhCnStrs = new string[] { "快速写卡", "标签操作", "定制写卡" };
                string[] zhHkStrs = new string[] { "快速寫卡", "標籤操作", "定制寫卡" };

                string[] language = IniSettings.LoadLanguage("mm/mainepc", enStrs, zhCnStrs, zhHkStrs);

                int index = 0;
                btnEpcQuickRW.Text = language[index++];
                btnEpcDefRW.Text = language[index++];
                btnEpcFullRW.Text = language[index++];
            }
            catch { }

            // ChangeFont runs after all texts are set, so it restyles the new labels. The child
            // pages are relabelled afterwards, including pages that are hidden.
            ChangeFont(this);

            foreach (BaseControl control in spcParaSettings.Panel2.Controls)
            {
                control.ChangeLanguage();
            }
        }

        /// <summary>
        /// Sends a packet to each visible page by comparing the page's runtime type name against a
        /// fixed list and calling that type's ParseRsp. A visible page whose type name is not
        /// listed receives nothing.
        /// </summary>
        void BaseControl_ParseRsp(ProtocolPacket Data)
        {
            foreach (var control in spcParaSettings.Panel2.Controls)
            {
                if ((control as BaseControl).Visible)
                {
                    if ((control as BaseControl).GetType().Name == "ucMInventoryTag2")
                    {
                        (control as ucMInventoryTag2).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMSimpleUsb")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMSimpleUsb).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMSimpleSerial")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMSimpleSerial).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMAdvancedBase")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMAdvancedBase).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMAdvancedSenior")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMAdvancedSenior).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMAdvancedElse")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMAdvancedElse).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMAdvancedScan")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMAdvancedScan).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMAdvancedAnt")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMAdvancedAnt).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMEpcQuickWrite")
                    {
                        (control as Valsanex.LocalControls.Galtevo.NewSettings.ucMEpcQuickWrite).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMEpcDefWrite")
                    {
                        (control as ucMEpcDefWrite).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMEpcFullWrite")
                    {
                        (control as ucMEpcFullWrite).ParseRsp(Data);
                    }
                    else if ((control as BaseControl).GetType().Name == "ucMEpcQuickWrite2")
                    {
                        (control as ucMEpcQuickWrite2).ParseRsp(Data);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for reader responses. Code 0xD0 first triggers base.ResetOperation(2000);
        /// every packet, including that one, is then dispatched to the visible pages.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 0xD0:
                    {
                        base.ResetOperation(2000);
                    }
                    break;
                default:
                    break;
            }

            BaseControl_ParseRsp(Data);
        }

        /// <summary>
        /// Restores every button in a child menu panel to the enabled, unselected style. Without
        /// this, a button disabled by an earlier selection would stay unclickable when its group is
        /// reopened.
        /// </summary>
        private void EnabledButtonforControl(Control control)
        {
            // The foreach casts every child to Button, so a child menu panel passed here must
            // contain only buttons.
            foreach (Button button in control.Controls)
            {
                button.Enabled = true;
                button.ForeColor = SystemColors.Highlight;
                button.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Marks the clicked button as the current selection: disabled, bold, black on highlight.
        /// Its siblings in the same parent are re-enabled with regular font, so exactly that one
        /// button per panel appears selected.
        /// </summary>
        private void DisenabledButton(object sender)
        {
            foreach (Button button in ((Button)sender).Parent.Controls)
            {
                if (button.Name != ((Button)sender).Name)
                {
                    button.Enabled = true;
                    button.ForeColor = SystemColors.Highlight;
                    button.BackColor = Color.White;
                    button.Font = new Font(button.Font, FontStyle.Regular);
                }
                else
                {
                    ((Button)sender).Enabled = false;
                    ((Button)sender).ForeColor = Color.Black;
                    ((Button)sender).BackColor = SystemColors.Highlight;
                    ((Button)sender).Font = new Font(((Button)sender).Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Queues a page to be added hidden and docked to fill the right panel. It does not select
        /// the page; later selection finds it by type name and reuses it.
        /// </summary>
        private void SetBaseControl(BaseControl control)
        {
            try
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    control.Visible = false;
                    control.Dock = DockStyle.Fill;
                    spcParaSettings.Panel2.Controls.Add(control);
                }));
            }
            catch
            { }
        }

        /// <summary>
        /// Preloads six pages hidden, then opens the Inventory group. The adds are posted to the
        /// message queue ahead of the menu selection, so that selection finds and reuses the
        /// preloaded ucMInventoryTag2 instead of adding a second one.
        /// </summary>
        private void InitBaseControl()
        {
            try
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    SetBaseControl(new ucMInventoryTag2());
                    // Pumps the message queue between pages so the posted adds and any pending
                    // painting run before the next page is built.
                    Application.DoEvents();
                    SetBaseControl(new ucMAdvancedBase());
                    Application.DoEvents(); 
                    SetBaseControl(new ucMAdvancedSenior());
                    Application.DoEvents(); 
                    SetBaseControl(new ucMAdvancedElse());
                    Application.DoEvents(); 
                    SetBaseControl(new ucMEpcDefWrite());
                    Application.DoEvents();
                    SetBaseControl(new ucMEpcQuickWrite());
                    Application.DoEvents();

                    btnMenuInventory_Click(btnMenuInventory, new EventArgs());
                }));
            }
            catch { }
        }

        /// <summary>
        /// Selects the page for a menu button. If a page of the same runtime type name is already
        /// present it is shown and the new instance is not added; otherwise the new instance is
        /// added and shown. All other pages are hidden, and the shown page is then asked to
        /// syncParameters.
        /// </summary>
        private void SetBaseControl(BaseControl control, object sender)
        {
            DisenabledButton(sender);
            // In the Simple group only the button for the active communication type stays visible.
            // Serial and any type other than Usb or Tcp fall into the default branch, which shows
            // the serial button.
            if (pnlMenuChildSimple == ((Button)sender).Parent)
            {
                switch (IniSettings.Communication)
                {
                    case CommType.Usb:
                        {
                            btnSimpleSerial.Visible = btnSimpleNet.Visible = false;
                            btnSimpleUsb.Visible = true;

                            btnSimpleSerial.BackColor = btnSimpleNet.BackColor = Color.White;
                            btnSimpleSerial.ForeColor = btnSimpleNet.ForeColor = SystemColors.AppWorkspace;
                            btnSimpleSerial.Font = btnSimpleNet.Font = new Font(btnSimpleNet.Font, FontStyle.Regular);
                        }
                        break;
                    case CommType.Tcp:
                        {
                            btnSimpleSerial.Visible = btnSimpleUsb.Visible = false;
                            btnSimpleNet.Visible = true;

                            btnSimpleSerial.BackColor = btnSimpleUsb.BackColor = Color.White;
                            btnSimpleSerial.ForeColor = btnSimpleUsb.ForeColor = SystemColors.AppWorkspace;
                            btnSimpleSerial.Font = btnSimpleUsb.Font = new Font(btnSimpleUsb.Font, FontStyle.Regular);
                        }
                        break;
                    default:
                        {
                            btnSimpleUsb.Visible = btnSimpleNet.Visible = false;
                            btnSimpleSerial.Visible = true;

                            btnSimpleUsb.BackColor = btnSimpleNet.BackColor = Color.White;
                            btnSimpleUsb.ForeColor = btnSimpleNet.ForeColor = SystemColors.AppWorkspace;
                            btnSimpleUsb.Font = btnSimpleNet.Font = new Font(btnSimpleNet.Font, FontStyle.Regular);
                        }
                        break;
                }
            }

            Application.DoEvents();
            bool setd = false;
            BaseControl bcl = null;
            foreach (BaseControl bc in spcParaSettings.Panel2.Controls)
            {
                Application.DoEvents();
                // Matching is by type name, not by reference, because each click constructs a
                // fresh page object.
                if (bc.GetType().Name == control.GetType().Name)
                {
                    setd = true;
                    bc.Visible = true;
                    bcl = bc;
                }
                else
                {
                    bc.Visible = false;
                }
            }

            Application.DoEvents();
            // Reached when no page of this type was added yet, such as for the antenna, scan and
            // custom-write pages, which are not preloaded.
            if (!setd)
            {
                spcParaSettings.Panel2.Controls.Add(control);
                control.Dock = DockStyle.Fill;
                control.Visible = true;
                bcl = control;
            }

            Application.DoEvents();

            try
            {
                // syncParameters is posted rather than called directly, so it runs after the
                // visibility changes and layout have been processed.
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (bcl != null) bcl.syncParameters();
                }));
            }
            catch
            { }
        }
        /// <summary>
        /// Does nothing when the group is already expanded. Otherwise it resets the group's
        /// buttons, collapses every group, expands this one and selects its first page.
        /// </summary>
        private void btnMenuInventory_Click(object sender, EventArgs e)
        {
            var visible = pnlMenuChildInventory.Visible;
            if (!visible)
            {
                EnabledButtonforControl(pnlMenuChildInventory);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                // With all child panels hidden and AutoSize on, each group shrinks to its 46-pixel
                // title panel. The sibling heights used below are therefore title heights only.
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildInventory.Visible = true;
                pnlMenuInventory.AutoSize = false;
                // Stretches the expanded group to fill the rest of the menu column. With the
                // designer menu height of 606, this gives 606 - (46 + 46 + 46) - 3 = 465.
                pnlMenuInventory.Height = pnlMenu.Height - (pnlMenuSimple.Height + pnlMenuAdvanced.Height + pnlMenuEpc.Height) - 3;

                try
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SetBaseControl(new ucMInventoryTag2(), btnInventoryTag);
                    }));
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Expands the Simple group and selects the page for the active communication type. Tcp
        /// shows ucMSimpleSerial under the network button, and a type other than Usb, Tcp or Serial
        /// selects no page.
        /// </summary>
        private void btnMenuSimple_Click(object sender, EventArgs e)
        {
            var visible = pnlMenuChildSimple.Visible;
            if (!visible)
            {
                EnabledButtonforControl(pnlMenuChildSimple);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildSimple.Visible = true;
                pnlMenuSimple.AutoSize = false;
                pnlMenuSimple.Height = pnlMenu.Height - (pnlMenuInventory.Height + pnlMenuAdvanced.Height + pnlMenuEpc.Height) - 3;

                try
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        if (IniSettings.Communication == CommType.Usb)
                        {
                            SetBaseControl(new ucMSimpleUsb(), btnSimpleUsb);
                        }
                        else if (IniSettings.Communication == CommType.Tcp)
                        {
                            SetBaseControl(new ucMSimpleSerial(), btnSimpleNet);
                        }
                        else if (IniSettings.Communication == CommType.Serial)
                        {
                            SetBaseControl(new ucMSimpleSerial(), btnSimpleSerial);
                        }
                    }));
                }
                catch
                { }
            }

        }

        /// <summary>
        /// Expands the Advanced group and selects the Basic page, using the same collapse and
        /// height steps as the Inventory group.
        /// </summary>
        private void btnMenuAdvanced_Click(object sender, EventArgs e)
        {
            var visible = pnlMenuChildAdvanced.Visible;
            if (!visible)
            {
                EnabledButtonforControl(pnlMenuChildAdvanced);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildAdvanced.Visible = true;
                pnlMenuAdvanced.AutoSize = false;
                pnlMenuAdvanced.Height = pnlMenu.Height - (pnlMenuInventory.Height + pnlMenuSimple.Height + pnlMenuEpc.Height) - 3;

                try
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SetBaseControl(new ucMAdvancedBase(), btnAdvancedBase);
                    }));
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Expands the EPC group and selects the quick-write page, using the same collapse and
        /// height steps as the Inventory group.
        /// </summary>
        private void btnMenuEpc_Click(object sender, EventArgs e)
        {
            var visible = pnlMenuChildEpc.Visible;
            if (!visible)
            {
                EnabledButtonforControl(pnlMenuChildEpc);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildEpc.Visible = true;
                pnlMenuEpc.AutoSize = false;
                pnlMenuEpc.Height = pnlMenu.Height - (pnlMenuInventory.Height + pnlMenuSimple.Height + pnlMenuAdvanced.Height) - 3;

                try
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        SetBaseControl(new ucMEpcQuickWrite(), btnEpcQuickRW);
                    }));
                }
                catch
                { }
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with Cancel as the default button; only OK continues. The red
            // colour set by the SUPER flag in PassOnKeys decides which reset path runs.
            if (DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to restore the factory settings?", "您确定要恢复出厂设置吗?"), IniSettings.GetLanguageString("Defalut Parameters", "重置参数"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
            {
                if (btnDefault.ForeColor == Color.Red)
                {
                    // Builds a four-byte payload and sends it in a packet built with code 0xD3. It
                    // then waits SyncDelayTime before ResetSystem is sent.
                    var cmdBuf = new SOLRINIX.Device.ByteBuilder();
                    cmdBuf.Append((sbyte)0x55);
                    cmdBuf.Append((byte)0xAA);
                    cmdBuf.Append((byte)0xAA);
                    cmdBuf.Append((sbyte)0x55);
                    ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0xD3, cmdBuf.GetByteArray()));
                    syncSleepDelay(SyncDelayTime);

                    GaltevoCommand.ResetSystem(ADCommand.ADRcp);
                }
                else
                {
                    // The normal path erases the registry through GaltevoCommand, waits
                    // SyncDelayTime, then restarts the reader.
                    GaltevoCommand.EraseRegistry(ADCommand.ADRcp);
                    syncSleepDelay(SyncDelayTime);

                    GaltevoCommand.ResetSystem(ADCommand.ADRcp);
                }
            }
        }

        /// <summary>
        /// Runs without any confirmation. It sends the same four-byte payload as the red reset
        /// path, but in a packet built with code 0xD2, then waits and restarts the reader.
        /// </summary>
        private void btnSuperUpdate_Click(object sender, EventArgs e)
        {
            var cmdBuf = new SOLRINIX.Device.ByteBuilder();
            cmdBuf.Append((sbyte)0x55);
            cmdBuf.Append((byte)0xAA);
            cmdBuf.Append((byte)0xAA);
            cmdBuf.Append((sbyte)0x55);
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0xD2, cmdBuf.GetByteArray()));
            syncSleepDelay(SyncDelayTime);

            GaltevoCommand.ResetSystem(ADCommand.ADRcp);
        }

        /// <summary>
        /// Restarts the reader only after the user confirms; Cancel is the default button.
        /// </summary>
        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to restart the system?", "您确定要重新启动系统吗?"), IniSettings.GetLanguageString("Restart System", "重启系统"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
            {
                GaltevoCommand.ResetSystem(ADCommand.ADRcp);
            }
        }

        private void btnInventoryTag_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucMInventoryTag2(), sender);
        }

        private void btnSimpleUsb_Click(object sender, EventArgs e)
        {
            // Ignores the click unless USB is the active communication type, so its page cannot be
            // selected for a link that is not in use.
            if (IniSettings.Communication != CommType.Usb) return;
            SetBaseControl(new ucMSimpleUsb(), sender);
        }

        private void btnSimpleSerial_Click(object sender, EventArgs e)
        {
            // Only acts when the active communication type is Serial.
            if (IniSettings.Communication != CommType.Serial) return;
            SetBaseControl(new ucMSimpleSerial(), sender);

        }

        private void btnSimpleNet_Click(object sender, EventArgs e)
        {
            // Only acts when the active communication type is Tcp; the network button then selects
            // the ucMSimpleSerial page.
            if (IniSettings.Communication != CommType.Tcp) return;
            SetBaseControl(new ucMSimpleSerial(), sender);
        }

        private void btnAdvancedBase_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucMAdvancedBase(), sender);
        }

        private void btnAdvancedSenior_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucMAdvancedSenior(), sender);
        }

        private void btnAdvancedAntenna_Click(object sender, EventArgs e)
        {
            // Selects the antenna page; the button itself is shown or hidden by ChangeLanguage
            // according to reader Type and Class.
            SetBaseControl(new ucMAdvancedAnt(), sender);
        }

        private void btnAdvancedElse_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucMAdvancedElse(), sender);
        }

        private void btnAdvancedScan_Click(object sender, EventArgs e)
        {
            // Selects the scan page, whose button ChangeLanguage shows only for Type "1" with
            // Class "3A".
            SetBaseControl(new ucMAdvancedScan(), sender);
        }

        private void btnEpcQuickRW_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucMEpcQuickWrite(), sender);
        }

        private void btnEpcDefRW_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucMEpcDefWrite(), sender);
        }

        private void btnEpcFullRW_Click(object sender, EventArgs e)
        {
            // Selects the custom-write page; PassOnKeys makes this button visible when the CUSTOM
            // flag is set.
            SetBaseControl(new ucMEpcFullWrite(), sender);
        }
    }
}
