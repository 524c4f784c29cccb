/*
 * Hosts the reader's main page in mode R: a tab control whose pages each hold one child control,
 * with reader replies routed to the right child by command code. ChangeLanguage sets the tab
 * captions and then relabels each child, and PassOnKeys hands key events to the control on the
 * selected page. A type 0x00 reply to 0x82, or any 0x08 reply, calls ResetOperation, which starts
 * a worker thread running syncParameters. syncParameters sends a fixed series of query packets,
 * and their replies come back through ParseRsp to the children. The processing flag is true while
 * a pass runs and keeps ResetOperation from starting another.
 */
namespace Valsanex
{
    #region

    using System.ComponentModel;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using SOLRINIX.Bases;
    using SOLRINIX.Device;
    using SOLRINIX.Device.Reader;
    using SOLRINIX.Initializer;
    using SOLRINIX.Wifi;

    #endregion

    /// <summary> ucRMainPage控制类: 915M "AR" 读写器主界面 (mode R). </summary>
    public class ucRMainPage : SOLRINIX.Bases.Controls.BaseControl
    {
        #region Fields


        /// <summary> 是否处理消息. </summary>
        private bool processing = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     初始化类 <see cref="ucRMainPage" /> class.
        /// </summary>
        public ucRMainPage()
        {
            // Builds all nine tab pages and their child controls in designer order; ControlLoad
            // then detaches several pages, so what the user sees differs from this order.
            this.InitializeComponent();
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// The control_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public override void ControlLoad(object sender, System.EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The air-interface, registry and regulatory pages are detached here, but their child
            // controls still exist and ParseRsp still feeds them packets while they are hidden.
            tabPeldevia.Controls.Remove(tabAirInterface);
            tabPeldevia.Controls.Remove(tabRegistry);
            tabPeldevia.Controls.Remove(tabRegulatorySettings);
            // frmMain docks the page after the reader's 0x82 reply, so the Wi-Fi tab and the Wi-Fi
            // page's reader object are set here as the 0x82 branch of ParseRsp sets them.
            if (!ADCommand.CheckDeviceType("W") || IniSettings.Communication != CommType.Serial) tabPeldevia.Controls.Remove(tabWifiSettings);
            this.ucWifiSettings1.mADRcp = ADCommand.ADRcp;
        }

        /// <summary>
        ///     多语言切换.
        /// </summary>
        public override void ChangeLanguage()
        {
            // Any failure while loading or assigning captions is swallowed, so tab texts may keep
            // their old values, and the children below are still relabelled.
            try
            {
                //// INI文件文本
                string[] sItemList ={ "TAG INFORMATION ", 
                                     " TAG QUICK ACTION ", 
                                     " BASE SETTINGS ", 
                                     " CUSTOM SETTINGS ", 
                                     " SENIOR SETTINGS ", 
                                     " WIFI SETTINGS ", 
                                     " REGISTRY INFO " };
                string[] sCN = {"标签信息", 
                                "快速标签操作", 
                                "基本参数设置",
                                "自定义参数设置",
                                "高级参数设置", 
                                "WIFI参数",
                                "注册表信息" };
                string[] sTW = { "標籤信息", 
                                 "快速標籤操作",
                                 "基本參數設置", 
                                 "自定義參數設置", 
                                 "高級參數設置", 
                                 "WIFI參數",
                                 "註冊表信息" };
                // The key, simplified and traditional arrays are parallel, with entry k of each
                // naming the same tab, and the result is read back in that order, so the seven
                // assignments below must follow the array order.
                string[] tmpStrItem = SOLRINIX.Initializer.IniSettings.LoadLanguage("passive/ppassive", sItemList, sCN, sTW);
                int i = 0;
                this.tabTagInformation.Text = tmpStrItem[i++];
                this.tabTagQuick.Text = tmpStrItem[i++];
                this.tabBaseSettings.Text = tmpStrItem[i++];
                this.tabCustomSettings.Text = tmpStrItem[i++];
                this.tabSeniorSettings.Text = tmpStrItem[i++];
                this.tabWifiSettings.Text = tmpStrItem[i++];
                this.tabRegistry.Text = tmpStrItem[i++];
            }
            catch
            {
            }

            // The font is changed across this control's tree before each child relabels itself;
            // the regulatory and air-interface controls are not asked to change language.
            this.ChangeFont(this);
            this.ucRTagInformation1.ChangeLanguage();
            this.ucRQuickTag1.ChangeLanguage();
            this.ucRBaseSettings1.ChangeLanguage();
            this.ucRCustomSettings1.ChangeLanguage();
            this.ucRSeniorSettings1.ChangeLanguage();
            this.ucWifiSettings1.ChangeLanguage();
            this.ucRRegistry1.ChangeLanguage();
        }

