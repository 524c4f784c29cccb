/*
 * Hosts a reader settings screen: a left menu of four expandable sections (inventory, simple
 * settings, advanced settings, tag read/write) plus factory-reset and restart buttons, and a right
 * pane holding one page control per menu item. On load it preloads three pages hidden, then opens
 * the inventory section. Menu clicks expand one section, pick a page and route through
 * SetBaseControl, which reuses any page of the same type already in the right pane, so each page
 * type exists only once. Key events and device response packets are forwarded only to visible
 * pages, and language changes cascade to every page.
 */
using System;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using Valsanex.LocalControls.Galtevo;

namespace Valsanex
{
    /// <summary>
    /// Page container for the reader demo; all hosted pages live in spcParaSettings.Panel2, and the
    /// code treats every child there as a BaseControl.
    /// </summary>
    public class ucAMainPage2 : BaseControl
    {
        #region 初始化界面        
        public ucAMainPage2()
        {
            // Must run first, because every later method reads the designer-created panels and
            // buttons.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base load and Show before InitBaseControl, which posts work through BeginInvoke
        /// and so needs a window handle.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            base.Show();
            InitBaseControl();
        }

        /// <summary>
        /// Only visible pages receive keys, so a hidden preloaded page never reacts to input meant
        /// for the page on screen.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            foreach(BaseControl control in spcParaSettings.Panel2.Controls)
            {
                if (control.Visible) control.PassOnKeys(sender, e);
            }
        }
        #endregion

        #region 语言数据        
        public override void ChangeLanguage()
        {
            // Each label group sits in its own try with an empty catch, so a failure in one group
            // leaves labels already set in place and the later groups still run.
            try
            {
                string[] chndata1 = new string[] { "Inventory Tag", "Simple Settings", "Advanced Settings", "Tag Operation", "Defalut Parameters", "Restart System" };
                string[] engdata1 = new string[] { "盘存演示", "简单配置", "高级配置", "读写操作", "恢复出厂设置", "重启系统" };
                string[] twndata1 = new string[] { "盘存演示", "简单配置", "高级配置", "读写操作", "恢復出廠設置", "重啟系統" };
                // Labels are assigned by position, so the entries in each array must stay in the
                // same order as the assignments that follow.
                string[] resData1 = IniSettings.LoadLanguage("aa/mainpage", chndata1, engdata1, twndata1);

                int m = 0;
                // Spaces become line breaks so multi-word labels wrap inside the narrow menu
                // button, e.g. "Simple Settings" shows as "Simple" over "Settings"; the restart
                // label is set without this replacement.
                btnMenuInventory.Text = resData1[m++].Replace(" ", "\r\n");
                btnMenuSimple.Text = resData1[m++].Replace(" ", "\r\n");
                btnMenuAdvanced.Text = resData1[m++].Replace(" ", "\r\n");
                btnMenuEpc.Text = resData1[m++].Replace(" ", "\r\n");
                btnDefault.Text = resData1[m++].Replace(" ", "\r\n");
                btnResetSystem.Text = resData1[m++];
            }
            catch
            { }

            try
            {
                string[] chndata2 = new string[] { "Inventory" , "Tag Action" };
                string[] engdata2 = new string[] { "盘存", "标签操作" };
                string[] twndata2 = new string[] { "盘存", "標籤操作" };
                string[] resData2 = IniSettings.LoadLanguage("aa/maininventory", chndata2, engdata2, twndata2);

                int m = 0;
                btnInventoryTag.Text = resData2[m++];
            }
            catch
            { }

            try
            {
                string[] chndata3 = new string[] { "USB", "NET/WIFI", "RS485/232" };
                string[] engdata3 = new string[] { "USB通讯", "网络通讯", "串口通讯" };
                string[] twndata3 = new string[] { "USB通訊", "網絡通訊", "串口通訊" };
                string[] resData3 = IniSettings.LoadLanguage("aa/mainsimple", chndata3, engdata3, twndata3);

                int m = 0;
                btnSimpleUsb.Text = resData3[m++];
                btnSimpleNet.Text = resData3[m++];
                btnSimpleSerial.Text = resData3[m++];
            }
            catch
            { }

            try
            {
                string[] chndata4 = new string[] { "Basic", "RF", "Antenna","Else" };
                string[] engdata4 = new string[] { "基本参数", "射频参数", "天线参数", "其他参数"};
                string[] twndata4 = new string[] { "基本參數", "射頻參數", "天線參數", "其他參數" };
                string[] resData4 = IniSettings.LoadLanguage("aa/mainadvanced", chndata4, engdata4, twndata4);

                int m = 0;
                btnAdvancedBase.Text = resData4[m++];
                btnAdvancedSenior.Text = resData4[m++];
                btnAdvancedAntenna.Text = resData4[m++];
                btnAdvancedElse.Text = resData4[m++];

                // The antenna button is shown only when a reader object exists and
                // CheckDeviceType("S") returns true; with no reader it is hidden.
                if (ADCommand.ADRcp!= null && ADCommand.CheckDeviceType("S"))
                {
                    btnAdvancedAntenna.Visible = true;
                }
                else
                {
                    btnAdvancedAntenna.Visible = false;
                }
            }
            catch
            { }

            try
            {
                string[] chndata5 = new string[] { "Advanced Write" };
                string[] engdata5 = new string[] { "标签操作" };
                string[] twndata5 = new string[] { "標籤操作" };
                string[] resData5 = IniSettings.LoadLanguage("aa/mainepc", chndata5, engdata5, twndata5);

                int m = 0;
                btnEpcDefRW.Text = resData5[m++];
            }
            catch
            { }

            // Runs after all texts are set and before the pages update, so the pages change
            // language after this container does.
            ChangeFont(this);

            foreach (BaseControl control in spcParaSettings.Panel2.Controls)
            {
                control.ChangeLanguage();
            }
        }
        #endregion        