        /// <summary>
        ///     快捷键传递.
        /// </summary>
        /// <param name="sender">发送控件</param>
        /// <param name="e">按键参数</param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // The base handling runs first, then only the control on the selected page gets the
            // key, and only for the four pages listed; the senior, Wi-Fi and registry pages get
            // none.
            base.PassOnKeys(sender, e);
            if (this.tabTagInformation == this.tabPeldevia.SelectedTab)
            {
                this.ucRTagInformation1.PassOnKeys(sender, e);
            }
            else if (this.tabTagQuick == this.tabPeldevia.SelectedTab)
            {
                this.ucRQuickTag1.PassOnKeys(sender, e);
            }
            else if (this.tabBaseSettings == this.tabPeldevia.SelectedTab)
            {
                this.ucRBaseSettings1.PassOnKeys(sender, e);
            }
            else if (this.tabCustomSettings == this.tabPeldevia.SelectedTab)
            {
                this.ucRCustomSettings1.PassOnKeys(sender, e);
            }

            // The registry page returns on the first key event where
            // IniSettings.KeyContains("Registry") is true; the Contains check keeps it from being
            // added a second time.
            if (IniSettings.KeyContains("Registry"))
            {
                if (!this.tabPeldevia.TabPages.Contains(this.tabRegistry))
                {
                    this.tabPeldevia.TabPages.Add(this.tabRegistry);
                    this.tabPeldevia.Refresh();
                }
            }
        }