        #region 收发响应
        /// <summary>
        /// Dispatches by runtime type name to each page's own ParseRsp; hidden pages and page types
        /// not listed here do not receive the packet.
        /// </summary>
        void BaseControl_ParseRsp(ProtocolPacket packet)
        {
            foreach (BaseControl control in spcParaSettings.Panel2.Controls)
            {
                if (control.Visible)
                {
                    if (control.GetType().Name == "ucAInventoryTag") { ((ucAInventoryTag)control).ParseRsp(packet); }
                    else if (control.GetType().Name == "ucASimpleUsb") { ((LocalControls.Syravo.NewSettings.ucASimpleUsb)control).ParseRsp(packet); }
                    else if (control.GetType().Name == "ucASimpleSerial") { ((LocalControls.Syravo.NewSettings.ucASimpleSerial)control).ParseRsp(packet); }
                    else if (control.GetType().Name == "ucAAdvancedBase") { ((LocalControls.Syravo.NewSettings.ucAAdvancedBase)control).ParseRsp(packet); }
                    else if (control.GetType().Name == "ucAAdvancedSenior") { ((LocalControls.Syravo.NewSettings.ucAAdvancedSenior)control).ParseRsp(packet); }
                    else if (control.GetType().Name == "ucAEpcDefWrite") { ((LocalControls.Syravo.NewSettings.ucAEpcDefWrite)control).ParseRsp(packet); }
                }
            }
        }