        /// <summary>
        ///     实时响应服务器端发回的数据.
        /// </summary>
        /// <param name="Data">传输数据.</param>
        public void ParseRsp(ProtocolPacket Data)
        {
            int leng = Data.Length;
            StringBuilder eventsSb = new StringBuilder();
            char[] chars = new char[leng];
            System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();

            try
            {
                d.GetChars(Data.Payload, 0, leng, chars, 0);
            }
            catch
            {
            }

            // Each reply goes to children by its command code; codes not listed, and 0xB1 and
            // 0xB3, are dropped without effect.
            byte command = Data.Code;
            switch (command)
            {
                // These settings replies go to both the senior and the regulatory controls,
                // whichever tab is selected.
                case 0x06:
                case 0x07:
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x15:
                case 0x16:
                case 0x31:
                case 0x32:
                case 0x33:
                case 0xB7:
                case 0xC5:
                case 0xC6:
                    this.ucRSeniorSettings1.ParseRsp(Data);
                    this.ucRRegulatorySettings1.ParseRsp(Data);
                    break;
                case 0x30:
                    // Code 0x30 is shared: the base settings control gets it only while its page
                    // is selected, and otherwise it goes to the regulatory control.
                    if (this.tabBaseSettings == this.tabPeldevia.SelectedTab)
                    {
                        this.ucRBaseSettings1.ParseRsp(Data);
                    }
                    else
                    {
                        this.ucRRegulatorySettings1.ParseRsp(Data);
                    }
                    break;
                case 0x22:
                case 0x27:
                case 0x29:
                case 0x36:
                case 0x46:
                case 0x65:
                    // Tag replies reach only the tag page that is selected; with any other page
                    // selected the reply is discarded.
                    if (this.tabPeldevia.SelectedTab == this.tabTagInformation)
                    {
                        this.ucRTagInformation1.ParseRsp(Data);
                    }
                    else if (this.tabPeldevia.SelectedTab == this.tabTagQuick)
                    {
                        this.ucRQuickTag1.ParseRsp(Data);
                    }
                    break;
                case 0x82:
                    // On code 0x82 the packet type picks the branch: type 0x00 updates the Wi-Fi
                    // page and starts a sync, while type 0x01 is routed like the tag replies
                    // above.
                    if (Data.Length > 0 && Data.Type == 0x00)
                    {
                        string WifiVersion = System.Text.Encoding.ASCII.GetString(Data.Payload, 0, Data.Length);
                        // The Wi-Fi page is kept only when payload byte 17 equals 0x57 and the
                        // link is serial; any other reply removes it, and the Contains checks make
                        // repeated replies harmless.
                        if (Data.Payload[17] == 0x57 && IniSettings.Communication == CommType.Serial) //RWnn
                        {
                            //  若有返回串口WIFI版本信息，表示是Wifi读写器，且只能通过串口访问WIFI参数
                            if (!this.tabPeldevia.TabPages.Contains(this.tabWifiSettings))
                            {
                                this.tabPeldevia.TabPages.Add(this.tabWifiSettings);
                                this.tabPeldevia.Refresh();
                            }
                        }
                        else
                        {
                            if (this.tabPeldevia.TabPages.Contains(this.tabWifiSettings))
                            {
                                this.tabPeldevia.TabPages.Remove(this.tabWifiSettings);
                                this.tabPeldevia.Refresh();
                            }
                        }

                        // The Wi-Fi control's reader reference is refreshed before the sync
                        // starts, so the Wi-Fi replies that may follow are parsed against the
                        // current reader.
                        this.ucWifiSettings1.mADRcp = ADCommand.ADRcp;
                        this.ResetOperation();
                    }
                    else if (Data.Length > 0 && Data.Type == 0x01)
                    {
                        if (this.tabPeldevia.SelectedTab == this.tabTagInformation)
                        {
                            this.ucRTagInformation1.ParseRsp(Data);
                        }
                        else if (this.tabPeldevia.SelectedTab == this.tabTagQuick)
                        {
                            this.ucRQuickTag1.ParseRsp(Data);
                        }
                    }

                    break;
                case 0x08:
                    // A 0x08 reply also starts a parameter sync; if one is already running the
                    // request is dropped.
                    this.ResetOperation();
                    break;
                case 0xB1:
                case 0xB3:
                    break;
                case 0x0B:
                case 0x0D:
                case 0x34:
                case 0x35:
                    // The air-interface control receives 0x0B and 0x0D, the first two queries sent
                    // by syncParameters, even though its page is detached at load.
                    this.ucRAirInterface1.ParseRsp(Data);
                    break;
                case 0xE1:
                case 0xE3:
                case 0xEF:
                    this.ucRBaseSettings1.ParseRsp(Data);
                    break;
                case 0xD0:
                case 0xE2:
                case 0xE4:
                case 0xE5:
                case 0xE6:
                    this.ucRCustomSettings1.ParseRsp(Data);
                    break;
                case 0xE7:
                case 0xE8:
                case 0xE9:
                case 0xEA:
                    this.ucWifiSettings1.ParseRsp(Data);
                    break;
                case 0xD4:
                    this.ucRRegistry1.ParseRsp(Data);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///     建立缓存.
        /// </summary>
        private void ResetOperation()
        {
            // Runs on the caller's thread, pumping messages and pausing 20 ms before it checks
            // whether a sync is already in progress.
            Application.DoEvents();
            Thread.Sleep(20);
            // A request that arrives while processing is true is dropped, not queued.
            if (this.processing)
            {
                return;
            }

            // A new worker is started only when no earlier sync thread exists or the earlier one
            // has finished, so at most one pass runs from here at a time.
            if (this.SyncThread == null || !this.SyncThread.IsAlive)
            {
                this.SyncThread = new Thread(this.syncParameters);
                this.SyncThread.Start();
            }
        }

        /// <summary>
        ///     完成缓存数据.
        /// </summary>
        public override void syncParameters()
        {
            // Sends the queries in a fixed order, pausing iSleepTime before each; the replies
            // arrive later through ParseRsp, not as results of these calls.
            int iSleepTime = 20;
            // processing stays true for the whole pass; the early return after a failed first send
            // and the normal end both set it back to false.
            this.processing = true;
            // The delays add up: 200 ms here plus twelve 20 ms pauses gives 440 ms of sleeping
            // before the version check, and 460 ms if 0xE6 is sent.
            Thread.Sleep(200);
            // This runs on a worker, which pumps no window messages: under Mono a worker's DoEvents
            // takes the X events that the window waits for, and the window hangs.
            if (!this.InvokeRequired) Application.DoEvents();
            if (IniSettings.Communication == CommType.Usb)
            {
                iSleepTime = 20;
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                // Only this first query can end the pass: if its send fails, no later query is
                // tried, while every later failure is ignored and the sequence goes on.
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x00, 
                        0x0B, 
                        null), 
                    400))
                {
                    this.processing = false;
                    return;
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x00, 
                        0x0D, 
                        null), 
                    400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x00, 
                        0x06, 
                        null), 
                    400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x00, 
                        0x11, 
                        null), 
                    400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x00, 
                        0x15, 
                        null), 
                    400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x00, 
                        0x32, 
                        null), 
                    400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x13, null), 400))
                {
                }
            }

            // From here the first argument is 0x32 instead of 0x00, and the codes go E1, E4, E2,
            // E3, not in numeric order.
            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                        0x32, 
                        0xE1, 
                        null), 
                    400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE4, null), 400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE2, null), 400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE3, null), 400))
                {
                }
            }

            Thread.Sleep(iSleepTime);
            // The 0xE6 query is never sent over Wlan.
            if (IniSettings.Communication != CommType.Wlan)
            {
                try
                {
                    // The version string with "V" and dots removed is read as an integer: "V2.3.0"
                    // gives 230 and sends 0xE6, "V2.2.9" gives 229 and skips it, and any text that
                    // cannot be parsed is caught, so the query is skipped.
                    if (System.Convert.ToInt32(ADCommand.ADRcp.Version.Replace("V", "").Replace(".", "")) >= 230)
                    {
                        if (ADCommand.ADRcp != null)
                        {
                            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE6, null), 400))
                            {
                            }

                            Thread.Sleep(iSleepTime);
                        }
                    }
                }
                catch
                {
                }
            }

            // Clearing the flag lets the next 0x82 or 0x08 reply start another pass.
            this.processing = false;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// is a bool.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPeldevia = new System.Windows.Forms.TabControl();
            this.tabTagInformation = new System.Windows.Forms.TabPage();
            this.ucRTagInformation1 = new ucRTagInformation();
            this.tabTagQuick = new System.Windows.Forms.TabPage();
            this.ucRQuickTag1 = new ucRQuickTag();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.ucRBaseSettings1 = new ucRBaseSettings();
            this.tabCustomSettings = new System.Windows.Forms.TabPage();
            this.ucRCustomSettings1 = new ucRCustomSettings();
            this.tabSeniorSettings = new System.Windows.Forms.TabPage();
            this.ucRSeniorSettings1 = new ucRSeniorSettings();
            this.tabWifiSettings = new System.Windows.Forms.TabPage();
            this.ucWifiSettings1 = new ucWifiSettings();
            this.tabRegulatorySettings = new System.Windows.Forms.TabPage();
            this.ucRRegulatorySettings1 = new ucRRegulatorySettings();
            this.tabAirInterface = new System.Windows.Forms.TabPage();
            this.ucRAirInterface1 = new ucRAirInterface();
            this.tabRegistry = new System.Windows.Forms.TabPage();
            this.ucRRegistry1 = new ucRRegistry();
            this.tabPeldevia.SuspendLayout();
            this.tabTagInformation.SuspendLayout();
            this.tabTagQuick.SuspendLayout();
            this.tabBaseSettings.SuspendLayout();
            this.tabCustomSettings.SuspendLayout();
            this.tabSeniorSettings.SuspendLayout();
            this.tabWifiSettings.SuspendLayout();
            this.tabRegulatorySettings.SuspendLayout();
            this.tabAirInterface.SuspendLayout();
            this.tabRegistry.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPeldevia
            // 
            this.tabPeldevia.Controls.Add(this.tabTagInformation);
            this.tabPeldevia.Controls.Add(this.tabTagQuick);
            this.tabPeldevia.Controls.Add(this.tabBaseSettings);
            this.tabPeldevia.Controls.Add(this.tabCustomSettings);
            this.tabPeldevia.Controls.Add(this.tabSeniorSettings);
            this.tabPeldevia.Controls.Add(this.tabWifiSettings);
            this.tabPeldevia.Controls.Add(this.tabRegulatorySettings);
            this.tabPeldevia.Controls.Add(this.tabAirInterface);
            this.tabPeldevia.Controls.Add(this.tabRegistry);
            this.tabPeldevia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPeldevia.ItemSize = new System.Drawing.Size(130, 20);
            this.tabPeldevia.Location = new System.Drawing.Point(0, 28);
            this.tabPeldevia.Name = "tabPeldevia";
            this.tabPeldevia.SelectedIndex = 0;
            this.tabPeldevia.Size = new System.Drawing.Size(958, 433);
            this.tabPeldevia.TabIndex = 49;
            // 
            // tabTagInformation
            // 
            this.tabTagInformation.Controls.Add(this.ucRTagInformation1);
            this.tabTagInformation.Location = new System.Drawing.Point(4, 24);
            this.tabTagInformation.Name = "tabTagInformation";
            this.tabTagInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabTagInformation.Size = new System.Drawing.Size(950, 405);
            this.tabTagInformation.TabIndex = 0;
            this.tabTagInformation.Text = "TagInformation";
            this.tabTagInformation.UseVisualStyleBackColor = true;
            // 
            // ucRTagInformation1
            // 
            this.ucRTagInformation1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRTagInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRTagInformation1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRTagInformation1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRTagInformation1.Location = new System.Drawing.Point(3, 3);
            this.ucRTagInformation1.Name = "ucRTagInformation1";
            this.ucRTagInformation1.Size = new System.Drawing.Size(944, 399);
            this.ucRTagInformation1.TabIndex = 0;
            // 
            // tabTagQuick
            // 
            this.tabTagQuick.Controls.Add(this.ucRQuickTag1);
            this.tabTagQuick.Location = new System.Drawing.Point(4, 22);
            this.tabTagQuick.Name = "tabTagQuick";
            this.tabTagQuick.Padding = new System.Windows.Forms.Padding(3);
            this.tabTagQuick.Size = new System.Drawing.Size(192, 74);
            this.tabTagQuick.TabIndex = 6;
            this.tabTagQuick.Text = "Tag Quick";
            this.tabTagQuick.UseVisualStyleBackColor = true;
            // 
            // ucRQuickTag1
            // 
            this.ucRQuickTag1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRQuickTag1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRQuickTag1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRQuickTag1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRQuickTag1.Location = new System.Drawing.Point(3, 3);
            this.ucRQuickTag1.Name = "ucRQuickTag1";
            this.ucRQuickTag1.Size = new System.Drawing.Size(186, 68);
            this.ucRQuickTag1.TabIndex = 0;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Controls.Add(this.ucRBaseSettings1);
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 22);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseSettings.Size = new System.Drawing.Size(192, 74);
            this.tabBaseSettings.TabIndex = 3;
            this.tabBaseSettings.Text = "Base Settings";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // ucRBaseSettings1
            // 
            this.ucRBaseSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRBaseSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRBaseSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRBaseSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRBaseSettings1.Location = new System.Drawing.Point(3, 3);
            this.ucRBaseSettings1.Name = "ucRBaseSettings1";
            this.ucRBaseSettings1.Padding = new System.Windows.Forms.Padding(3);
            this.ucRBaseSettings1.Size = new System.Drawing.Size(186, 68);
            this.ucRBaseSettings1.TabIndex = 0;
            // 
            // tabCustomSettings
            // 
            this.tabCustomSettings.Controls.Add(this.ucRCustomSettings1);
            this.tabCustomSettings.Location = new System.Drawing.Point(4, 24);
            this.tabCustomSettings.Name = "tabCustomSettings";
            this.tabCustomSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomSettings.Size = new System.Drawing.Size(950, 405);
            this.tabCustomSettings.TabIndex = 7;
            this.tabCustomSettings.Text = "Custom Settings";
            this.tabCustomSettings.UseVisualStyleBackColor = true;
            // 
            // ucRCustomSettings1
            // 
            this.ucRCustomSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRCustomSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRCustomSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRCustomSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRCustomSettings1.Location = new System.Drawing.Point(3, 3);
            this.ucRCustomSettings1.Name = "ucRCustomSettings1";
            this.ucRCustomSettings1.Padding = new System.Windows.Forms.Padding(3);
            this.ucRCustomSettings1.Size = new System.Drawing.Size(944, 399);
            this.ucRCustomSettings1.TabIndex = 0;
            // 
            // tabSeniorSettings
            // 
            this.tabSeniorSettings.Controls.Add(this.ucRSeniorSettings1);
            this.tabSeniorSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSeniorSettings.Name = "tabSeniorSettings";
            this.tabSeniorSettings.Size = new System.Drawing.Size(192, 74);
            this.tabSeniorSettings.TabIndex = 5;
            this.tabSeniorSettings.Text = "Senior Settings";
            this.tabSeniorSettings.UseVisualStyleBackColor = true;
            // 
            // ucRSeniorSettings1
            // 
            this.ucRSeniorSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRSeniorSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRSeniorSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRSeniorSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRSeniorSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucRSeniorSettings1.Name = "ucRSeniorSettings1";
            this.ucRSeniorSettings1.Size = new System.Drawing.Size(192, 74);
            this.ucRSeniorSettings1.TabIndex = 0;
            // 
            // tabWifiSettings
            // 
            this.tabWifiSettings.Controls.Add(this.ucWifiSettings1);
            this.tabWifiSettings.Location = new System.Drawing.Point(4, 22);
            this.tabWifiSettings.Name = "tabWifiSettings";
            this.tabWifiSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabWifiSettings.Size = new System.Drawing.Size(192, 74);
            this.tabWifiSettings.TabIndex = 4;
            this.tabWifiSettings.Text = "Wifi Control";
            this.tabWifiSettings.UseVisualStyleBackColor = true;
            // 
            // ucWifiSettings1
            // 
            this.ucWifiSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucWifiSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWifiSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWifiSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucWifiSettings1.Location = new System.Drawing.Point(3, 3);
            this.ucWifiSettings1.Name = "ucWifiSettings1";
            this.ucWifiSettings1.Size = new System.Drawing.Size(186, 68);
            this.ucWifiSettings1.TabIndex = 0;
            // 
            // tabRegulatorySettings
            // 
            this.tabRegulatorySettings.Controls.Add(this.ucRRegulatorySettings1);
            this.tabRegulatorySettings.Location = new System.Drawing.Point(4, 22);
            this.tabRegulatorySettings.Name = "tabRegulatorySettings";
            this.tabRegulatorySettings.Size = new System.Drawing.Size(192, 74);
            this.tabRegulatorySettings.TabIndex = 8;
            this.tabRegulatorySettings.Text = "RegulatorySettings";
            this.tabRegulatorySettings.UseVisualStyleBackColor = true;
            // 
            // ucRRegulatorySettings1
            // 
            this.ucRRegulatorySettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRRegulatorySettings1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucRRegulatorySettings1.Location = new System.Drawing.Point(0, 0);
            this.ucRRegulatorySettings1.Name = "ucRRegulatorySettings1";
            this.ucRRegulatorySettings1.Size = new System.Drawing.Size(192, 74);
            this.ucRRegulatorySettings1.TabIndex = 0;
            // 
            // tabAirInterface
            // 
            this.tabAirInterface.Controls.Add(this.ucRAirInterface1);
            this.tabAirInterface.Location = new System.Drawing.Point(4, 22);
            this.tabAirInterface.Name = "tabAirInterface";
            this.tabAirInterface.Padding = new System.Windows.Forms.Padding(3);
            this.tabAirInterface.Size = new System.Drawing.Size(192, 74);
            this.tabAirInterface.TabIndex = 10;
            this.tabAirInterface.Text = "Air Interface";
            this.tabAirInterface.UseVisualStyleBackColor = true;
            // 
            // ucRAirInterface1
            // 
            this.ucRAirInterface1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRAirInterface1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucRAirInterface1.Location = new System.Drawing.Point(3, 3);
            this.ucRAirInterface1.Name = "ucRAirInterface1";
            this.ucRAirInterface1.Size = new System.Drawing.Size(186, 68);
            this.ucRAirInterface1.TabIndex = 0;
            // 
            // tabRegistry
            // 
            this.tabRegistry.Controls.Add(this.ucRRegistry1);
            this.tabRegistry.Location = new System.Drawing.Point(4, 22);
            this.tabRegistry.Name = "tabRegistry";
            this.tabRegistry.Size = new System.Drawing.Size(192, 74);
            this.tabRegistry.TabIndex = 9;
            this.tabRegistry.Text = "Registry";
            this.tabRegistry.UseVisualStyleBackColor = true;
            // 
            // ucRRegistry1
            // 
            this.ucRRegistry1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRRegistry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRRegistry1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRRegistry1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRRegistry1.Location = new System.Drawing.Point(0, 0);
            this.ucRRegistry1.Name = "ucRRegistry1";
            this.ucRRegistry1.Size = new System.Drawing.Size(192, 74);
            this.ucRRegistry1.TabIndex = 0;
            // 
            // ucPeldevia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabPeldevia);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucPeldevia";
            this.Size = new System.Drawing.Size(958, 461);
            this.Controls.SetChildIndex(this.tabPeldevia, 0);
            this.tabPeldevia.ResumeLayout(false);
            this.tabTagInformation.ResumeLayout(false);
            this.tabTagQuick.ResumeLayout(false);
            this.tabBaseSettings.ResumeLayout(false);
            this.tabCustomSettings.ResumeLayout(false);
            this.tabSeniorSettings.ResumeLayout(false);
            this.tabWifiSettings.ResumeLayout(false);
            this.tabRegulatorySettings.ResumeLayout(false);
            this.tabAirInterface.ResumeLayout(false);
            this.tabRegistry.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Each TabPage field pairs with one child control field; ParseRsp and PassOnKeys compare
        /// SelectedTab against the page fields to choose which child gets the data.
        /// </summary>
        private System.Windows.Forms.TabControl tabPeldevia;
        private System.Windows.Forms.TabPage tabTagInformation;
        private ucRTagInformation ucRTagInformation1;
        private System.Windows.Forms.TabPage tabBaseSettings;
        private ucRBaseSettings ucRBaseSettings1;
        private System.Windows.Forms.TabPage tabWifiSettings;
        private ucWifiSettings ucWifiSettings1;
        private System.Windows.Forms.TabPage tabSeniorSettings;
        private ucRSeniorSettings ucRSeniorSettings1;
        private System.Windows.Forms.TabPage tabTagQuick;
        private ucRQuickTag ucRQuickTag1;
        private System.Windows.Forms.TabPage tabCustomSettings;
        private ucRCustomSettings ucRCustomSettings1;
        private System.Windows.Forms.TabPage tabRegulatorySettings;
        private ucRRegulatorySettings ucRRegulatorySettings1;
        private System.Windows.Forms.TabPage tabRegistry;
        private ucRRegistry ucRRegistry1;
        private System.Windows.Forms.TabPage tabAirInterface;
        private ucRAirInterface ucRAirInterface1;

        #endregion
    }
}