        /// <summary>
        /// Packets with code 0xD0 first call ResetOperation(2000) from the base class; every
        /// packet, including 0xD0, is then forwarded to the visible pages.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case (byte)0xD0:
                    ResetOperation(2000);
                    break; 
            }
            BaseControl_ParseRsp(packet);
        }
        #endregion

        #region 设配 RCP 核心代码点击事件
        /// <summary>
        /// Resets every child of the given submenu panel to the enabled, unselected look before a
        /// section is expanded; each child is cast to Button, so these panels must hold only
        /// buttons.
        /// </summary>
        private void EnabledButtonforControl(Control control)
        {
            foreach (Control contl in control.Controls)
            {
                var button = (Button)contl;
                button.Enabled = true;
                button.ForeColor = SystemColors.Highlight;
                button.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Marks the clicked submenu button as the current selection (disabled, bold, black on
        /// highlight) so it cannot be clicked again, and restores its siblings; buttons are matched
        /// by Name, not by reference.
        /// </summary>
        void DisableButton(object sender)
        {
            foreach (Control control in ((Button)sender).Parent.Controls)
            {
                Button button = (Button)control;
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
        /// Adds a page hidden and docked to fill the right pane; the work is posted to the UI
        /// thread, and any exception from posting is swallowed, leaving the page unloaded.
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
            catch { }

        }

        /// <summary>
        /// Preloads the inventory, advanced basic and advanced RF pages so later clicks find them
        /// in the pane and reuse them.
        /// </summary>
        private void InitBaseControl()
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                //加载盘存页面
                SetBaseControl(new ucAInventoryTag());
                // Each SetBaseControl call posts its own add, so pumping messages here lets those
                // adds run before the next page is built.
                Application.DoEvents();

                //加载高级基础页面
                SetBaseControl(new LocalControls.Syravo.NewSettings.ucAAdvancedBase());
                Application.DoEvents();

                //加载高级射频页面
                SetBaseControl(new LocalControls.Syravo.NewSettings.ucAAdvancedSenior());
                Application.DoEvents();

                // Opening the inventory section posts its page switch after the preload adds, so
                // the switch finds the preloaded inventory page and shows it instead of adding the
                // new instance.
                btnMenuInventory_Click(btnMenuInventory, new EventArgs());
                

            }));
            
        }

        /// <summary>
        /// Shows the page whose type matches the given control and hides the rest; the passed
        /// instance is added only when no page of that type is present, so it is otherwise
        /// discarded.
        /// </summary>
        private void SetBaseControl(BaseControl control, object sender)
        {
            DisableButton(sender);

            // In the simple settings submenu, the two buttons for links other than
            // IniSettings.Communication are drawn in the greyed AppWorkspace colour, e.g. with Usb
            // the Net and Serial buttons go grey; Serial and any other value fall to the default
            // case.
            if (pnlMenuChildSimple == ((Button)sender).Parent)
            {
                switch (IniSettings.Communication)
                {
                    case CommType.Usb:
                        btnSimpleNet.BackColor = btnSimpleSerial.BackColor = Color.White;
                        btnSimpleNet.ForeColor = btnSimpleSerial.ForeColor = SystemColors.AppWorkspace;
                        btnSimpleNet.Font = btnSimpleSerial.Font = new Font(btnSimpleNet.Font, FontStyle.Regular);
                        break;
                    case CommType.Net:
                        btnSimpleUsb.BackColor = btnSimpleSerial.BackColor = Color.White;
                        btnSimpleUsb.ForeColor = btnSimpleSerial.ForeColor = SystemColors.AppWorkspace;
                        btnSimpleUsb.Font = btnSimpleSerial.Font = new Font(btnSimpleUsb.Font, FontStyle.Regular);
                        break;
                    default:
                        btnSimpleNet.BackColor = btnSimpleUsb.BackColor = Color.White;
                        btnSimpleNet.ForeColor = btnSimpleUsb.ForeColor = SystemColors.AppWorkspace;
                        btnSimpleNet.Font = btnSimpleUsb.Font = new Font(btnSimpleNet.Font, FontStyle.Regular);
                        break;
                }
            }

            Application.DoEvents();

            bool isExisting = false;
            BaseControl existingControl = null;
            foreach (BaseControl old in spcParaSettings.Panel2.Controls)
            {
                Application.DoEvents();

                // Pages are matched by type name, so two page classes with the same name in
                // different namespaces would count as the same page.
                if (old.GetType().Name == control.GetType().Name)
                {
                    isExisting = true;
                    old.Visible = true;
                    existingControl = old;
                }
                else
                {
                    old.Visible = false;
                }
            }

            Application.DoEvents();

            // First visit to a page type: the caller's new instance is added, docked and shown,
            // and becomes the one reused later.
            if (!isExisting)
            {
                spcParaSettings.Panel2.Controls.Add(control);
                control.Dock = DockStyle.Fill;
                control.Visible = true;
                existingControl = control;
            }

            Application.DoEvents();


            // Parameter sync is posted so it runs after the visibility and layout changes queued
            // above have been processed.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (existingControl != null)
                    existingControl.syncParameters();
            }));
        }
        #endregion

        #region 主页按钮事件
        /// <summary>
        /// Every section header handler follows the same steps: do nothing if its child panel is
        /// already open, reset its submenu buttons, collapse all sections, expand this one, then
        /// post the default page switch.
        /// </summary>
        private void btnMenuInventory_Click(object sender, EventArgs e)
        {
            var SwitchPage = pnlMenuChildInventory.Visible;

            // Skipping an already open section keeps a repeat click from rebuilding the layout or
            // reselecting the page.
            if (!SwitchPage)
            {
                EnabledButtonforControl(pnlMenuChildInventory);

                // All sections must collapse to their header height (AutoSize on, children hidden)
                // before the heights of the other three are read below.
                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildInventory.Visible = true;
                // AutoSize is turned off so the explicit height sticks; the expanded section fills
                // whatever the other three leave. If pnlMenu is 652 high and the other three are
                // 46 each, this section gets 652 - 138 - 3 = 511.
                pnlMenuInventory.AutoSize = false;
                pnlMenuInventory.Height = pnlMenu.Height - (pnlMenuSimple.Height + pnlMenuAdvanced.Height + pnlMenuEpc.Height) - 3;

                BeginInvoke(new MethodInvoker(() =>
                {
                    //加载指定页面
                    SetBaseControl(new ucAInventoryTag(), btnInventoryTag);
                }));
            }
        }

        private void btnMenuSimple_Click(object sender, EventArgs e)
        {
            var SwitchPage = pnlMenuChildSimple.Visible;

            if (!SwitchPage)
            {
                EnabledButtonforControl(pnlMenuChildSimple);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildSimple.Visible = true;
                pnlMenuSimple.AutoSize = false;
                pnlMenuSimple.Height = pnlMenu.Height - (pnlMenuInventory.Height + pnlMenuAdvanced.Height + pnlMenuEpc.Height) - 3;

                // The default page follows the configured link; a Net link opens the
                // ucASimpleSerial page type but selects the Net button. If the value matches none
                // of the three, the section opens with no page switch.
                BeginInvoke(new MethodInvoker(() =>
                {
                    //加载指定页面
                    if (IniSettings.Communication == CommType.Usb)
                    {
                        SetBaseControl(new LocalControls.Syravo.NewSettings.ucASimpleUsb(), btnSimpleUsb);
                    }
                    else if (IniSettings.Communication == CommType.Net)
                    {
                        SetBaseControl(new LocalControls.Syravo.NewSettings.ucASimpleSerial(), btnSimpleNet);
                    }
                    else if (IniSettings.Communication == CommType.Serial)
                    {
                        SetBaseControl(new LocalControls.Syravo.NewSettings.ucASimpleSerial(), btnSimpleSerial);
                    }
                }));
            }
        }

        private void btnMenuAdvanced_Click(object sender, EventArgs e)
        {
            var SwitchPage = pnlMenuChildAdvanced.Visible;

            if (!SwitchPage)
            {
                EnabledButtonforControl(pnlMenuChildAdvanced);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildAdvanced.Visible = true;
                pnlMenuAdvanced.AutoSize = false;
                pnlMenuAdvanced.Height = pnlMenu.Height - (pnlMenuInventory.Height + pnlMenuSimple.Height + pnlMenuEpc.Height) - 3;

                BeginInvoke(new MethodInvoker(() =>
                {
                    //加载高级基础页面
                    SetBaseControl(new LocalControls.Syravo.NewSettings.ucAAdvancedBase(), btnAdvancedBase);
                }));
            }
        }

        private void btnMenuEpc_Click(object sender, EventArgs e)
        {
            var SwitchPage = pnlMenuChildEpc.Visible;

            if (!SwitchPage)
            {
                EnabledButtonforControl(pnlMenuChildEpc);

                pnlMenuChildInventory.Visible = pnlMenuChildSimple.Visible = pnlMenuChildAdvanced.Visible = pnlMenuChildEpc.Visible = false;
                pnlMenuInventory.AutoSize = pnlMenuSimple.AutoSize = pnlMenuAdvanced.AutoSize = pnlMenuEpc.AutoSize = true;
                pnlMenuChildEpc.Visible = true;
                pnlMenuEpc.AutoSize = false;
                pnlMenuEpc.Height = pnlMenu.Height - (pnlMenuInventory.Height + pnlMenuSimple.Height + pnlMenuAdvanced.Height) - 3;

                BeginInvoke(new MethodInvoker(() =>
                {
                    SetBaseControl(new LocalControls.Syravo.NewSettings.ucAEpcDefWrite(), btnEpcDefRW);
                }));
            }
        }

        /// <summary>
        /// The dialog defaults to Cancel; on OK, EraseRegistry, syncSleepDelay(-1) and ResetSystem
        /// run in that order against the current reader.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to restore the factory settings?", "您确定要恢复出厂设置吗?"),
                IniSettings.GetLanguageString("Defalut Parameters", "重置参数"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
            {
                GaltevoCommand.EraseRegistry(ADCommand.ADRcp);
                syncSleepDelay(-1);
                GaltevoCommand.ResetSystem(ADCommand.ADRcp);                
            }
        }

        /// <summary>
        /// Same confirm dialog as the defaults button, defaulting to Cancel; only ResetSystem is
        /// sent.
        /// </summary>
        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to restart the system?", "您确定要重新启动系统吗?"),
                IniSettings.GetLanguageString("Restart System", "重启系统"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
            {
                GaltevoCommand.ResetSystem(ADCommand.ADRcp);
            }
        }

        #region 盘存子菜单        
        private void btnInventoryTag_Click(object sender, EventArgs e)
        {
            SetBaseControl(new ucAInventoryTag(), sender);
        }
        #endregion

        #region 简单配置子菜单        
        /// <summary>
        /// Each simple settings button returns early unless it matches IniSettings.Communication,
        /// so only the page for the configured link can be opened.
        /// </summary>
        private void btnSimpleUsb_Click(object sender, EventArgs e)
        {
            if (IniSettings.Communication != CommType.Usb) return;
            SetBaseControl(new LocalControls.Syravo.NewSettings.ucASimpleUsb(), sender);
        }

        private void btnSimpleSerial_Click(object sender, EventArgs e)
        {
            if (IniSettings.Communication != CommType.Serial) return;
            SetBaseControl(new LocalControls.Syravo.NewSettings.ucASimpleSerial(), sender);
        }

        /// <summary>
        /// Opens the same ucASimpleSerial page type as the serial button, so both share one
        /// instance in the right pane.
        /// </summary>
        private void btnSimpleNet_Click(object sender, EventArgs e)
        {
            if (IniSettings.Communication != CommType.Net) return;
            SetBaseControl(new LocalControls.Syravo.NewSettings.ucASimpleSerial(), sender);
        }
        #endregion

        #region 高级配置子菜单        
        /// <summary>
        /// The advanced page buttons construct a new page on every click, but SetBaseControl keeps
        /// only the first instance of each type.
        /// </summary>
        private void btnAdvancedBase_Click(object sender, EventArgs e)
        {
            SetBaseControl(new LocalControls.Syravo.NewSettings.ucAAdvancedBase(), sender);
        }

        private void btnAdvancedSenior_Click(object sender, EventArgs e)
        {
            SetBaseControl(new LocalControls.Syravo.NewSettings.ucAAdvancedSenior(), sender);
        }

        private void btnAdvancedAntenna_Click(object sender, EventArgs e)
        {
        }

        private void btnAdvancedElse_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region EPC标签操作子类
        /// <summary>
        /// Opens the tag read/write page, which also receives forwarded packets while visible.
        /// </summary>
        private void btnEpcDefRW_Click(object sender, EventArgs e)
        {
            SetBaseControl(new LocalControls.Syravo.NewSettings.ucAEpcDefWrite(), sender);

        }
        #endregion
        #endregion 

        #region 组件初始化
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private System.Windows.Forms.SplitContainer spcParaSettings;
        /// <summary>
        /// The fields below are the designer's menu tree: each section panel holds a title panel
        /// with its header button and a child panel with submenu buttons, hidden until the section
        /// is expanded.
        /// </summary>
        private System.Windows.Forms.Panel pnlMenuInventory;
        private System.Windows.Forms.Panel pnlMenuTitleInventory;
        private System.Windows.Forms.Button btnMenuInventory;
        private System.Windows.Forms.Panel pnlMenuAdvanced;
        private System.Windows.Forms.Panel pnlMenuChildAdvanced;
        private System.Windows.Forms.Button btnAdvancedAntenna;
        private System.Windows.Forms.Button btnAdvancedSenior;
        private System.Windows.Forms.Button btnAdvancedBase;
        private System.Windows.Forms.Panel pnlMenuTitleAdvanced;
        private System.Windows.Forms.Button btnMenuAdvanced;
        private System.Windows.Forms.Panel pnlMenuSimple;
        private System.Windows.Forms.Panel pnlMenuChildSimple;
        private System.Windows.Forms.Button btnSimpleNet;
        private System.Windows.Forms.Button btnSimpleSerial;
        private System.Windows.Forms.Button btnSimpleUsb;
        private System.Windows.Forms.Panel pnlMenuTitleSimple;
        private System.Windows.Forms.Button btnMenuSimple;
        private System.Windows.Forms.Panel pnlMenuEpc;
        private System.Windows.Forms.Panel pnlMenuChildEpc;
        private System.Windows.Forms.Button btnEpcDefRW;
        private System.Windows.Forms.Panel pnlpnlMenuTitleEpc;
        private System.Windows.Forms.Button btnMenuEpc;
        private System.Windows.Forms.Panel pnlMenuChildInventory;
        private System.Windows.Forms.Button btnInventoryTag;
        private System.Windows.Forms.Panel pnlFactory;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnResetSystem;
        /// <summary>
        /// Fills the left pane above pnlFactory; at design time the sections stack top-down as
        /// inventory, simple, advanced and EPC, at y = 0, 82, 220 and 386.
        /// </summary>
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Button btnAdvancedElse;

        /// <summary>
        /// Builds the fixed-width left menu (SplitterDistance 120, Panel1 fixed) and the right pane
        /// that starts empty; all child panels start hidden, so every section begins collapsed
        /// until a header click or the initial inventory open.
        /// </summary>
        private void InitializeComponent()
        {
            this.spcParaSettings = new System.Windows.Forms.SplitContainer();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlMenuEpc = new System.Windows.Forms.Panel();
            this.pnlMenuChildEpc = new System.Windows.Forms.Panel();
            this.btnEpcDefRW = new System.Windows.Forms.Button();
            this.pnlpnlMenuTitleEpc = new System.Windows.Forms.Panel();
            this.btnMenuEpc = new System.Windows.Forms.Button();
            this.pnlMenuAdvanced = new System.Windows.Forms.Panel();
            this.pnlMenuChildAdvanced = new System.Windows.Forms.Panel();
            this.btnAdvancedElse = new System.Windows.Forms.Button();
            this.btnAdvancedAntenna = new System.Windows.Forms.Button();
            this.btnAdvancedSenior = new System.Windows.Forms.Button();
            this.btnAdvancedBase = new System.Windows.Forms.Button();
            this.pnlMenuTitleAdvanced = new System.Windows.Forms.Panel();
            this.btnMenuAdvanced = new System.Windows.Forms.Button();
            this.pnlMenuSimple = new System.Windows.Forms.Panel();
            this.pnlMenuChildSimple = new System.Windows.Forms.Panel();
            this.btnSimpleSerial = new System.Windows.Forms.Button();
            this.btnSimpleNet = new System.Windows.Forms.Button();
            this.btnSimpleUsb = new System.Windows.Forms.Button();
            this.pnlMenuTitleSimple = new System.Windows.Forms.Panel();
            this.btnMenuSimple = new System.Windows.Forms.Button();
            this.pnlMenuInventory = new System.Windows.Forms.Panel();
            this.pnlMenuChildInventory = new System.Windows.Forms.Panel();
            this.btnInventoryTag = new System.Windows.Forms.Button();
            this.pnlMenuTitleInventory = new System.Windows.Forms.Panel();
            this.btnMenuInventory = new System.Windows.Forms.Button();
            this.pnlFactory = new System.Windows.Forms.Panel();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.spcParaSettings.Panel1.SuspendLayout();
            this.spcParaSettings.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlMenuEpc.SuspendLayout();
            this.pnlMenuChildEpc.SuspendLayout();
            this.pnlpnlMenuTitleEpc.SuspendLayout();
            this.pnlMenuAdvanced.SuspendLayout();
            this.pnlMenuChildAdvanced.SuspendLayout();
            this.pnlMenuTitleAdvanced.SuspendLayout();
            this.pnlMenuSimple.SuspendLayout();
            this.pnlMenuChildSimple.SuspendLayout();
            this.pnlMenuTitleSimple.SuspendLayout();
            this.pnlMenuInventory.SuspendLayout();
            this.pnlMenuChildInventory.SuspendLayout();
            this.pnlMenuTitleInventory.SuspendLayout();
            this.pnlFactory.SuspendLayout();
            this.SuspendLayout();
            // 
            // spcParaSettings
            // 
            this.spcParaSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spcParaSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcParaSettings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcParaSettings.Location = new System.Drawing.Point(0, 0);
            this.spcParaSettings.Name = "spcParaSettings";
            // 
            // spcParaSettings.Panel1
            // 
            this.spcParaSettings.Panel1.Controls.Add(this.pnlMenu);
            this.spcParaSettings.Panel1.Controls.Add(this.pnlFactory);
            this.spcParaSettings.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.spcParaSettings.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.spcParaSettings.Size = new System.Drawing.Size(900, 762);
            this.spcParaSettings.SplitterDistance = 120;
            this.spcParaSettings.SplitterWidth = 2;
            this.spcParaSettings.TabIndex = 1;
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.pnlMenuEpc);
            this.pnlMenu.Controls.Add(this.pnlMenuAdvanced);
            this.pnlMenu.Controls.Add(this.pnlMenuSimple);
            this.pnlMenu.Controls.Add(this.pnlMenuInventory);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenu.Location = new System.Drawing.Point(3, 3);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(112, 652);
            this.pnlMenu.TabIndex = 17;
            // 
            // pnlMenuEpc
            // 
            this.pnlMenuEpc.AutoSize = true;
            this.pnlMenuEpc.Controls.Add(this.pnlMenuChildEpc);
            this.pnlMenuEpc.Controls.Add(this.pnlpnlMenuTitleEpc);
            this.pnlMenuEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuEpc.Location = new System.Drawing.Point(0, 386);
            this.pnlMenuEpc.Name = "pnlMenuEpc";
            this.pnlMenuEpc.Size = new System.Drawing.Size(112, 82);
            this.pnlMenuEpc.TabIndex = 12;
            // 
            // pnlMenuChildEpc
            // 
            this.pnlMenuChildEpc.AutoSize = true;
            this.pnlMenuChildEpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildEpc.Controls.Add(this.btnEpcDefRW);
            this.pnlMenuChildEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildEpc.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildEpc.Name = "pnlMenuChildEpc";
            this.pnlMenuChildEpc.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildEpc.Size = new System.Drawing.Size(112, 36);
            this.pnlMenuChildEpc.TabIndex = 11;
            this.pnlMenuChildEpc.Visible = false;
            // 
            // btnEpcDefRW
            // 
            this.btnEpcDefRW.AutoSize = true;
            this.btnEpcDefRW.BackColor = System.Drawing.Color.White;
            this.btnEpcDefRW.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEpcDefRW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEpcDefRW.Location = new System.Drawing.Point(3, 3);
            this.btnEpcDefRW.Name = "btnEpcDefRW";
            this.btnEpcDefRW.Size = new System.Drawing.Size(104, 28);
            this.btnEpcDefRW.TabIndex = 10;
            this.btnEpcDefRW.TabStop = false;
            this.btnEpcDefRW.Tag = "LOCKFONT";
            this.btnEpcDefRW.Text = "Read&&Write";
            this.btnEpcDefRW.UseVisualStyleBackColor = false;
            this.btnEpcDefRW.Click += new System.EventHandler(this.btnEpcDefRW_Click);
            // 
            // pnlpnlMenuTitleEpc
            // 
            this.pnlpnlMenuTitleEpc.AutoSize = true;
            this.pnlpnlMenuTitleEpc.Controls.Add(this.btnMenuEpc);
            this.pnlpnlMenuTitleEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlpnlMenuTitleEpc.Location = new System.Drawing.Point(0, 0);
            this.pnlpnlMenuTitleEpc.Name = "pnlpnlMenuTitleEpc";
            this.pnlpnlMenuTitleEpc.Size = new System.Drawing.Size(112, 46);
            this.pnlpnlMenuTitleEpc.TabIndex = 0;
            // 
            // btnMenuEpc
            // 
            this.btnMenuEpc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuEpc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuEpc.Location = new System.Drawing.Point(0, 0);
            this.btnMenuEpc.Name = "btnMenuEpc";
            this.btnMenuEpc.Size = new System.Drawing.Size(112, 46);
            this.btnMenuEpc.TabIndex = 4;
            this.btnMenuEpc.TabStop = false;
            this.btnMenuEpc.Tag = "LOCKFONT";
            this.btnMenuEpc.Text = "EPC(GEN 2)\r\nRead&&Write";
            this.btnMenuEpc.UseVisualStyleBackColor = false;
            this.btnMenuEpc.Click += new System.EventHandler(this.btnMenuEpc_Click);
            // 
            // pnlMenuAdvanced
            // 
            this.pnlMenuAdvanced.AutoSize = true;
            this.pnlMenuAdvanced.Controls.Add(this.pnlMenuChildAdvanced);
            this.pnlMenuAdvanced.Controls.Add(this.pnlMenuTitleAdvanced);
            this.pnlMenuAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuAdvanced.Location = new System.Drawing.Point(0, 220);
            this.pnlMenuAdvanced.Name = "pnlMenuAdvanced";
            this.pnlMenuAdvanced.Size = new System.Drawing.Size(112, 166);
            this.pnlMenuAdvanced.TabIndex = 10;
            // 
            // pnlMenuChildAdvanced
            // 
            this.pnlMenuChildAdvanced.AutoSize = true;
            this.pnlMenuChildAdvanced.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedElse);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedAntenna);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedSenior);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedBase);
            this.pnlMenuChildAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildAdvanced.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildAdvanced.Name = "pnlMenuChildAdvanced";
            this.pnlMenuChildAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildAdvanced.Size = new System.Drawing.Size(112, 120);
            this.pnlMenuChildAdvanced.TabIndex = 9;
            this.pnlMenuChildAdvanced.Visible = false;
            // 
            // btnAdvancedElse
            // 
            this.btnAdvancedElse.AutoSize = true;
            this.btnAdvancedElse.BackColor = System.Drawing.Color.White;
            this.btnAdvancedElse.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedElse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedElse.Location = new System.Drawing.Point(3, 87);
            this.btnAdvancedElse.Name = "btnAdvancedElse";
            this.btnAdvancedElse.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedElse.TabIndex = 15;
            this.btnAdvancedElse.TabStop = false;
            this.btnAdvancedElse.Tag = "LOCKFONT";
            this.btnAdvancedElse.Text = "Else";
            this.btnAdvancedElse.UseVisualStyleBackColor = false;
            this.btnAdvancedElse.Click += new System.EventHandler(this.btnAdvancedElse_Click);
            // 
            // btnAdvancedAntenna
            // 
            this.btnAdvancedAntenna.AutoSize = true;
            this.btnAdvancedAntenna.BackColor = System.Drawing.Color.White;
            this.btnAdvancedAntenna.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedAntenna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedAntenna.Location = new System.Drawing.Point(3, 59);
            this.btnAdvancedAntenna.Name = "btnAdvancedAntenna";
            this.btnAdvancedAntenna.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedAntenna.TabIndex = 12;
            this.btnAdvancedAntenna.TabStop = false;
            this.btnAdvancedAntenna.Tag = "LOCKFONT";
            this.btnAdvancedAntenna.Text = "Antenna";
            this.btnAdvancedAntenna.UseVisualStyleBackColor = false;
            this.btnAdvancedAntenna.Click += new System.EventHandler(this.btnAdvancedAntenna_Click);
            // 
            // btnAdvancedSenior
            // 
            this.btnAdvancedSenior.AutoSize = true;
            this.btnAdvancedSenior.BackColor = System.Drawing.Color.White;
            this.btnAdvancedSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedSenior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedSenior.Location = new System.Drawing.Point(3, 31);
            this.btnAdvancedSenior.Name = "btnAdvancedSenior";
            this.btnAdvancedSenior.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedSenior.TabIndex = 10;
            this.btnAdvancedSenior.TabStop = false;
            this.btnAdvancedSenior.Tag = "LOCKFONT";
            this.btnAdvancedSenior.Text = "Senior";
            this.btnAdvancedSenior.UseVisualStyleBackColor = false;
            this.btnAdvancedSenior.Click += new System.EventHandler(this.btnAdvancedSenior_Click);
            // 
            // btnAdvancedBase
            // 
            this.btnAdvancedBase.AutoSize = true;
            this.btnAdvancedBase.BackColor = System.Drawing.Color.White;
            this.btnAdvancedBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedBase.Location = new System.Drawing.Point(3, 3);
            this.btnAdvancedBase.Name = "btnAdvancedBase";
            this.btnAdvancedBase.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedBase.TabIndex = 8;
            this.btnAdvancedBase.TabStop = false;
            this.btnAdvancedBase.Tag = "LOCKFONT";
            this.btnAdvancedBase.Text = "Basic";
            this.btnAdvancedBase.UseVisualStyleBackColor = false;
            this.btnAdvancedBase.Click += new System.EventHandler(this.btnAdvancedBase_Click);
            // 
            // pnlMenuTitleAdvanced
            // 
            this.pnlMenuTitleAdvanced.AutoSize = true;
            this.pnlMenuTitleAdvanced.Controls.Add(this.btnMenuAdvanced);
            this.pnlMenuTitleAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuTitleAdvanced.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuTitleAdvanced.Name = "pnlMenuTitleAdvanced";
            this.pnlMenuTitleAdvanced.Size = new System.Drawing.Size(112, 46);
            this.pnlMenuTitleAdvanced.TabIndex = 0;
            // 
            // btnMenuAdvanced
            // 
            this.btnMenuAdvanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuAdvanced.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuAdvanced.Location = new System.Drawing.Point(0, 0);
            this.btnMenuAdvanced.Name = "btnMenuAdvanced";
            this.btnMenuAdvanced.Size = new System.Drawing.Size(112, 46);
            this.btnMenuAdvanced.TabIndex = 3;
            this.btnMenuAdvanced.TabStop = false;
            this.btnMenuAdvanced.Tag = "LOCKFONT";
            this.btnMenuAdvanced.Text = "Advanced\r\nSettings";
            this.btnMenuAdvanced.UseVisualStyleBackColor = false;
            this.btnMenuAdvanced.Click += new System.EventHandler(this.btnMenuAdvanced_Click);
            // 
            // pnlMenuSimple
            // 
            this.pnlMenuSimple.AutoSize = true;
            this.pnlMenuSimple.Controls.Add(this.pnlMenuChildSimple);
            this.pnlMenuSimple.Controls.Add(this.pnlMenuTitleSimple);
            this.pnlMenuSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuSimple.Location = new System.Drawing.Point(0, 82);
            this.pnlMenuSimple.Name = "pnlMenuSimple";
            this.pnlMenuSimple.Size = new System.Drawing.Size(112, 138);
            this.pnlMenuSimple.TabIndex = 11;
            // 
            // pnlMenuChildSimple
            // 
            this.pnlMenuChildSimple.AutoSize = true;
            this.pnlMenuChildSimple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildSimple.Controls.Add(this.btnSimpleSerial);
            this.pnlMenuChildSimple.Controls.Add(this.btnSimpleNet);
            this.pnlMenuChildSimple.Controls.Add(this.btnSimpleUsb);
            this.pnlMenuChildSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildSimple.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildSimple.Name = "pnlMenuChildSimple";
            this.pnlMenuChildSimple.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildSimple.Size = new System.Drawing.Size(112, 92);
            this.pnlMenuChildSimple.TabIndex = 10;
            this.pnlMenuChildSimple.Visible = false;
            // 
            // btnSimpleSerial
            // 
            this.btnSimpleSerial.AutoSize = true;
            this.btnSimpleSerial.BackColor = System.Drawing.Color.White;
            this.btnSimpleSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSimpleSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSimpleSerial.Location = new System.Drawing.Point(3, 59);
            this.btnSimpleSerial.Name = "btnSimpleSerial";
            this.btnSimpleSerial.Size = new System.Drawing.Size(104, 28);
            this.btnSimpleSerial.TabIndex = 9;
            this.btnSimpleSerial.TabStop = false;
            this.btnSimpleSerial.Tag = "LOCKFONT";
            this.btnSimpleSerial.Text = "RS232/485";
            this.btnSimpleSerial.UseVisualStyleBackColor = false;
            this.btnSimpleSerial.Click += new System.EventHandler(this.btnSimpleSerial_Click);
            // 
            // btnSimpleNet
            // 
            this.btnSimpleNet.AutoSize = true;
            this.btnSimpleNet.BackColor = System.Drawing.Color.White;
            this.btnSimpleNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSimpleNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSimpleNet.Location = new System.Drawing.Point(3, 31);
            this.btnSimpleNet.Name = "btnSimpleNet";
            this.btnSimpleNet.Size = new System.Drawing.Size(104, 28);
            this.btnSimpleNet.TabIndex = 11;
            this.btnSimpleNet.TabStop = false;
            this.btnSimpleNet.Tag = "LOCKFONT";
            this.btnSimpleNet.Text = "Net/Wifi";
            this.btnSimpleNet.UseVisualStyleBackColor = false;
            this.btnSimpleNet.Click += new System.EventHandler(this.btnSimpleNet_Click);
            // 
            // btnSimpleUsb
            // 
            this.btnSimpleUsb.AutoSize = true;
            this.btnSimpleUsb.BackColor = System.Drawing.Color.White;
            this.btnSimpleUsb.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSimpleUsb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSimpleUsb.Location = new System.Drawing.Point(3, 3);
            this.btnSimpleUsb.Name = "btnSimpleUsb";
            this.btnSimpleUsb.Size = new System.Drawing.Size(104, 28);
            this.btnSimpleUsb.TabIndex = 8;
            this.btnSimpleUsb.TabStop = false;
            this.btnSimpleUsb.Tag = "LOCKFONT";
            this.btnSimpleUsb.Text = "Usb";
            this.btnSimpleUsb.UseVisualStyleBackColor = false;
            this.btnSimpleUsb.Click += new System.EventHandler(this.btnSimpleUsb_Click);
            // 
            // pnlMenuTitleSimple
            // 
            this.pnlMenuTitleSimple.AutoSize = true;
            this.pnlMenuTitleSimple.Controls.Add(this.btnMenuSimple);
            this.pnlMenuTitleSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuTitleSimple.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuTitleSimple.Name = "pnlMenuTitleSimple";
            this.pnlMenuTitleSimple.Size = new System.Drawing.Size(112, 46);
            this.pnlMenuTitleSimple.TabIndex = 0;
            // 
            // btnMenuSimple
            // 
            this.btnMenuSimple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuSimple.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuSimple.Location = new System.Drawing.Point(0, 0);
            this.btnMenuSimple.Name = "btnMenuSimple";
            this.btnMenuSimple.Size = new System.Drawing.Size(112, 46);
            this.btnMenuSimple.TabIndex = 2;
            this.btnMenuSimple.TabStop = false;
            this.btnMenuSimple.Tag = "LOCKFONT";
            this.btnMenuSimple.Text = "Simple\r\nSettings";
            this.btnMenuSimple.UseVisualStyleBackColor = false;
            this.btnMenuSimple.Click += new System.EventHandler(this.btnMenuSimple_Click);
            // 
            // pnlMenuInventory
            // 
            this.pnlMenuInventory.AutoSize = true;
            this.pnlMenuInventory.Controls.Add(this.pnlMenuChildInventory);
            this.pnlMenuInventory.Controls.Add(this.pnlMenuTitleInventory);
            this.pnlMenuInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuInventory.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuInventory.Name = "pnlMenuInventory";
            this.pnlMenuInventory.Size = new System.Drawing.Size(112, 82);
            this.pnlMenuInventory.TabIndex = 9;
            // 
            // pnlMenuChildInventory
            // 
            this.pnlMenuChildInventory.AutoSize = true;
            this.pnlMenuChildInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildInventory.Controls.Add(this.btnInventoryTag);
            this.pnlMenuChildInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildInventory.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildInventory.Name = "pnlMenuChildInventory";
            this.pnlMenuChildInventory.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildInventory.Size = new System.Drawing.Size(112, 36);
            this.pnlMenuChildInventory.TabIndex = 12;
            this.pnlMenuChildInventory.Visible = false;
            // 
            // btnInventoryTag
            // 
            this.btnInventoryTag.AutoSize = true;
            this.btnInventoryTag.BackColor = System.Drawing.Color.White;
            this.btnInventoryTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInventoryTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnInventoryTag.Location = new System.Drawing.Point(3, 3);
            this.btnInventoryTag.Name = "btnInventoryTag";
            this.btnInventoryTag.Size = new System.Drawing.Size(104, 28);
            this.btnInventoryTag.TabIndex = 8;
            this.btnInventoryTag.TabStop = false;
            this.btnInventoryTag.Tag = "LOCKFONT";
            this.btnInventoryTag.Text = "Inventory";
            this.btnInventoryTag.UseVisualStyleBackColor = false;
            this.btnInventoryTag.Click += new System.EventHandler(this.btnInventoryTag_Click);
            // 
            // pnlMenuTitleInventory
            // 
            this.pnlMenuTitleInventory.AutoSize = true;
            this.pnlMenuTitleInventory.Controls.Add(this.btnMenuInventory);
            this.pnlMenuTitleInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuTitleInventory.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuTitleInventory.Name = "pnlMenuTitleInventory";
            this.pnlMenuTitleInventory.Size = new System.Drawing.Size(112, 46);
            this.pnlMenuTitleInventory.TabIndex = 0;
            // 
            // btnMenuInventory
            // 
            this.btnMenuInventory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuInventory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuInventory.Location = new System.Drawing.Point(0, 0);
            this.btnMenuInventory.Name = "btnMenuInventory";
            this.btnMenuInventory.Size = new System.Drawing.Size(112, 46);
            this.btnMenuInventory.TabIndex = 1;
            this.btnMenuInventory.TabStop = false;
            this.btnMenuInventory.Tag = "LOCKFONT";
            this.btnMenuInventory.Text = "Inventory\r\nDemo";
            this.btnMenuInventory.UseVisualStyleBackColor = false;
            this.btnMenuInventory.Click += new System.EventHandler(this.btnMenuInventory_Click);
            // 
            // pnlFactory
            // 
            this.pnlFactory.AutoSize = true;
            this.pnlFactory.Controls.Add(this.btnDefault);
            this.pnlFactory.Controls.Add(this.btnResetSystem);
            this.pnlFactory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFactory.Location = new System.Drawing.Point(3, 655);
            this.pnlFactory.Name = "pnlFactory";
            this.pnlFactory.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlFactory.Size = new System.Drawing.Size(112, 102);
            this.pnlFactory.TabIndex = 16;
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDefault.Location = new System.Drawing.Point(0, 10);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(112, 46);
            this.btnDefault.TabIndex = 16;
            this.btnDefault.TabStop = false;
            this.btnDefault.Tag = "LOCKFONT";
            this.btnDefault.Text = "Default\r\nSettings";
            this.btnDefault.UseVisualStyleBackColor = false;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnResetSystem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnResetSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnResetSystem.Location = new System.Drawing.Point(0, 56);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new System.Drawing.Size(112, 46);
            this.btnResetSystem.TabIndex = 17;
            this.btnResetSystem.TabStop = false;
            this.btnResetSystem.Tag = "LOCKFONT";
            this.btnResetSystem.Text = "Reset\r\nSystem";
            this.btnResetSystem.UseVisualStyleBackColor = false;
            this.btnResetSystem.Click += new System.EventHandler(this.btnResetSystem_Click);
            // 
            // ucAMainPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.spcParaSettings);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAMainPage2";
            this.Size = new System.Drawing.Size(900, 762);
            this.Controls.SetChildIndex(this.spcParaSettings, 0);
            this.spcParaSettings.Panel1.ResumeLayout(false);
            this.spcParaSettings.Panel1.PerformLayout();
            this.spcParaSettings.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlMenuEpc.ResumeLayout(false);
            this.pnlMenuEpc.PerformLayout();
            this.pnlMenuChildEpc.ResumeLayout(false);
            this.pnlMenuChildEpc.PerformLayout();
            this.pnlpnlMenuTitleEpc.ResumeLayout(false);
            this.pnlMenuAdvanced.ResumeLayout(false);
            this.pnlMenuAdvanced.PerformLayout();
            this.pnlMenuChildAdvanced.ResumeLayout(false);
            this.pnlMenuChildAdvanced.PerformLayout();
            this.pnlMenuTitleAdvanced.ResumeLayout(false);
            this.pnlMenuSimple.ResumeLayout(false);
            this.pnlMenuSimple.PerformLayout();
            this.pnlMenuChildSimple.ResumeLayout(false);
            this.pnlMenuChildSimple.PerformLayout();
            this.pnlMenuTitleSimple.ResumeLayout(false);
            this.pnlMenuInventory.ResumeLayout(false);
            this.pnlMenuInventory.PerformLayout();
            this.pnlMenuChildInventory.ResumeLayout(false);
            this.pnlMenuChildInventory.PerformLayout();
            this.pnlMenuTitleInventory.ResumeLayout(false);
            this.pnlFactory.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during explicit disposal and only when it
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs in every case.
            base.Dispose(disposing);
        }

        #endregion
        #endregion

    }
}
