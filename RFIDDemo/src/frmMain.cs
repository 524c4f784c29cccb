/*
 * Main window that opens a serial, network or USB link to a reader, waits until the reader
 * answers, then docks a main page chosen by the reader's mode letter and feeds every parsed reply
 * to it. tsmiConnect_Click runs InitCommunication and InitRcp. The link's status event reaches
 * Instance_Connected, which starts the ThreadReadInfo worker, and that worker polls until the
 * reader answers and then calls InitReaderInterface. Replies pass through RxRspParsed to
 * __ParseRsp on the UI thread, which logs them and casts baseControl to the page type chosen for
 * that mode. The link, protocol object and connection flags live in shared statics, so each Init
 * step has an UnInit step that detaches handlers first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Net.NetworkInformation;
using System.IO;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Device.Reader.Passive;
using SOLRINIX.Device.Reader.Peldevia;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Device.Reader.Adpir;

using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.NetConfig;

using Valsanex;
using Valsanex.Demo;
using Valsanex.CustomControls;
using Valsanex.AuxiliaryClass;


namespace Valsanex
{
    public class frmMain : BaseForm
    {
        /// <summary>
        /// Port names found by InitPortName; GetNextPortName walks this array with mPortIndex when
        /// auto switch cycles through serial ports.
        /// </summary>
        private string[] mPortNameArray;

        private ToolTip ttpAttention;
        private StatusStrip statusBar;
        private ToolStripStatusLabel tsStatusPortOpen;
        private ToolStripStatusLabel tsStatusPort;
        private ToolStripStatusLabel tsStatusBr;
        private ToolStripStatusLabel tsFWVersion;
        private ToolStripStatusLabel tsStatusInfo;

        private MenuStrip mnuBar;
        private ToolStripMenuItem tsmiLanguage;
        private ToolStripMenuItem tsmiLngChn;
        private ToolStripMenuItem tsmiLngEng;
        private ToolStripMenuItem tsmiRCPLogging;
        private ToolStripMenuItem tsmiLogEnable;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiAboutMe;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem tsMenuItemClear;
        private ToolStripMenuItem tsMenuItemCopy;
        private ToolStripMenuItem tsMenuItemCopyAll;
        private ToolStripMenuItem tsmiMsg;
        private System.Windows.Forms.Timer tmrClock;
        private Panel pnlInformation;
        private ToolStripMenuItem tsmiLngTw;
        private Panel pnlComm;
        private GroupBox grbNet;
        private TextBox txtRemotePort;
        private Label lblRemotePort;
        private Label lblRemoteIP;
        private GroupBox grbSerial;
        private CheckBox chkSerialAuto;
        private Label lblBaudRate;
        private Label lblPortName;
        private ComboBox cmbBaudRate;
        private ComboBox cmbPortName;
        private GroupBox grbComm;
        private RadioButton rdbUsb;
        private RadioButton rdbSerial;
        private RadioButton rdbNet;
        private ToolStripMenuItem tsmiConnect;
        private GroupBox grbUsb;
        private Button btnPing;
        private ToolStripMenuItem tsmiVerTips;
        private ToolStripMenuItem tsmiTips;
        private ToolStripMenuItem tsmiUpdate;
        private ToolStripSeparator toolStripSeparator2;
        private RichTextBox rtxtAttendtion;
        private Button btnBroadcast;
        private ComboBox cmbUsbDeviceList;
        private Label lblUsbDeviceChoice;
        private Button btnSeverTcp;
        private Label lblHandshake;
        private ComboBox cmbHandshake;
        private SOLRINIX.Device.Reader.StatusListView statusListView1;
        private Panel pnlSerialSenior;
        private Panel pnlSerialBase;
        private ComboBox cmbStopBit;
        private Label lblStopBit;
        private ComboBox cmbDataBit;
        private Label lblDataBit;
        private ComboBox cmbParity;
        private Label lblParity;
        private Button btnReflash;
        private TextBox txtTest;
        private Button btnTest;
        private Button btnBroadcast2;
        private ComboBox cmbRemoteIP;
        private Button btnUdpTest;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Raised from WndProc when the position message arrives, after the base class has handled
        /// it, with empty event data.
        /// </summary>
        public event EventHandler PositionChanged;

        /// <summary>
        /// Toggled by the "OLDMM" key sequence. It decides whether a reader of mode "I" gets
        /// ucIMainPage or the shared UcMainPage, both on PeldeviaRcp. InitReaderInterface
        /// and __ParseRsp must read it the same way, because __ParseRsp casts baseControl to the
        /// type chosen here.
        /// </summary>
        private bool oldMMMainPageFlag = false;
        /// <summary>
        /// The docked main page for the connected reader, or null while none is shown.
        /// InitReaderInterface creates one only when this is null, and UnloadReaderInterface
        /// disposes and clears it on disconnect, so the page type stays fixed for one connection.
        /// </summary>
        private BaseControl baseControl = null;
        /// <summary>
        /// Set true by UnInitCommunication and false by InitCommunication. ThreadReadInfo checks it
        /// after every third failed poll, so its retry loop ends once the link is being torn down.
        /// </summary>
        private bool m_bStopComm = false;
        /// <summary>
        /// True once the reader has answered a poll on the current link. It ends the ThreadReadInfo
        /// loop, turns the status bar green in tmrClock_Tick and shows the logging menu;
        /// Instance_Connected clears it on each disconnect status.
        /// </summary>
        private bool m_bAlive = false;
        /// <summary>
        /// The single poll worker; StartReadInfo starts a new one only when none is alive.
        /// </summary>
        private Thread monThread = null;
        /// <summary>
        /// True only while ADCommand.ADRcp holds an object that InitRcp attached and subscribed.
        /// UnInitRcp checks it, so it detaches handlers from and disposes only an object this form
        /// set up.
        /// </summary>
        private bool cAddNewRcp = false;
        /// <summary>
        /// Raised by ShowCommType while it checks radio buttons itself, so rdbCheckedChanged
        /// ignores those programmatic changes instead of writing the setting back and calling
        /// ShowCommType again.
        /// </summary>
        private bool mChangeCommFlag = false;
       
        public frmMain()
        {
            // Runs before InitializeComponent, so any update files are in place before the window
            // and its resources are built.
            VersionBase.CopyUpdateFiles();

            InitializeComponent();
            AppInitialze();
        }

        public void AppInitialze()
        {
            AppInitialzeResource.LoadEmbeddedResource();
            AppInitialzeBase.LoadApplication();
            // The background image is optional; without the file the panel keeps its plain look.
            string path = Application.StartupPath + "\\Image\\background.png";
            if (File.Exists(path))
            {
                pnlInformation.BackgroundImage = Image.FromFile(path);
            }
            // Reading Handle forces the window handle to exist; the registration then sends
            // device-change messages to this window, where WndProc handles them.
            UsbNotification.RegisterUsbDeviceNotification(Handle);
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so each message gets its normal processing before the
            // extra checks below.
            base.WndProc(ref m);
            if (m.Msg == 0x0046)
            {
                if (PositionChanged != null) PositionChanged(this, EventArgs.Empty);
            }
            if (m.Msg == 0x0219)
            {
                switch ((int)(IntPtr)m.WParam)
                {
                    // Both codes trigger the same rescan. The work is posted with BeginInvoke, so
                    // it runs after this message returns; it then waits 200 ms on the UI thread
                    // and lists devices only in USB mode while no reader is connected, so a live
                    // link keeps its selected device.
                    case 0x8000:
                    case 0x8004:
                        {
                            // WM_DEVICECHANGE:这个消息在硬件的配置发生改变的时候发出,如：插入了U盘；
                            try
                            {
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    Thread.Sleep(200);
                                    if (SOLRINIX.Initializer.IniSettings.Communication == CommType.USB && !ADCommand.IsConnectSio)
                                    {
                                        CheckUsbDebice();
                                    }
                                }));
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.ToString());
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The menu bar takes its letters (CONNECT(&amp;C) ...) only with Alt held or while it is active, as on
        /// .NET Framework; Mono's ToolStrip takes them bare, so a key word's c, l or h would cut the link.
        /// </summary>
        private class AltMenuStrip : MenuStrip
        {
            /// <summary>
            /// True between menu activation and deactivation; only then does ProcessMnemonic accept
            /// a bare letter.
            /// </summary>
            private bool mActive;

            protected override void OnMenuActivate(EventArgs e) { mActive = true; base.OnMenuActivate(e); }

            protected override void OnMenuDeactivate(EventArgs e) { mActive = false; base.OnMenuDeactivate(e); }

            protected override bool ProcessMnemonic(char charCode)
            {
                return (mActive || (ModifierKeys & Keys.Alt) == Keys.Alt) && base.ProcessMnemonic(charCode);
            }
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            // Settings load before base.ControlLoad, so the base class and the language menu built
            // next see the saved communication, language and reader values.
            IniSettings.LoadCommunication();
            IniSettings.LoadLanguage();
            IniSettings.LoadReader();
            base.ControlLoad(sender, e);
            InitLanguageMenu();
            LoadLanguage((int)IniSettings.AppsLanguage);
            // With one configured language or none, the count is set to 1, language 0 is forced
            // and the menu is hidden, so such a setup always shows language 0 with no way to
            // switch.
            if (IniSettings.LngCount <= 1) 
            {
                IniSettings.LngCount = 1;
                LoadLanguage(0);
                tsmiLanguage.Visible = false;
            }
            Show();
            LoadCommunication();
            InitPortName();
            // The form is shown before the link panel is filled; LocalTest then only starts the
            // background update check through TestUpdate.
            LocalTest();
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] cnhead = { "CONNECT", "DISCONNECT", "RCP LOGGING", "Enable", "HELP", "Display Realtime Message", "Tip of Startup", "Check for Update", "Have New Version..." };
                string[] enhead = { "联机", "断开", "通信日志", "使用", "帮助", "实时信息显示", "提示信息", "检查更新", "存在新版本..." };
                string[] tohead = { "連線", "斷線", "通訊日誌", "使用", "幫助", "即時資料顯示", "提示信息", "檢查更新", "存在新版本..." };

                // The three arrays must keep the same order and length; the returned strings
                // follow that order, and the index walk below depends on it.
                string[] strCont = IniSettings.LoadLanguage("main", cnhead, enhead, tohead);
                int index = 0;
                // Entries 0 and 1 are the connect and disconnect captions. Connected, index skips
                // 0 and uses 1; disconnected, it uses 0 and then skips 1. Either way index is 2
                // when the logging caption is read, so every later entry lines up.
                if (ADCommand.IsConnectSio)
                {
                    index += 1;
                    tsmiConnect.Text = strCont[index++] + "(&C)";
                }
                else
                {
                    tsmiConnect.Text = strCont[index++] + "(&C)";
                    index += 1;
                }
                tsmiRCPLogging.Text = strCont[index++] + "(&L)";
                tsmiLogEnable.Text = strCont[index++] + "(&E)";
                // Help visibility depends on the AppsLogo setting; for other values this hides the
                // menu on each language change, and nothing here shows it again.
                if (IniSettings.AppsLogo != 234) tsmiHelp.Visible = false;
                tsmiHelp.Text = strCont[index++] + "(&H)";
                tsmiMsg.Text = strCont[index++];
                tsmiTips.Text = strCont[index++] + "(&T)";
                tsmiUpdate.Text = strCont[index++] + "(&U)";
                // The caption is followed by "v" and the newVersion string that TestUpdate filled;
                // before a check finds a version it is empty.
                tsmiVerTips.Text = strCont[index++] + "v" + newVersion;
                tsmiAboutMe.Text = IniSettings.GetLanguageString("About ", "关于 ") + IniSettings.AppsName + "(&A)";
                // Title pieces: app name, then the demo version unless APPsVersionHide is above 0,
                // then the company when one is set. The device type and version are appended only
                // while connected, so the title changes each time this runs after a connect or
                // disconnect.
                Text = IniSettings.AppsName + (IniSettings.APPsVersionHide > 0 ? "" : " - [" + IniSettings.GetLanguageString("Demo Version:V", "演示版本:V") + ADSystem.AssemblyVersion + "]") + (IniSettings.AppsCompany.Length > 0 ? " - " + IniSettings.AppsCompany : "");
                // 根据通讯地址和类型显示标题
                if (ADCommand.IsConnectSio) Text = Text + " - [" + IniSettings.GetLanguageString("Device Type:", "设备类型:") + ADCommand.DeviceString + " - " + IniSettings.GetLanguageString("Device Version:", "设备版本:") + ADCommand.DeviceVersion + "]";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Each key is added to the key-word buffer first, so ChangeTitle and the KeyContains
            // checks below see a word the moment its last letter is typed.
            IniSettings.KeyInput(e.KeyCode);
            ChangeTitle();
            switch (e.KeyCode)
            {
                // Escape returns before the page or any key word sees it; every other key, F5
                // included, reaches the docked page.
                case Keys.Escape:
                    return;
                case Keys.F5:
                    btnReflash_Click(btnReflash, e);
                    break;
            }
            if (baseControl != null) baseControl.PassOnKeys(sender, e);
            // A buffer holding OPENTEST also holds TEST, so typing it opens the test form and also
            // shows the hidden test buttons.
            if (IniSettings.KeyContains("OPENTEST"))
            {
                new frmTest().ShowDialog();
            }
            if (IniSettings.KeyContains("TEST"))
            {
                btnSeverTcp.Visible = true;
                btnUdpTest.Visible = true;
                txtTest.Visible = true;
                btnTest.Visible = true;
            }
            if (IniSettings.KeyContains("PASSWORD"))
            {
            }
            if (IniSettings.KeyContains("PARITY"))
            {
                pnlSerialSenior.Visible = true;
            }
            if (IniSettings.KeyContains("APPSETTINGS"))
            {
                new SOLRINIX.Bases.Controls.frmAppSettings().ShowDialog();
            }
            // Each time OLDMM is typed the flag flips; it only picks the page class the next time
            // InitReaderInterface creates a page for mode "I".
            if (IniSettings.KeyContains("OLDMM"))
            {
                oldMMMainPageFlag = !oldMMMainPageFlag;
            }
            if (IniSettings.KeyContains("ASDFG"))
            {
                // The debug and registry tools open only on a live link and only from firmware
                // version numbers 127 and 128 up.
                if (ADCommand.IsConnectSio && ADCommand.DeviceVersionNumber >= 127)
                {
                    new Valsanex.CustomControls.frmDebug().ShowDialog();
                }
            }
            if (IniSettings.KeyContains("READERFUN"))
            {
                if (ADCommand.IsConnectSio && ADCommand.DeviceVersionNumber >= 128)
                {
                    new Valsanex.CustomControls.frmADRegistry().ShowDialog();
                }
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Teardown order: mark VersionBase as exiting, close the broadcast listener, stop
                // the poll state, close the log, then disconnect through the menu handler so its
                // own teardown runs, and finally close every other form.
                VersionBase.Exit = true;
                CloseBroadcast();
                StopReadInfo();
                ADSio.LogClose();
                if (ADCommand.IsConnectSio)
                {
                    tsmiConnect_Click(tsmiConnect, new EventArgs());
                }
                FormBase.CloseAll();
                Dispose();
                Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh only re-reads link settings and the USB list while disconnected, so the
                // parameters of an open link are never changed under it.
                if (!ADCommand.IsConnectSio)
                {
                    LoadCommunication();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        #region 语言设置
        private void LoadLanguage(int language)
        {
            IniSettings.Language = language;
            // Each item's Tag holds its language number from InitLanguageMenu; only the item whose
            // Tag equals the chosen language ends up checked.
            foreach (ToolStripMenuItem tsLang in tsmiLanguage.DropDownItems)
            {
                tsLang.Checked = false;
                if (Convert.ToInt32(tsLang.Tag) == language)
                {
                    tsLang.Checked = true;
                }
            } 
            // After the setting changes, each text owner is refreshed in turn: menus and title,
            // the link panel, the notes box, the docked page if any, and the status list.
            ChangeLanguage();
            CommLanguage();
            AppInitialzeResource.InitConsiderations(ref rtxtAttendtion);
            if (baseControl != null) baseControl.ChangeLanguage();
            statusListView1.ChangeLanguage();
        }

        private void InitLanguageMenu()
        {
            // LngShow is a comma list of language numbers; for example "0,1" builds two items
            // tagged 0 and 1. An entry that is not a number makes Convert.ToInt32 throw.
            string[] strText = IniSettings.LngShow.Split(',');
            // Clearing first removes the three designer items, so only configured languages remain
            // and each one is handled by ToolStripMenuItem_Click.
            tsmiLanguage.DropDownItems.Clear();
            foreach (string s in strText)
            {
                int i = Convert.ToInt32(s);
                string t = IniSettings.GetLanguageName(i);
                ToolStripMenuItem tsLang = new ToolStripMenuItem(t);
                tsLang.Tag = i;
                tsLang.Click += new System.EventHandler(ToolStripMenuItem_Click);
                tsmiLanguage.DropDownItems.Add(tsLang);
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadLanguage(Convert.ToInt32(((ToolStripMenuItem)sender).Tag));
        }

        /// <summary>
        /// Fixed handlers for the designer's English, Simplified and Traditional items; since
        /// InitLanguageMenu replaces those items at load, the generated items normally reach
        /// LoadLanguage through their Tag instead.
        /// </summary>
        private void tsmiLngEng_Click(object sender, EventArgs e)
        {
            LoadLanguage(0);
        }

        private void tsmiLngChn_Click(object sender, EventArgs e)
        {
            LoadLanguage(1);
        }

        private void tsmiLngTw_Click(object sender, EventArgs e)
        {
            LoadLanguage(2);
        }
        #endregion

        private void tsmiMsg_Click(object sender, EventArgs e)
        {
            // The menu check, the list's status flag and its visibility are kept equal; the
            // designer starts all three on.
            tsmiMsg.Checked = !tsmiMsg.Checked;
            statusListView1.IsShowStatus = tsmiMsg.Checked;
            statusListView1.Visible = tsmiMsg.Checked;
        }

        private void tsmiTips_Click(object sender, EventArgs e)
        {
            new frmTips().ShowDialog();
        }

        private void tsmiUpdate_Click(object sender, EventArgs e)
        {
            // Posted so the menu closes before the check; TestUpdate then posts its own work back
            // to the UI thread again.
            BeginInvoke((MethodInvoker)(() =>
                {
                    Application.DoEvents();
                    TestUpdate();
                }));
        }

        private void tsmiVerTips_Click(object sender, EventArgs e)
        {
            VersionBase.UpdateVersion();
        }

        private void tsmiAboutMe_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }

        #region 系统功能
        private void tsmiLogEnable_Click(object sender, EventArgs e)
        {
            if (tsmiLogEnable.Checked)
            {
            }
            else
            {
            }
        }
        #endregion

        #region 读卡器操作

        private void StopReadInfo()
        {
            // False tells a running ThreadReadInfo to break after its next successful answer; the
            // status label is cleared as well.
            mReadInfoStop = false;
            ClearReaderInfo();
        }

        int mReadInfoCount = 0;
        private void ClearReaderInfo()
        {
            mReadInfoCount = 0;
            // Called from both the poll worker and the UI thread, so the label is set directly or
            // through a blocking Invoke.
            if (!InvokeRequired)
            {
                tsStatusInfo.Text = "";
            }
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    tsStatusInfo.Text = "";
                }));
            }
        }

        private bool mReadInfoStop = true;
        private void StartReadInfo()
        {
            ClearReaderInfo();
            // True lets the worker keep looping; a new worker starts only if none is alive, so
            // repeated CONNECTED events never run two polls at once.
            mReadInfoStop = true;
            if (monThread == null || !monThread.IsAlive)
            {
                monThread = new Thread(new ThreadStart(ThreadReadInfo));
                monThread.Start();
            }
        }

        private void ThreadReadInfo()
        {
            // Loops while the link is open and the reader has not answered. Each round sends one
            // poll command, then waits about 200 ms in ten 20 ms steps before checking whether the
            // protocol object reports a connection.
            while (!m_bAlive && ADCommand.IsConnectSio)
            {
                statusListView1.SetStatusMsg(IniSettings.GetLanguageString("CONNECT: not connect reader,connecting...", "联机: 未连接读卡器,正在连接..."));
                // This loop runs on a worker, which pumps no window messages: under Mono a worker's
                // DoEvents takes the X events that the window waits for, and the window hangs.
                if (!InvokeRequired) Application.DoEvents();
                Thread.Sleep(10);
                if (!ADCommand.Command((byte)0x7C, 0xFFFF, (byte)0x82, (byte)0x32, null))
                {
                }
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(20);
                    if (!InvokeRequired) Application.DoEvents();
                }
                if (ADCommand.ADRcp != null && ADCommand.ADRcp.IsConnect)
                {
                    m_bAlive = true;
                }
                else
                {
                    // Three failed rounds in a row (count above 2) reset the count; the loop then
                    // exits if the link is being closed, or, with auto switch on, moves to the
                    // next baud rate or port. Example: rounds 1 and 2 only count, round 3
                    // switches, so each setting gets roughly 0.6 s.
                    mReadInfoCount++;
                    if (mReadInfoCount > 2) 
                    {
                        mReadInfoCount = 0;
                        if (m_bStopComm) break;
                        if (chkSerialAuto.Checked) SwitchPortAndBaud();
                    }
                    continue;                    
                }
                // After an answer the page is built on the UI thread through InitReaderInterface,
                // and the loop ends at its next check because m_bAlive is now true.
                mReadInfoCount = 0;
                InitReaderInterface();
                // This runs on the worker thread, so the label is set on the UI thread.
                BeginInvoke(new MethodInvoker(() =>
                {
                    tsStatusInfo.Text = "  Ready..";
                }));
                if (mReadInfoStop == false) break;
            }
        }

        private void InitReaderInterface()
        {
            // Posted to the UI thread, so the worker goes on at once and the page is built later
            // in message order.
            BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    statusListView1.SetStatusMsg(IniSettings.GetLanguageString("CONNECT: Connected.", "联机: 已经连接读卡器."));
                    // The mode was copied from the temporary PassiveRcp set up in tsmiConnect_Click.
                    // InitRcp carries it into the new object.
                    switch (ADCommand.ADRcp.Mode)
                    {
                        // Mode "A" uses ActiveRcp; its page class depends on CheckDeviceType("W"),
                        // and __ParseRsp repeats the same test to choose its cast.
                        case "A":
                            {
                                InitRcp(new ActiveRcp());
                                if (baseControl == null)
                                {
                                    if (ADCommand.CheckDeviceType("W"))
                                    {
                                        baseControl = new ucAMainPage2();
                                    }
                                    else
                                    {
                                        baseControl = new ucAMainPage();
                                    }
                                }
                                if (baseControl != null)
                                {
                                    baseControl.Parent = pnlInformation; baseControl.Dock = DockStyle.Fill;
                                    baseControl.Visible = true;
                                }

                            }
                            break;
                        case "P":
                            {
                                InitRcp(new PassiveRcp());
                                if (baseControl == null)
                                {
                                    baseControl = new ucPMainPage();
                                }
                                if (baseControl != null)
                                {
                                    baseControl.Parent = pnlInformation; baseControl.Dock = DockStyle.Fill;
                                    baseControl.Visible = true;
                                }
                            }
                            break;
                        case "R":
                            {
                                InitRcp(new PeldeviaRcp());
                                if (baseControl == null)
                                {
                                    baseControl = new ucRMainPage();
                                }
                                if (baseControl != null)
                                {
                                    baseControl.Parent = pnlInformation; baseControl.Dock = DockStyle.Fill;
                                    baseControl.Visible = true;
                                }
                            }
                            break;
                        // Modes M, Q, H and F share PeldeviaRcp and UcMainPage.
                        case "M":
                        case "Q":
                        case "H":
                        case "F":
                            {
                                InitRcp(new PeldeviaRcp());
                                if (baseControl == null)
                                {
                                    baseControl = new UcMainPage();
                                }
                                if (baseControl != null)
                                {
                                    baseControl.Parent = pnlInformation; baseControl.Dock = DockStyle.Fill;
                                    baseControl.Visible = true;
                                }

                            }
                            break;
                        // Mode "I" uses PeldeviaRcp either way; only the page class follows
                        // oldMMMainPageFlag.
                        case "I":
                            {
                                if (oldMMMainPageFlag)
                                {
                                    InitRcp(new PeldeviaRcp());
                                    if (baseControl == null)
                                    {
                                        baseControl = new ucIMainPage();
                                    }
                                    if (baseControl != null)
                                    {
                                        baseControl.Parent = pnlInformation; baseControl.Dock = DockStyle.Fill;
                                        baseControl.Visible = true;
                                    }
                                }
                                else
                                {
                                    InitRcp(new PeldeviaRcp());
                                    if (baseControl == null)
                                    {
                                        baseControl = new UcMainPage();
                                    }
                                    if (baseControl != null)
                                    {
                                        baseControl.Parent = pnlInformation; baseControl.Dock = DockStyle.Fill;
                                        baseControl.Visible = true;
                                    }
                                }
                            }
                            break;
                    }
                    // ResetOperation(0) runs after every connect, on new and reused pages alike.
                    if (baseControl != null)
                    {
                        baseControl.ResetOperation(0);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }));
        }

        private void UnloadReaderInterface()
        {
            if (baseControl != null)
            {
                // The page is stopped before it is hidden and disposed, then cleared, so the next
                // connect builds a fresh one.
                baseControl.Stop();
                baseControl.Visible = false;
                baseControl.Dispose();
                baseControl = null;
            }
        }
        #endregion

        #region 读卡器通讯

        /// <summary>
        /// 初始化端口
        /// </summary>
        private void InitCommunication()
        {
            // Any earlier link is closed and unsubscribed first. The saved link type picks the
            // class; any type other than NET or USB falls to the serial class, which takes the
            // saved parity and handshake indexes.
            UnInitCommunication();
            switch (IniSettings.Communication)
            {
                case CommType.NET:
                    ADCommand.ADSio = new ADNet();
                    break;
                case CommType.USB:
                    ADCommand.ADSio = new ADUsb();
                    break;
                default:
                    ADCommand.ADSio = new ADCom(IniSettings.Parity, IniSettings.Handshake);//SCOM
                    break;
            }
            // Status events from the new link reach Instance_Connected; m_bStopComm is cleared
            // last because UnInitCommunication just set it.
            ADCommand.ADSio.StatusConnected += Instance_Connected;
            m_bStopComm = false;
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        private void UnInitCommunication()
        {
            // Set first, so a poll worker still running sees the stop before the link is released.
            m_bStopComm = true;
            if (ADCommand.ADSio != null)
            {
                if (ADCommand.ADSio.bConnected)
                {
                    ADCommand.ADSio.DisConnect();
                }
                ADCommand.ADSio.Dispose();
                ADCommand.ADSio.StatusConnected -= Instance_Connected;
                ADCommand.ADSio = null;
            }
        }

        private void Instance_Connected(object sender, StatusEventArgs e)
        {
            try
            {
                // Invoke runs the body on the UI thread and blocks the raising thread until it
                // finishes; every status re-enables the connect menu.
                Invoke(new MethodInvoker(() =>
                {
                    tsmiConnect.Enabled = true;
                    switch (e.Status)
                    {
                        case StatusType.CONNECTED:
                            if (IniSettings.Communication == CommType.USB)
                            {
                                try
                                {
                                    // For USB the message carries a version number. Example: 291
                                    // (0x123) gives 291/256 = 1, (291/16)%16 = 2 and 291%16 = 3,
                                    // shown as "V1.23"; a message that is not a number leaves the
                                    // label empty.
                                    int rdVerNum = Convert.ToInt32(e.Msg);
                                    tsStatusBr.Text = "V" + (rdVerNum / 256).ToString() + "." + ((rdVerNum / 16) % 16).ToString() + (rdVerNum % 16).ToString();
                                }
                                catch
                                {
                                    tsStatusBr.Text = "";
                                }
                            }
                            // CONNECTED only starts the poll worker; the page appears once the
                            // reader answers.
                            StartReadInfo();
                            break;
                        case StatusType.DISCONNECTED_ERROR:
                            if (IniSettings.Communication == CommType.SCOM)
                            {
                                statusListView1.SetStatusMsg(IniSettings.GetLanguageString("SerialPort error,Please your pc serial port.", "串口错误,请检查你电脑串口.") + e.Msg);
                            }
                            else if (IniSettings.Communication == CommType.USB)
                            {
                                statusListView1.SetStatusMsg(IniSettings.GetLanguageString("USB error.", "USB错误,刷新或者检查是否插入USB设备.") + e.Msg);
                            }
                            else
                            {
                                statusListView1.SetStatusMsg(IniSettings.GetLanguageString("NET error,Check if the IP or port is correct, if it is occupied, and if the card reader is set to server mode.", "NET错误,检查IP或端口是否正确,是否被占用,是否设置读卡器为服务器模式.") + e.Msg);
                            }
                            break;
                        case StatusType.DISCONNECTED:
                            statusListView1.SetStatusMsg(IniSettings.GetLanguageString("CONNECT: DisConnected.", "联机: 已经断开读卡器."));
                            break;
                        case StatusType.DISCONNECTED_ERROMSG:
                            statusListView1.SetStatusMsg(IniSettings.GetLanguageString("Error communication to disconnect...   ", "异常通讯断开连接... ") + "(" + ADCommand.ADSio.ToString() + ")");
                            break;
                        case StatusType.CONNECTING:
                            statusListView1.SetStatusMsg(IniSettings.GetLanguageString("CONNECT: not connect reader,connecting...", "联机: 未连接读卡器,正在连接..."));
                            break;
                        case StatusType.OPENED:
                            statusListView1.SetStatusMsg(IniSettings.GetLanguageString("CONNECT: Connected.", "联机: 已经连接读卡器."));
                            break;
                    }

                    // Each of the three disconnect statuses clears m_bAlive, shows the link panel
                    // again, removes the page and closes every other open form.
                    if (e.Status == StatusType.DISCONNECTED || e.Status == StatusType.DISCONNECTED_ERROMSG || e.Status == StatusType.DISCONNECTED_ERROR)
                    {
                        m_bAlive = false;
                        pnlComm.Visible = true;
                        UnloadReaderInterface();
                        FormBase.CloseAll();
                    }
                    // Captions and title are refreshed after every status, so the connect item and
                    // title follow IsConnectSio.
                    ChangeLanguage();
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void InitRcp(ADRcp rcp)
        {
            // Defaults used when no protocol object exists yet. Otherwise the old object's class,
            // type, mode, version, address, demo level and 32-byte action parameters carry over,
            // so replacing the temporary PassiveRcp with the mode's class keeps what the reader
            // reported.
            string oldType = "X";
            string oldMode = "X";
            string oldClass = "xx";
            string oldVersion = "V0.00";
            int oldAddress = 0xFFFF;
            int oldDemo = 2000;
            byte[] oldParam = new byte[32];

            if (ADCommand.ADRcp != null)
            {
                oldClass = ADCommand.ADRcp.Class;
                oldType = ADCommand.ADRcp.Type;
                oldMode = ADCommand.ADRcp.Mode;
                oldVersion = ADCommand.DeviceVersion;
                oldAddress = ADCommand.DeviceAddress;
                oldDemo = ADCommand.ADRcp.LevelDemoVer;
                oldParam = ADCommand.ADRcp.ActionParam.GetBytes();
            }
            // The old object is released only after its values are read.
            UnInitRcp();
            ADCommand.ADRcp = rcp;
            // Three handlers are attached here and UnInitRcp removes the same three; the new
            // object shares the current link.
            ADCommand.ADRcp.RcpLogEventReceived += RcpLogEventReceived;
            ADCommand.AddRxRspParsed(RxRspParsed);
            ADCommand.ADRcp.TxRspParsed += TxRspParsed;
            ADCommand.ADRcp.Sio = ADCommand.ADSio;
            ADCommand.ADRcp.Class = oldClass;
            ADCommand.ADRcp.Type = oldType;
            ADCommand.ADRcp.Mode = oldMode;
            ADCommand.ADRcp.Version = oldVersion;
            ADCommand.ADRcp.Address = oldAddress;
            ADCommand.ADRcp.LevelDemoVer = oldDemo;
            ADCommand.ADRcp.ActionParam.SetBytes(oldParam);
            // Marks the object as attached by this form, so UnInitRcp may release it.
            cAddNewRcp = true;
            ChangeLanguage();            
        }

        private void UnInitRcp()
        {
            if (cAddNewRcp)
            {
                ADCommand.ADRcp.RcpLogEventReceived -= RcpLogEventReceived;
                ADCommand.DelRxRspParsed(RxRspParsed);
                ADCommand.ADRcp.TxRspParsed -= TxRspParsed;
                ADCommand.ADRcp.Dispose();
                ADCommand.ADRcp = null;
                cAddNewRcp = false;
            }
        }

        /// <summary>
        /// State for CheckReadSpeeding: replies counted since the window start, whether fast mode
        /// is on, and when the window started.
        /// </summary>
        private int m_ReadSpeedingCount = 0;
        private bool m_ReadSpeedingFlag = false;
        private DateTime m_ReadSpeedingStart = DateTime.Now;

        /// <summary>        
        /// 检查是否开启超快速显示方式
        /// </summary>        
        /// <returns></returns>
        private bool CheckReadSpeeding()
        {
            // Each call adds one to the count. When the seconds part of the time since the window
            // start reaches 2, the window restarts and fast mode turns off. Once the count has
            // passed 40, a millisecond part under 500 turns fast mode on and restarts the window.
            // Example: 42 replies arriving 300 ms after the window start switch it on, and
            // __ParseRsp then stops logging such replies until the next reset.
            if (DateTime.Now.Subtract(m_ReadSpeedingStart).Seconds >= 2)
            {
                m_ReadSpeedingStart = DateTime.Now;
                m_ReadSpeedingFlag = false;
                m_ReadSpeedingCount = 0;
            }
            if (m_ReadSpeedingCount++ > 40)
            {
                if (DateTime.Now.Subtract(m_ReadSpeedingStart).Milliseconds < 500)
                {
                    m_ReadSpeedingCount = 0;
                    m_ReadSpeedingFlag = true;
                    m_ReadSpeedingStart = DateTime.Now;
                }
            }
            return m_ReadSpeedingFlag;     
        }

        private void RcpLogEventReceived(object sender, MessageEventArgs e)
        {
            // Protocol log messages go straight to the status list.
            statusListView1.SetStatusMsg(e.Message);
        }

        private void TxRspParsed(object sender, ProtocolEventArg e)
        {
            // Sent packets are logged with 0 as the second argument, where __ParseRsp passes 1 for
            // received ones; codes 0xE0 and 0x84 are left out here as in __ParseRsp.
            ProtocolPacket packet = e.Protocol;
            if (packet.Code == 0xe0) return;
            if (packet.Code == 0x84) return;
            statusListView1.SetLog(e.Data ,0);
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Replies may arrive on another thread; they are parsed directly on the UI thread or
            // posted there, and a disposed form drops them. Exceptions are caught only on the
            // posted path.
            if (IsDisposed) return;
            if (!InvokeRequired)
            {
                __ParseRsp(e.Protocol);
            }
            else BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    __ParseRsp(e.Protocol);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }));
        }

        private void __ParseRsp(ProtocolPacket packet)
        {
            string strText;
            byte[] m_baEEPROM;
            switch (packet.Code)
            {
                case 0x82:
                    // A 0x82 reply with 34 bytes and 0 in the low seven bits of its type stores
                    // the current mode as the reader type and posts the follow-up 0xE0 command.
                    // Masking with 0x7F ignores the type's top bit.
                    if ((packet.Length == 34) && ((packet.Type & 0x7F) == 0x00))
                    {
                        strText = System.Text.Encoding.ASCII.GetString(packet.Payload, 0, (int)packet.Length);
                        IniSettings.ReaderType = ADCommand.ADRcp.Mode;
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                Application.DoEvents();
                                ADCommand.Command((byte)0xE0, (byte)0x32, new byte[] { 0x01, 0x15, 0x19, 0x94 });
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.ToString());
                            }
                        }));
                    }
                    break;

                case 0xe7:
                    statusListView1.SetStatusMsg(System.Text.Encoding.ASCII.GetString(packet.Payload, 0, (int)packet.Length));
                    break;
                case 0xe0:               // EEPROM 的初始配置            
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        m_baEEPROM = new byte[packet.Length];
                        Array.Copy(packet.Payload, m_baEEPROM, packet.Length);
                        break;
                    }
                    break;
            }
            // Type 2 or 5 replies are logged only while CheckReadSpeeding stays off; codes 0x84
            // and 0xE0 are never logged; all other replies are.
            if ((packet.Type & 0x7F) == 0x02 || (packet.Type & 0x7F) == 0x05)
            {
                if (!CheckReadSpeeding()) statusListView1.SetLog(packet.ToArray(), 1);
            }
            else if (packet.Code == 0x84) { }
            else if (packet.Code == 0xE0) { }
            else statusListView1.SetLog(packet.ToArray(), 1);
            // Each cast must match the page InitReaderInterface built for the same mode: for "A"
            // it repeats the "W" device check, for "I" it reads oldMMMainPageFlag. Modes not
            // listed get no dispatch, and "R" reads the first payload byte, so its replies need
            // one.
            switch (ADCommand.ADRcp.Mode)
            {
                case "R":
                    rDisplayStatusInfo(packet.Code, packet.Type, packet.Payload[0]);
                    if (baseControl != null) ((ucRMainPage)baseControl).ParseRsp(packet);
                    break;
                case "A":
                    aDisplayStatusInfo(packet.Code, packet.Type, packet.Length);
                    if (ADCommand.CheckDeviceType("W"))
                    {
                        if (baseControl != null) ((ucAMainPage2)baseControl).ParseRsp(packet);
                    }
                    else
                    {
                        if (baseControl != null) ((ucAMainPage)baseControl).ParseRsp(packet);
                    }
                    break;
                case "P":
                    pDisplayStatusInfo(packet.Code, packet.Type, packet.Length);
                    if (baseControl != null) ((ucPMainPage)baseControl).ParseRsp(packet);
                    break;
                case "M":
                case "Q":
                case "H":
                case "F":
                    if (baseControl != null) ((UcMainPage)baseControl).ParseRsp(packet);
                    break;
                case "I":
                    if (oldMMMainPageFlag)
                    {
                        if (baseControl != null) ((ucIMainPage)baseControl).ParseRsp(packet);
                    }
                    else
                    {
                        if (baseControl != null) ((UcMainPage)baseControl).ParseRsp(packet);
                    }
                    break;
            }
        }

        //读卡器返回的信息，在状态栏显示
        private void pDisplayStatusInfo(byte code, byte type, byte len)
        {
            // Types 0x00, 0x02, 0x05, 0x21 and 0x32 count as success and show green, others red.
            // The code picks the action word; an unknown code leaves it empty. Example: code 0x10
            // with type 0x00 shows "Action EPC Identify Success ", type 0x01 shows "Action EPC
            // Identify Fail " in red.
            bool flag = ((type == 0x21 || type == 0x00) || type == 0x02 || type == 0x05) || type == 0x32;
            string num = flag ? IniSettings.GetLanguageString("Success ", "成功 ") : IniSettings.GetLanguageString("Fail ", "失败 ");
            bool flag2 = len > 0;
            string text = IniSettings.GetLanguageString("Action ", "操作 ");
            string act = "";
            switch (code)
            {
                case 0x82:
                    {
                        // For 0x82 a non-empty payload reads as the information reply and an empty
                        // one as the address reply.
                        act = flag2 ? IniSettings.GetLanguageString("Information ", "基本信息 ") : IniSettings.GetLanguageString("Address ", "通讯地址 ");
                        break;
                    }
                case 0x01:
                    {
                        act = (IniSettings.GetLanguageString("ISO6B Identify ", "ISO6B 识别 "));
                        break;
                    }
                case 0x10:
                    {
                        act = (IniSettings.GetLanguageString("EPC Identify ", "EPC 识别 "));
                        break;
                    }
                case 0x81:
                    {
                        act = (IniSettings.GetLanguageString("BASE Parameters ", "基本参数 "));
                        break;
                    }
                case 0xb9:
                    {
                        act = (IniSettings.GetLanguageString("TCPIP Parameters ", "TCPIP参数 "));
                        break;
                    }
                case 0x31:
                    {
                        act = IniSettings.GetLanguageString("Output Type ", "输出参数 ");
                        break;
                    }
                case 0x11:
                    {
                        act = IniSettings.GetLanguageString("Mult EPC Identify ", "多卡识别 ");
                        break;
                    }
                case 0x02:
                    {
                        act = ("ISO6B ");
                        break;
                    }
                case 0x12:
                    {
                        act = ("EPC ");
                        break;
                    }
                case 0x30:
                    {
                        act = (IniSettings.GetLanguageString("Secret ", "加密操作 "));
                        break;
                    }
                case 0x8f:
                    {
                        act = (IniSettings.GetLanguageString("Soft reset ", "软重启 "));
                        break;
                    }
                case 0x8d:
                    {
                        act = (IniSettings.GetLanguageString("Init syris number ", "初始化SYRIS序号 "));
                        break;
                    }
                case 0xbb:
                    {
                        act = IniSettings.GetLanguageString("Remote IO ", "远程IO操作 ");
                        break;
                    }
                case 0x83:
                    {
                        act = (IniSettings.GetLanguageString("Time ", "设备时间 "));
                        break;
                    }
                case 0xe7:
                    {
                        // A nonzero type on 0xE7 shows its number and "Step" and still counts as
                        // success, so type 3 gives "Action WIFI Para 3 Step " in green.
                        if (type == 0x00)
                        {
                            num = (IniSettings.GetLanguageString("Success ", "成功 "));
                        }
                        else num = type + " " + IniSettings.GetLanguageString("Step ", "阶段 ");
                        flag = true;
                        act = (IniSettings.GetLanguageString("WIFI Para ", "WIFI参数... "));
                        break;
                    }
            }
            if (flag)
            {
                tsStatusInfo.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                tsStatusInfo.ForeColor = System.Drawing.Color.Red;
            }
            tsStatusInfo.Text = text + act + num;
            statusListView1.SetStatusMsg(text + act + num);
        }

        private void aDisplayStatusInfo(byte code, byte type, byte len)
        {
            // Only types 0x00, 0x21 and 0x32 count as success here, and only 0xE7 names an action,
            // so other codes show just "Action Success " or "Action Fail ".
            bool flag = type == 0x21 || type == 0x00 || type == 0x32;
            string num = flag ? IniSettings.GetLanguageString("Success ", "成功 ") : IniSettings.GetLanguageString("Fail ", "失败 ");
            bool flag2 = len > 0;
            string text = IniSettings.GetLanguageString("Action ", "操作 ");
            string act = "";
            if (code == 0xe7)
            {
                if (type == 0x00)
                {
                    num = (IniSettings.GetLanguageString("Success ", "成功 "));
                }
                else num = type + " " + IniSettings.GetLanguageString("Step ", "阶段 ");
                flag = true;
                act = (IniSettings.GetLanguageString("WIFI Para ", "WIFI参数... "));
            }

            if (flag)
            {
                tsStatusInfo.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                tsStatusInfo.ForeColor = System.Drawing.Color.Red;
            }
            tsStatusInfo.Text = text + act + num;
            statusListView1.SetStatusMsg(text + act + num);
        }

        private void rDisplayStatusInfo(byte cmd, byte type, byte Payload)
        {
            string textInfo = "";
            // Payload is the reply's first byte. Code 0x22 is ignored; codes outside the table
            // return without touching the status. For 0xFF or 0x36 with an unlisted byte the text
            // stays empty, so an empty line is written. Example: 0x36 with byte 0x1F shows "
            // Complete EPC Read ".
            if (cmd == 0x22) return;
            if (cmd == 0xFF)
            {
                switch (Payload)
                {
                    case 0x15:
                        textInfo = "  Fail No Tag";
                        break;
                    case 0x09:
                        textInfo = "  Fail Access Tag Memory";
                        break;
                }
            }
            else
            {
                switch (cmd)
                {
                    case 0x36:
                        switch (Payload)
                        {
                            case 0x00:
                                textInfo = "  Start EPC Read";
                                break;
                            case 0x1f:
                                textInfo = "  Complete EPC Read ";
                                break;
                        }
                        break;
                    case 0x28:
                        textInfo = "  Stop EPC Read";
                        break;
                    case 0x29:
                        textInfo = "  Success TAG Data Read ";
                        break;
                    case 0x46:
                        textInfo = "  Success TAG Data Write ";
                        break;
                    case 0x82:
                        textInfo = "  Success TAG Data Lock ";
                        break;
                    case 0xE6:
                        textInfo = "  Success Uart";
                        break;
                    case 0x65:
                        textInfo = "  Success Tag Data Kill ";
                        break;
                    case 0x03:
                        textInfo = "  Ready... ";
                        break;
                    case 0x52:
                        textInfo = "  Success ReadProtect ";
                        break;
                    case 0x53:
                        textInfo = "  Success Reset ReadProtect";
                        break;
                    case 0x54:
                        textInfo = "  Success Change EAS";
                        break;
                    case 0x55:
                        textInfo = "  Success EAS Alarm";
                        break;
                    case 0x56:
                        textInfo = "  Success Calibrate";
                        break;
                    case 0xE8:
                        textInfo = "  Success WIFI public parameters";
                        break;
                    case 0xE9:
                        textInfo = "  Success WIFI sta parameters";
                        break;
                    case 0xEA:
                        textInfo = "  Success WIFI ap parameters";
                        break;
                    default:
                        return;
                }
            }
            statusListView1.SetStatusMsg(textInfo);
            tsStatusInfo.Text = textInfo;
        }
        #endregion

        #region 读卡器通讯应用

        private void InitPortName()
        {
            // Keeps the index of the saved port, so auto switch starts from it; a saved port not
            // in the list starts at 0.
            mPortNameArray = SystemBase.GetPortNames();
            for (int i = 0; i < mPortNameArray.Length; i++)
            {
                if (IniSettings.PortName == mPortNameArray[i])
                {
                    mPortIndex = i;
                    return;
                }
            }
            mPortIndex = 0;
        }

        private string GetNextPortName()
        {
            // Advances and wraps. Example: with three ports and index 2 the index becomes 0 and
            // the first port is returned; an empty list returns "".
            if (mPortNameArray.Length == 0) return "";
            mPortIndex++;
            if (mPortIndex >= mPortNameArray.Length) mPortIndex = 0;
            return mPortNameArray[mPortIndex];
        }

        private int mPortIndex = 0;
        private void SwitchPortAndBaud()
        {
            if (!chkSerialAuto.Checked) return;
            // Only serial links switch. The body runs on the UI thread through Invoke, because the
            // poll worker calls this. The baud list steps first; past its last entry it wraps to
            // the first and the port advances. Example with five rates: 115200 at index 4 goes to
            // 9600 on the next port, so each port is tried at every rate before moving on.
            if (IniSettings.Communication == CommType.SCOM)
            {
                Invoke(new MethodInvoker(() =>
                {
                    ADCommand.ADSio.DisConnect();
                    if (cmbBaudRate.SelectedIndex >= cmbBaudRate.Items.Count - 1)
                    {
                        cmbBaudRate.SelectedIndex = 0;
                        IniSettings.PortName = GetNextPortName();
                        cmbPortName.Text = IniSettings.PortName.ToString();
                    }
                    else
                    {
                        cmbBaudRate.SelectedIndex += 1;
                    }
                    // The combo changes have already written port and baud rate through their
                    // handlers; LoadCommType refreshes the panel, and the same link object
                    // reconnects with the new host name and port.
                    LoadCommType(IniSettings.Communication);
                    ADCommand.ADSio.Connect(IniSettings.HostName,IniSettings.HostPort);
                }));
            }
        }

        public void CommLanguage()
        {
           try
           {
            #region 语言设定
            //通讯
            string[] cnHead = { "CHOOSE INTERFACE", "Serial Interface", "NET Interface", "USB Interface", "Serial Parameters", "NET Parameters", "USB Parameters", "PortName", "BaudRate", 
                                  "Auto Switch", "Device IP","Device Port","Ping","Search device","USB Device","Refresh"};
            string[] enHead = { "通讯参数配置",  "串口通讯(RS232/RS485)","网络通讯(TCP/WIFI)","USB通讯(虚拟键盘/编程模式)","串口通讯参数","网络通讯参数","USB通讯参数","串口选择","波特率",
                                  "自动切换","设备IP地址","设备IP端口","网络诊断","搜寻设备","USB 设备","刷新"}; 
            string[] toHead = { "通訊參數設定",  "串口通訊(RS232/RS485)","網絡通訊(TCP/WIFI)","USB通訊(虛擬鍵盤/編程模式)","串口通訊參數","網絡通訊參數","USB通訊參數", "串行埠選擇", "串行傳輸速率",
                                  "自動切換","設備IP地址","設備IP端口","網絡診斷","搜尋設備","USB 設備","刷新"};

            // Same order rule as ChangeLanguage: captions are read by position, so a new string
            // needs the same slot in all three arrays. A short array throws, and the empty catch
            // leaves the remaining captions unchanged.
            string[] Cont = IniSettings.LoadLanguage("sioconfig", cnHead, enHead, toHead );
            int index = 0;
            grbComm.Text = Cont[index++];
            rdbSerial.Text = Cont[index++];
            rdbNet.Text = Cont[index++];
            rdbUsb.Text = Cont[index++];
            // The three radio buttons share one 9-point bold font in the app's font family.
            rdbNet.Font = rdbUsb.Font = rdbSerial.Font = new Font(IniSettings.AppsFont.FontFamily, 9, FontStyle.Bold);
            grbSerial.Text = Cont[index++];
            grbNet.Text = Cont[index++];
            grbUsb.Text = Cont[index++];

            lblPortName.Text = Cont[index++];
            lblBaudRate.Text = Cont[index++];
            chkSerialAuto.Text = Cont[index++];
            lblRemoteIP.Text = Cont[index++];
            lblRemotePort.Text = Cont[index++];
            btnPing.Text = Cont[index++];
            btnBroadcast.Text = Cont[index++];
            lblUsbDeviceChoice.Text = Cont[index++];
            btnReflash.Text = Cont[index++] + "(F5)";
            #endregion
           }
           catch
           {

           }
        }

        private void ShowCommType()
        {
            // Inside the flag bracket the status labels show host name (or USB) and host port, the
            // chosen radio is checked and blue while the others turn black, and only the matching
            // parameter group stays visible.
            mChangeCommFlag = true;
            tsStatusPort.Text = (IniSettings.Communication != CommType.USB) ? IniSettings.HostName : "USB";
            tsStatusBr.Text = IniSettings.HostPort.ToString();
            rdbSerial.ForeColor = rdbNet.ForeColor = rdbUsb.ForeColor = Color.Black;
            switch (IniSettings.Communication)
            {
                case CommType.SCOM:
                    rdbSerial.Checked = true;
                    rdbSerial.ForeColor = Color.Blue;
                    break;
                case CommType.NET:
                    rdbNet.Checked = true;
                    rdbNet.ForeColor = Color.Blue;
                    break;
                case CommType.USB:
                    rdbUsb.Checked = true;
                    rdbUsb.ForeColor = Color.Blue;
                    tsStatusPort.Text = "USB";
                    break;
            }
            grbSerial.Visible = rdbSerial.Checked;
            grbNet.Visible = rdbNet.Checked;
            grbUsb.Visible = rdbUsb.Checked;
            mChangeCommFlag = false;
        }

        private void LoadCommType(CommType type)
        {
            // Stores the type, then redraws the link panel for it.
            IniSettings.Communication = type;
            ShowCommType();
        }

        private void CheckUsbDebiceHidInfo(ref ComboBox combo)
        {
            string path = IniSettings.USBDevPath;
            List<HidInfo> list = new List<HidInfo>();
            // DataSource is cleared before Items.Clear, since a bound list's items cannot be
            // changed directly.
            if (combo.Items.Count > 0)
            {
                combo.DataSource = null;
                combo.Items.Clear();
            }
            try
            {
                // Fills list with HID devices that match 0x04D8 and the other filters; false takes
                // the "not found" branch.
                if (ADUsb.GetHidDeviceList(ref list, 0x04D8, -1, ""))
                {
                    // The combo shows serial numbers and keeps device paths as values. The device
                    // whose path contains the saved USBDevPath is selected, else the first; each
                    // selection raises cmbUsbDeviceList_SelectedIndexChanged, which saves that
                    // path back to settings.
                    combo.DataSource = list;
                    combo.DisplayMember = "SerialNumber";
                    combo.ValueMember = "DevicePath";
                    string info = "";
                    if (combo.Items.Count > 0)
                    {
                        int index = -1;
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (list[i].DevicePath.Contains(path))
                            {
                                combo.SelectedIndex = i;
                                index = 1;
                                info += list[i].SerialNumber + Environment.NewLine;                                
                                break;
                            }
                        }
                        if (index <= 0) combo.SelectedIndex = 0;
                    }
                    statusListView1.SetStatusMsg(IniSettings.GetLanguageString("USB device arrived!", "发现USB设备!"));
                }
                else
                {
                    statusListView1.SetStatusMsg(IniSettings.GetLanguageString("No USB device found or removed,Press F5", "未发现USB设备或者已移除,请点击F5刷新"));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // A failed search in this mode sets USBSearchMode to 0 and restarts the
                // application, so the next run searches with CheckUsbDebiceDictionary.
                if (IniSettings.USBSearchMode > 0)
                {
                    IniSettings.USBSearchMode = 0;
                    Application.Restart();
                }
            }
        }

        private void CheckUsbDebiceDictionary(ref ComboBox combo)
        {
            string path = IniSettings.USBDevPath;
            List<DictionaryEntry> list = new List<DictionaryEntry>();
            if (combo.Items.Count > 0)
            {
                combo.DataSource = null;
                combo.Items.Clear();
            }
            // Entries show their key and keep the path as value. An empty saved path never
            // matches, so the first device is taken.
            if (ADUsb.GetHidDeviceList(ref list))
            {
                combo.DataSource = list;
                combo.DisplayMember = "Key";
                combo.ValueMember = "Value";
                if (combo.Items.Count > 0)
                {
                    int index = -1;
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (path.Length > 0 && list[i].Value.ToString().Contains(path))
                        {
                            combo.SelectedIndex = i;
                            index = 1;
                            break;
                        }
                    }
                    if (index <= 0) combo.SelectedIndex = 0;
                }
                statusListView1.SetStatusMsg(IniSettings.GetLanguageString("USB device arrived!", "发现USB设备!"));
            }
            else
            {
                statusListView1.SetStatusMsg(IniSettings.GetLanguageString("Have not USB device,Press F5", "未发现USB设备,请点击F5刷新"));
            }
        }

        private void CheckUsbDebice()
        {
            // USBSearchMode above 0 fills the list with HidInfo items, 0 with DictionaryEntry
            // items; the selection and tooltip handlers cast with the same test.
            if (IniSettings.USBSearchMode > 0)
            {
                CheckUsbDebiceHidInfo(ref cmbUsbDeviceList);
            }
            else
            {
                CheckUsbDebiceDictionary(ref cmbUsbDeviceList);
            }
        }

        private void LoadCommunication()
        {
            SystemBase.GetPortNames(ref cmbPortName);
            try
            {
                // Settings are pushed into the controls; an assignment that changes a selection
                // raises that control's handler, which writes the same value back. A stored index
                // out of range throws and skips the rest of this block.
                cmbPortName.Text = IniSettings.PortName;
                cmbBaudRate.Text = IniSettings.BaudRate.ToString();
                cmbDataBit.SelectedIndex = IniSettings.DataBit;
                cmbStopBit.SelectedIndex = IniSettings.StopBit;
                cmbParity.SelectedIndex = IniSettings.Parity;
                cmbHandshake.SelectedIndex = IniSettings.Handshake;
                cmbRemoteIP.Text = IniSettings.IP;
                txtRemotePort.Text = IniSettings.IPPort.ToString();
                // A nonzero parity shows the advanced serial panel even without the PARITY key
                // word.
                if (IniSettings.Parity != 0) pnlSerialSenior.Visible = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            LoadCommType(IniSettings.Communication);
            if (IniSettings.Communication == CommType.USB)
            {
                // The USB scan is posted, so it runs after loading finishes.
                BeginInvoke(new MethodInvoker(() =>
                {
                    CheckUsbDebice();
                }));
            }
        }

        private void rdbCheckedChanged(object sender, EventArgs e)
        {
            // A change raises this twice, once for the button losing its check and once for the
            // one gaining it; the first call returns here, and so do calls made while ShowCommType
            // sets the buttons.
            if (!((RadioButton)sender).Checked) return;
            if (mChangeCommFlag) return;
            if (rdbSerial.Checked)
            {
                IniSettings.Communication = CommType.SCOM;
            }
            else if (rdbNet.Checked)
            {
                IniSettings.Communication = CommType.NET;
            }
            else if (rdbUsb.Checked)
            {
                IniSettings.Communication = CommType.USB;
                BeginInvoke(new MethodInvoker(() =>
                {
                    CheckUsbDebice();
                }));
            }
            ShowCommType();
        }

        private void cmbPortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The status label shows the host name that follows from the new port.
                IniSettings.PortName = cmbPortName.Text;
                tsStatusPort.Text = IniSettings.HostName;
            }
            catch
            {

            }
        }

        private void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert throws on text that is not a number; the designer list holds only numbers.
            IniSettings.BaudRate = Convert.ToInt32(cmbBaudRate.Text);
            tsStatusBr.Text = IniSettings.HostPort.ToString();
        }

        private void cmbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index itself is saved, so item order in the combo defines the stored
            // value: data bits 5 to 8 are 0 to 3, stop bits 1, 1.5 and 2 are 0 to 2.
            IniSettings.DataBit = Convert.ToInt32(((ComboBox)sender).SelectedIndex);
        }

        private void cmbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.StopBit = Convert.ToInt32(((ComboBox)sender).SelectedIndex);
        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parity NONE to SPACE is saved as 0 to 4, handshake as 0 to 3, in the designer's item
            // order.
            IniSettings.Parity = Convert.ToInt32(((ComboBox)sender).SelectedIndex);
        }

        private void cmbHandshake_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.Handshake = Convert.ToInt32(((ComboBox)sender).SelectedIndex);
        }

        private void txtRemoteIP_TextChanged(object sender, EventArgs e)
        {
            // All three IP handlers copy the combo text; this one reads cmbRemoteIP as well.
            IniSettings.IP = cmbRemoteIP.Text;
            tsStatusPort.Text = IniSettings.HostName;
        }

        private void cmbRemoteIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.IP = cmbRemoteIP.Text;
            tsStatusPort.Text = IniSettings.HostName;
        }

        private void cmbRemoteIP_TextChanged(object sender, EventArgs e)
        {
            IniSettings.IP = cmbRemoteIP.Text;
            tsStatusPort.Text = IniSettings.HostName;
        }

        private void txtRemotePort_TextChanged(object sender, EventArgs e)
        {
            // The box allows at most 5 characters. Text that is not a number, such as an empty
            // box while a new port is typed, keeps the last port.
            int port;
            if (!int.TryParse(txtRemotePort.Text, out port)) return;
            IniSettings.IPPort = port;
            tsStatusBr.Text = IniSettings.HostPort.ToString();
        }

        private void cmbUsbDeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbUsbDeviceList.SelectedItem != null)
                {
                    if (IniSettings.USBSearchMode > 0)
                    {
                        // The path is read in the form that matches USBSearchMode and mirrored
                        // into the hidden test box.
                        IniSettings.USBDevPath = ((HidInfo)cmbUsbDeviceList.SelectedItem).DevicePath.ToString();
                    }
                    else
                    {
                        DictionaryEntry de = (DictionaryEntry)cmbUsbDeviceList.SelectedItem;
                        IniSettings.USBDevPath = de.Value.ToString();
                        string ret = de.Key.ToString();
                    }
                    txtTest.Text = IniSettings.USBDevPath;
                }
            }
            catch
            {

            }
        }

        private void cmbUsbDeviceList_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (cmbUsbDeviceList.SelectedItem != null)
                {
                    string path = "";
                    if (IniSettings.USBSearchMode > 0)
                    {
                        path = ((HidInfo)cmbUsbDeviceList.SelectedItem).DevicePath.ToString();
                    }
                    else
                    {
                        path = ((DictionaryEntry)cmbUsbDeviceList.SelectedItem).Value.ToString();
                    }
                    // Hovering shows the selected device's full path as a tooltip.
                    EnableAttention(path, cmbUsbDeviceList, 0, 30);
                }
            }
            catch
            {

            }
        }
        #endregion

        #region 功能事件
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            try
            {
                // The designer runs this every 200 ms; the link panel shows whenever no page is
                // visible.
                pnlComm.Visible = baseControl == null || !(baseControl.Visible);
                if (ADCommand.IsConnectSio && m_bAlive)
                {
                    tsStatusPortOpen.ForeColor = Color.Green;
                    tsStatusPortOpen.Text = IniSettings.GetLanguageString("CONNECTED", "已经连接");
                    tsFWVersion.Text = IniSettings.GetLanguageString("Type:" + ADCommand.DeviceString + " - Version:" + ADCommand.DeviceVersion + " - Address: " + ADCommand.DeviceAddress.ToString(), "设备类型:" + ADCommand.DeviceString + " - 设备版本:" + ADCommand.DeviceVersion + " - 通讯地址: " + ADCommand.DeviceAddress.ToString());
                    tsStatusInfo.Text = ADCommand.ADRcp.LevelDemoVer.ToString() + " - " + ADSystem.AssemblyVersion.Replace(".", "");
                }
                else
                {
                    tsStatusPortOpen.ForeColor = Color.Red;
                    tsStatusPortOpen.Text = IniSettings.GetLanguageString("DISCONNECTED", "未连接设备");
                    tsFWVersion.Text = "----";
                }
                // The logging menu is shown only while the reader answers.
                tsmiRCPLogging.Visible = m_bAlive;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void tsmiConnect_Click(object sender, EventArgs e)
        {
            if (!ADCommand.IsConnectSio)
            {
                // Connect path: the broadcast listener closes, a fresh link is made and a
                // temporary PassiveRcp is attached, so replies can be parsed before the mode is
                // known. For NET a failed ping reports and returns with the link created but not
                // opened; otherwise Connect runs and status events take over.
                CloseBroadcast();
                InitCommunication();
                InitRcp(new PassiveRcp());
                m_bStopComm = false;
                if (IniSettings.Communication == CommType.NET)
                {
                    IPStatus status = SystemBase.Ping(IniSettings.HostName);
                    if (status != IPStatus.Success)
                    {
                        statusListView1.SetStatusMsg("PING:" + IniSettings.HostName + " " + status.ToString());
                        return;
                    }
                }
                ADCommand.ADSio.Connect(IniSettings.HostName, IniSettings.HostPort);
            }
            else
            {
                // Disconnect path: the page stops at once, while closing the link and releasing
                // the protocol object are posted, so this handler returns first.
                if (baseControl != null) baseControl.Stop();
                BeginInvoke(new MethodInvoker(() =>
                {
                    UnInitCommunication();
                    UnInitRcp();
                }));
            }
            // Pending messages are handled before the captions are redrawn for the current state.
            Application.DoEvents();
            ChangeLanguage();            
        }

        private void btnPing_Click(object sender, EventArgs e)
        {
            CloseBroadcast();
            // Pings whatever address is typed, which need not be the saved host.
            statusListView1.SetStatusMsg("PING:" + cmbRemoteIP.Text + " " + SystemBase.Ping(cmbRemoteIP.Text).ToString());
        }

        private void btnBroadcast_Click(object sender, EventArgs e)
        {
            CloseBroadcast();
            NetConfig netConfig = new NetConfig();
            netConfig.ShowDialog();
        }

        private NetBroadcast netBroadcast = null;
        private void StartBroadcast()
        {
            try
            {
                // A previous listener is closed first; if creating the new one throws,
                // netBroadcast stays null.
                if (netBroadcast != null)
                {
                    CloseBroadcast();
                }
                netBroadcast = new NetBroadcast();
                netBroadcast.NetBroadcastReceived += new NetBroadcast.NetBroadcastHandler(NetBroadcast_NetBroadcastReceived);
            }
            catch (Exception)
            {
                netBroadcast = null;
            }
        }

        private void CloseBroadcast()
        {
            try
            {
                if (netBroadcast != null)
                {
                    // A new delegate for the same method and target equals the one added, so this
                    // removal detaches it; two short message pumps follow the close.
                    netBroadcast.NetBroadcastReceived -= new NetBroadcast.NetBroadcastHandler(NetBroadcast_NetBroadcastReceived);
                    netBroadcast.Close();
                }
                netBroadcast = null;
                Application.DoEvents(); Thread.Sleep(20);
                Application.DoEvents(); Thread.Sleep(20);
            }
            catch (Exception)
            {
                netBroadcast = null;
            }
        }

        /// <summary>
        /// Set by NetBroadcast_NetBroadcastReceived and polled by the search loop in
        /// btnBroadcast2_Click.
        /// </summary>
        bool blnBroadcastFlag = false;
        private void btnBroadcast2_Click(object sender, EventArgs e)
        {
            StartBroadcast();
            blnBroadcastFlag = false;
            btnBroadcast2.Enabled = false;
            btnBroadcast2.BackColor = SystemColors.AppWorkspace;
            // The button stays disabled during the search. The posted loop waits until a reply
            // sets blnBroadcastFlag or 3000 ms pass, pumping messages every 10 ms so the reply
            // handler's posted work can run. Example: with no reply the timeout message reports 3
            // seconds.
            DateTime dtStart = DateTime.Now;
            cmbRemoteIP.Text = "";
            cmbRemoteIP.Items.Clear();
            statusListView1.SetStatusMsg("SEARCH:" + IniSettings.GetLanguageString("Start searching...!", "开始搜索..."));            
            Application.DoEvents();
            netBroadcast.Broadcast();
            BeginInvoke(new MethodInvoker(() =>
            {
                while (!blnBroadcastFlag)
                {
                    if (blnBroadcastFlag || DateTime.Now.Subtract(dtStart).TotalMilliseconds > 3000) break;
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                if (!blnBroadcastFlag)
                {
                    int v = (int)DateTime.Now.Subtract(dtStart).TotalSeconds;
                    statusListView1.SetStatusMsg("SEARCH:" + v.ToString() + IniSettings.GetLanguageString("Search Timeout,Device not found!", "搜索超时,未搜索到设备!"));                    
                }
                btnBroadcast2.Enabled = true;
                btnBroadcast2.BackColor = SystemColors.Highlight;
            }));
        }

        private void NetBroadcast_NetBroadcastReceived(object sender, BctParam e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Each reply sets the flag and adds every listed IP not already in the combo,
                // logging its MAC; selecting the first entry writes it to IniSettings.IP through
                // the combo handler.
                blnBroadcastFlag = true;
                try
                {
                    foreach (BctParam bp in netBroadcast.BctParamArray)
                    {
                        if (!cmbRemoteIP.Items.Contains(bp.IP))
                        {
                            cmbRemoteIP.Items.Add(bp.IP);
                            statusListView1.SetStatusMsg("SEARCH:" + IniSettings.GetLanguageString("Found device ...", "搜索到设备 ..."));
                            statusListView1.SetStatusMsg("IP:[" + bp.IP + "] MAC: [" + bp.MAC + "]");
                        }
                    }
                    if (cmbRemoteIP.Items.Count > 0) cmbRemoteIP.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }));
        }

        private void btnSeverTest_Click(object sender, EventArgs e)
        {
            frmServer frmServer = new frmServer();
            frmServer.ShowDialog();
        }

        private void btnUdpTest_Click(object sender, EventArgs e)
        {
            new UdpTest().ShowDialog();
        }

        private void LocalTest()
        {
            TestUpdate();
        }

        /// <summary>
        /// 测试是否有新的发布版本.
        /// </summary>
        private void TestUpdate()
        {
            // The thread only posts back to the UI thread, so CheckVersion runs there. When it
            // returns true it has filled newVersion, and the update item becomes visible with a
            // refreshed caption.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    Application.DoEvents();
                    if (VersionBase.CheckVersion(ref newVersion))
                    {
                        tsmiVerTips.Visible = true;
                        ChangeLanguage();
                    }
                }));
            }));
            thread.Start();
        }

        /// <summary>
        /// Filled through ref by VersionBase.CheckVersion and shown in the update caption.
        /// </summary>
        private string newVersion = "";

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                new frmTest().ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors from the test form are appended to the notes box instead of being thrown.
                ConvertControl.AppendTrace(ex.ToString(), Color.Black, ref rtxtAttendtion);
            }
        }
        #endregion

        #region 界面控制
        private void ntiAttend_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a minimized window is restored, brought forward and put back on the taskbar.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
                Activate();
                ShowInTaskbar = true;
            }
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
          
        #region 窗体设计控件
        private IContainer components = null;

        /// <summary>
        /// Designer layout. mnuBar is built as AltMenuStrip. The item order of the baud, data bit,
        /// stop bit, parity and handshake combos defines the saved settings and the auto switch
        /// order. tmrClock starts enabled at 200 ms, and the test buttons, test box, logging menu
        /// and update item start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ttpAttention = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBar = new AltMenuStrip();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLngEng = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLngChn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLngTw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRCPLogging = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTips = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAboutMe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVerTips = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.tsStatusPortOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusBr = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsFWVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.pnlComm = new System.Windows.Forms.Panel();
            this.rtxtAttendtion = new System.Windows.Forms.RichTextBox();
            this.grbUsb = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUsbDeviceChoice = new System.Windows.Forms.Label();
            this.txtTest = new System.Windows.Forms.TextBox();
            this.cmbUsbDeviceList = new System.Windows.Forms.ComboBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnReflash = new System.Windows.Forms.Button();
            this.grbNet = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.btnUdpTest = new System.Windows.Forms.Button();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.btnBroadcast2 = new System.Windows.Forms.Button();
            this.txtRemotePort = new System.Windows.Forms.TextBox();
            this.cmbRemoteIP = new System.Windows.Forms.ComboBox();
            this.btnPing = new System.Windows.Forms.Button();
            this.btnSeverTcp = new System.Windows.Forms.Button();
            this.btnBroadcast = new System.Windows.Forms.Button();
            this.grbSerial = new System.Windows.Forms.GroupBox();
            this.pnlSerialSenior = new System.Windows.Forms.Panel();
            this.cmbStopBit = new System.Windows.Forms.ComboBox();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.cmbDataBit = new System.Windows.Forms.ComboBox();
            this.lblDataBit = new System.Windows.Forms.Label();
            this.lblHandshake = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbHandshake = new System.Windows.Forms.ComboBox();
            this.pnlSerialBase = new System.Windows.Forms.Panel();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.chkSerialAuto = new System.Windows.Forms.CheckBox();
            this.grbComm = new System.Windows.Forms.GroupBox();
            this.rdbUsb = new System.Windows.Forms.RadioButton();
            this.rdbSerial = new System.Windows.Forms.RadioButton();
            this.rdbNet = new System.Windows.Forms.RadioButton();
            this.statusListView1 = new SOLRINIX.Device.Reader.StatusListView();
            this.pnlDrawing.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.mnuBar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlComm.SuspendLayout();
            this.grbUsb.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbNet.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbSerial.SuspendLayout();
            this.pnlSerialSenior.SuspendLayout();
            this.pnlSerialBase.SuspendLayout();
            this.grbComm.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(960, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.pnlInformation);
            this.pnlDrawing.Controls.Add(this.mnuBar);
            this.pnlDrawing.Controls.Add(this.statusListView1);
            this.pnlDrawing.Controls.Add(this.statusBar);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(960, 672);
            // 
            // ttpAttention
            // 
            this.ttpAttention.AutomaticDelay = 0;
            this.ttpAttention.AutoPopDelay = 3000;
            this.ttpAttention.InitialDelay = 300;
            this.ttpAttention.ReshowDelay = 0;
            this.ttpAttention.UseFading = false;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemClear,
            this.tsMenuItemCopy,
            this.tsMenuItemCopyAll});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.Size = new System.Drawing.Size(100, 70);
            // 
            // tsMenuItemClear
            // 
            this.tsMenuItemClear.Name = "tsMenuItemClear";
            this.tsMenuItemClear.Size = new System.Drawing.Size(99, 22);
            this.tsMenuItemClear.Text = "C&lear";
            // 
            // tsMenuItemCopy
            // 
            this.tsMenuItemCopy.Name = "tsMenuItemCopy";
            this.tsMenuItemCopy.Size = new System.Drawing.Size(99, 22);
            this.tsMenuItemCopy.Text = "&Copy";
            // 
            // tsMenuItemCopyAll
            // 
            this.tsMenuItemCopyAll.Name = "tsMenuItemCopyAll";
            this.tsMenuItemCopyAll.Size = new System.Drawing.Size(99, 22);
            this.tsMenuItemCopyAll.Text = "Copy &All";
            // 
            // mnuBar
            // 
            this.mnuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiLanguage,
            this.tsmiRCPLogging,
            this.tsmiHelp,
            this.tsmiVerTips});
            this.mnuBar.Location = new System.Drawing.Point(0, 0);
            this.mnuBar.Name = "mnuBar";
            this.mnuBar.Size = new System.Drawing.Size(958, 25);
            this.mnuBar.TabIndex = 0;
            this.mnuBar.Text = "menuStrip1";
            this.mnuBar.MouseLeave += new System.EventHandler(this.AttentionMouseLeave);
            // 
            // tsmiConnect
            // 
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.Size = new System.Drawing.Size(80, 21);
            this.tsmiConnect.Text = "CONNECT";
            this.tsmiConnect.Click += new System.EventHandler(this.tsmiConnect_Click);
            // 
            // tsmiLanguage
            // 
            this.tsmiLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLngEng,
            this.tsmiLngChn,
            this.tsmiLngTw});
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.Size = new System.Drawing.Size(86, 21);
            this.tsmiLanguage.Text = "LANGUAGE";
            this.tsmiLanguage.MouseEnter += new System.EventHandler(this.tsmiLanguage_MouseEnter);
            // 
            // tsmiLngEng
            // 
            this.tsmiLngEng.Name = "tsmiLngEng";
            this.tsmiLngEng.Size = new System.Drawing.Size(124, 22);
            this.tsmiLngEng.Text = "English";
            this.tsmiLngEng.Click += new System.EventHandler(this.tsmiLngEng_Click);
            // 
            // tsmiLngChn
            // 
            this.tsmiLngChn.Name = "tsmiLngChn";
            this.tsmiLngChn.Size = new System.Drawing.Size(124, 22);
            this.tsmiLngChn.Text = "简体中文";
            this.tsmiLngChn.Click += new System.EventHandler(this.tsmiLngChn_Click);
            // 
            // tsmiLngTw
            // 
            this.tsmiLngTw.Name = "tsmiLngTw";
            this.tsmiLngTw.Size = new System.Drawing.Size(124, 22);
            this.tsmiLngTw.Text = "繁體中文";
            this.tsmiLngTw.Click += new System.EventHandler(this.tsmiLngTw_Click);
            // 
            // tsmiRCPLogging
            // 
            this.tsmiRCPLogging.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLogEnable});
            this.tsmiRCPLogging.Name = "tsmiRCPLogging";
            this.tsmiRCPLogging.Size = new System.Drawing.Size(127, 21);
            this.tsmiRCPLogging.Text = "RCP Logging(日志)";
            this.tsmiRCPLogging.Visible = false;
            this.tsmiRCPLogging.MouseEnter += new System.EventHandler(this.tsmiRCPLogging_MouseEnter);
            // 
            // tsmiLogEnable
            // 
            this.tsmiLogEnable.Name = "tsmiLogEnable";
            this.tsmiLogEnable.Size = new System.Drawing.Size(141, 22);
            this.tsmiLogEnable.Text = "Log Enable";
            this.tsmiLogEnable.Click += new System.EventHandler(this.tsmiLogEnable_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMsg,
            this.toolStripSeparator2,
            this.tsmiTips,
            this.tsmiUpdate,
            this.toolStripSeparator1,
            this.tsmiAboutMe});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(79, 21);
            this.tsmiHelp.Text = "Help(帮助)";
            this.tsmiHelp.MouseEnter += new System.EventHandler(this.tsmiHelp_MouseEnter);
            // 
            // tsmiMsg
            // 
            this.tsmiMsg.Checked = true;
            this.tsmiMsg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiMsg.Name = "tsmiMsg";
            this.tsmiMsg.Size = new System.Drawing.Size(179, 22);
            this.tsmiMsg.Text = "实时信息";
            this.tsmiMsg.Click += new System.EventHandler(this.tsmiMsg_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // tsmiTips
            // 
            this.tsmiTips.Name = "tsmiTips";
            this.tsmiTips.Size = new System.Drawing.Size(179, 22);
            this.tsmiTips.Text = "Tip of Startup";
            this.tsmiTips.Click += new System.EventHandler(this.tsmiTips_Click);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.Size = new System.Drawing.Size(179, 22);
            this.tsmiUpdate.Text = "Check for Update";
            this.tsmiUpdate.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // tsmiAboutMe
            // 
            this.tsmiAboutMe.Name = "tsmiAboutMe";
            this.tsmiAboutMe.Size = new System.Drawing.Size(179, 22);
            this.tsmiAboutMe.Text = "&About ";
            this.tsmiAboutMe.Click += new System.EventHandler(this.tsmiAboutMe_Click);
            // 
            // tsmiVerTips
            // 
            this.tsmiVerTips.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiVerTips.Font = new System.Drawing.Font("微软雅黑 Light", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmiVerTips.ForeColor = System.Drawing.Color.Blue;
            this.tsmiVerTips.Name = "tsmiVerTips";
            this.tsmiVerTips.Size = new System.Drawing.Size(132, 21);
            this.tsmiVerTips.Text = "Have New Version...";
            this.tsmiVerTips.Visible = false;
            this.tsmiVerTips.Click += new System.EventHandler(this.tsmiVerTips_Click);
            // 
            // statusBar
            // 
            this.statusBar.AutoSize = false;
            this.statusBar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusPortOpen,
            this.tsStatusPort,
            this.tsStatusBr,
            this.tsFWVersion,
            this.tsStatusInfo});
            this.statusBar.Location = new System.Drawing.Point(0, 646);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(958, 24);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 3;
            this.statusBar.Text = "statusStrip1";
            this.statusBar.MouseLeave += new System.EventHandler(this.AttentionMouseLeave);
            // 
            // tsStatusPortOpen
            // 
            this.tsStatusPortOpen.AutoSize = false;
            this.tsStatusPortOpen.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsStatusPortOpen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsStatusPortOpen.Name = "tsStatusPortOpen";
            this.tsStatusPortOpen.Size = new System.Drawing.Size(120, 19);
            this.tsStatusPortOpen.Text = "CLOSE   ";
            this.tsStatusPortOpen.MouseEnter += new System.EventHandler(this.tsStatusPortOpen_MouseEnter);
            // 
            // tsStatusPort
            // 
            this.tsStatusPort.AutoSize = false;
            this.tsStatusPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsStatusPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsStatusPort.Name = "tsStatusPort";
            this.tsStatusPort.Size = new System.Drawing.Size(120, 19);
            this.tsStatusPort.Text = "COM?";
            this.tsStatusPort.MouseEnter += new System.EventHandler(this.tsStatusPort_MouseEnter);
            // 
            // tsStatusBr
            // 
            this.tsStatusBr.AutoSize = false;
            this.tsStatusBr.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsStatusBr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsStatusBr.Name = "tsStatusBr";
            this.tsStatusBr.Size = new System.Drawing.Size(80, 19);
            this.tsStatusBr.Text = "115200";
            this.tsStatusBr.MouseEnter += new System.EventHandler(this.tsStatusBr_MouseEnter);
            // 
            // tsFWVersion
            // 
            this.tsFWVersion.AutoSize = false;
            this.tsFWVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsFWVersion.Name = "tsFWVersion";
            this.tsFWVersion.Size = new System.Drawing.Size(320, 19);
            this.tsFWVersion.Text = "Firmware Version";
            this.tsFWVersion.MouseEnter += new System.EventHandler(this.tsFWVersion_MouseEnter);
            // 
            // tsStatusInfo
            // 
            this.tsStatusInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsStatusInfo.Name = "tsStatusInfo";
            this.tsStatusInfo.Size = new System.Drawing.Size(303, 19);
            this.tsStatusInfo.Spring = true;
            this.tsStatusInfo.Text = "  Status..";
            this.tsStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsStatusInfo.MouseEnter += new System.EventHandler(this.tsStatusInfo_MouseEnter);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 200;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // pnlInformation
            // 
            this.pnlInformation.AutoScroll = true;
            this.pnlInformation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlInformation.Controls.Add(this.pnlComm);
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInformation.Location = new System.Drawing.Point(0, 25);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(958, 491);
            this.pnlInformation.TabIndex = 1;
            // 
            // pnlComm
            // 
            this.pnlComm.Controls.Add(this.rtxtAttendtion);
            this.pnlComm.Controls.Add(this.grbUsb);
            this.pnlComm.Controls.Add(this.grbNet);
            this.pnlComm.Controls.Add(this.grbSerial);
            this.pnlComm.Controls.Add(this.grbComm);
            this.pnlComm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComm.Location = new System.Drawing.Point(0, 0);
            this.pnlComm.Name = "pnlComm";
            this.pnlComm.Padding = new System.Windows.Forms.Padding(3);
            this.pnlComm.Size = new System.Drawing.Size(958, 491);
            this.pnlComm.TabIndex = 7;
            // 
            // rtxtAttendtion
            // 
            this.rtxtAttendtion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtAttendtion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtAttendtion.Location = new System.Drawing.Point(3, 247);
            this.rtxtAttendtion.Name = "rtxtAttendtion";
            this.rtxtAttendtion.Size = new System.Drawing.Size(952, 241);
            this.rtxtAttendtion.TabIndex = 4;
            this.rtxtAttendtion.TabStop = false;
            this.rtxtAttendtion.Text = "";
            // 
            // grbUsb
            // 
            this.grbUsb.AutoSize = true;
            this.grbUsb.Controls.Add(this.panel1);
            this.grbUsb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbUsb.Location = new System.Drawing.Point(3, 193);
            this.grbUsb.Name = "grbUsb";
            this.grbUsb.Size = new System.Drawing.Size(952, 54);
            this.grbUsb.TabIndex = 3;
            this.grbUsb.TabStop = false;
            this.grbUsb.Text = "USB";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblUsbDeviceChoice);
            this.panel1.Controls.Add(this.txtTest);
            this.panel1.Controls.Add(this.cmbUsbDeviceList);
            this.panel1.Controls.Add(this.btnTest);
            this.panel1.Controls.Add(this.btnReflash);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 32);
            this.panel1.TabIndex = 12;
            // 
            // lblUsbDeviceChoice
            // 
            this.lblUsbDeviceChoice.AutoSize = true;
            this.lblUsbDeviceChoice.Location = new System.Drawing.Point(9, 8);
            this.lblUsbDeviceChoice.Name = "lblUsbDeviceChoice";
            this.lblUsbDeviceChoice.Size = new System.Drawing.Size(89, 17);
            this.lblUsbDeviceChoice.TabIndex = 7;
            this.lblUsbDeviceChoice.Text = "Choice Device";
            // 
            // txtTest
            // 
            this.txtTest.Location = new System.Drawing.Point(396, 5);
            this.txtTest.Name = "txtTest";
            this.txtTest.Size = new System.Drawing.Size(290, 23);
            this.txtTest.TabIndex = 11;
            this.txtTest.Visible = false;
            // 
            // cmbUsbDeviceList
            // 
            this.cmbUsbDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsbDeviceList.DropDownWidth = 220;
            this.cmbUsbDeviceList.FormattingEnabled = true;
            this.cmbUsbDeviceList.Location = new System.Drawing.Point(129, 4);
            this.cmbUsbDeviceList.Name = "cmbUsbDeviceList";
            this.cmbUsbDeviceList.Size = new System.Drawing.Size(120, 25);
            this.cmbUsbDeviceList.TabIndex = 8;
            this.cmbUsbDeviceList.TabStop = false;
            this.cmbUsbDeviceList.SelectedIndexChanged += new System.EventHandler(this.cmbUsbDeviceList_SelectedIndexChanged);
            this.cmbUsbDeviceList.MouseEnter += new System.EventHandler(this.cmbUsbDeviceList_MouseEnter);
            this.cmbUsbDeviceList.MouseLeave += new System.EventHandler(this.AttentionMouseLeave);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(692, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(108, 27);
            this.btnTest.TabIndex = 10;
            this.btnTest.Text = "test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnReflash
            // 
            this.btnReflash.Location = new System.Drawing.Point(255, 3);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.Size = new System.Drawing.Size(100, 27);
            this.btnReflash.TabIndex = 9;
            this.btnReflash.Text = "Refresh(F5)";
            this.btnReflash.UseVisualStyleBackColor = true;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // grbNet
            // 
            this.grbNet.AutoSize = true;
            this.grbNet.Controls.Add(this.panel2);
            this.grbNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbNet.Location = new System.Drawing.Point(3, 139);
            this.grbNet.Name = "grbNet";
            this.grbNet.Size = new System.Drawing.Size(952, 54);
            this.grbNet.TabIndex = 2;
            this.grbNet.TabStop = false;
            this.grbNet.Text = "Net(TCPIP)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblRemoteIP);
            this.panel2.Controls.Add(this.btnUdpTest);
            this.panel2.Controls.Add(this.lblRemotePort);
            this.panel2.Controls.Add(this.btnBroadcast2);
            this.panel2.Controls.Add(this.txtRemotePort);
            this.panel2.Controls.Add(this.cmbRemoteIP);
            this.panel2.Controls.Add(this.btnPing);
            this.panel2.Controls.Add(this.btnSeverTcp);
            this.panel2.Controls.Add(this.btnBroadcast);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(946, 32);
            this.panel2.TabIndex = 11;
            // 
            // lblRemoteIP
            // 
            this.lblRemoteIP.AutoSize = true;
            this.lblRemoteIP.Location = new System.Drawing.Point(9, 8);
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.lblRemoteIP.Size = new System.Drawing.Size(68, 17);
            this.lblRemoteIP.TabIndex = 2;
            this.lblRemoteIP.Text = "Remote IP";
            // 
            // btnUdpTest
            // 
            this.btnUdpTest.AutoSize = true;
            this.btnUdpTest.Location = new System.Drawing.Point(806, 3);
            this.btnUdpTest.Name = "btnUdpTest";
            this.btnUdpTest.Size = new System.Drawing.Size(108, 27);
            this.btnUdpTest.TabIndex = 10;
            this.btnUdpTest.TabStop = false;
            this.btnUdpTest.Text = "Udp Test";
            this.btnUdpTest.UseVisualStyleBackColor = true;
            this.btnUdpTest.Visible = false;
            this.btnUdpTest.Click += new System.EventHandler(this.btnUdpTest_Click);
            // 
            // lblRemotePort
            // 
            this.lblRemotePort.AutoSize = true;
            this.lblRemotePort.Location = new System.Drawing.Point(287, 8);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(81, 17);
            this.lblRemotePort.TabIndex = 3;
            this.lblRemotePort.Text = "Remote Port";
            // 
            // btnBroadcast2
            // 
            this.btnBroadcast2.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnBroadcast2.Image = global::Valsanex.Properties.Resources.refresh;
            this.btnBroadcast2.Location = new System.Drawing.Point(255, 3);
            this.btnBroadcast2.MaximumSize = new System.Drawing.Size(26, 26);
            this.btnBroadcast2.MinimumSize = new System.Drawing.Size(26, 26);
            this.btnBroadcast2.Name = "btnBroadcast2";
            this.btnBroadcast2.Size = new System.Drawing.Size(26, 26);
            this.btnBroadcast2.TabIndex = 7;
            this.btnBroadcast2.TabStop = false;
            this.btnBroadcast2.Tag = "LOCKFONT";
            this.btnBroadcast2.UseVisualStyleBackColor = false;
            this.btnBroadcast2.Click += new System.EventHandler(this.btnBroadcast2_Click);
            // 
            // txtRemotePort
            // 
            this.txtRemotePort.Location = new System.Drawing.Point(394, 5);
            this.txtRemotePort.MaxLength = 5;
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.Size = new System.Drawing.Size(80, 23);
            this.txtRemotePort.TabIndex = 1;
            this.txtRemotePort.TabStop = false;
            this.txtRemotePort.Text = "49152";
            this.txtRemotePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRemotePort.TextChanged += new System.EventHandler(this.txtRemotePort_TextChanged);
            // 
            // cmbRemoteIP
            // 
            this.cmbRemoteIP.DropDownWidth = 120;
            this.cmbRemoteIP.FormattingEnabled = true;
            this.cmbRemoteIP.Location = new System.Drawing.Point(129, 4);
            this.cmbRemoteIP.Name = "cmbRemoteIP";
            this.cmbRemoteIP.Size = new System.Drawing.Size(120, 25);
            this.cmbRemoteIP.TabIndex = 9;
            this.cmbRemoteIP.TabStop = false;
            this.cmbRemoteIP.Text = "255.255.255.255";
            this.cmbRemoteIP.SelectedIndexChanged += new System.EventHandler(this.cmbRemoteIP_SelectedIndexChanged);
            this.cmbRemoteIP.TextChanged += new System.EventHandler(this.cmbRemoteIP_TextChanged);
            // 
            // btnPing
            // 
            this.btnPing.AutoSize = true;
            this.btnPing.Location = new System.Drawing.Point(480, 3);
            this.btnPing.Name = "btnPing";
            this.btnPing.Size = new System.Drawing.Size(100, 27);
            this.btnPing.TabIndex = 4;
            this.btnPing.TabStop = false;
            this.btnPing.Text = "Ping";
            this.btnPing.UseVisualStyleBackColor = true;
            this.btnPing.Click += new System.EventHandler(this.btnPing_Click);
            // 
            // btnSeverTcp
            // 
            this.btnSeverTcp.AutoSize = true;
            this.btnSeverTcp.Location = new System.Drawing.Point(692, 3);
            this.btnSeverTcp.Name = "btnSeverTcp";
            this.btnSeverTcp.Size = new System.Drawing.Size(108, 27);
            this.btnSeverTcp.TabIndex = 6;
            this.btnSeverTcp.TabStop = false;
            this.btnSeverTcp.Text = "Tcp Server Test";
            this.btnSeverTcp.UseVisualStyleBackColor = true;
            this.btnSeverTcp.Visible = false;
            this.btnSeverTcp.Click += new System.EventHandler(this.btnSeverTest_Click);
            // 
            // btnBroadcast
            // 
            this.btnBroadcast.AutoSize = true;
            this.btnBroadcast.Location = new System.Drawing.Point(586, 3);
            this.btnBroadcast.Name = "btnBroadcast";
            this.btnBroadcast.Size = new System.Drawing.Size(100, 27);
            this.btnBroadcast.TabIndex = 5;
            this.btnBroadcast.TabStop = false;
            this.btnBroadcast.Text = "Broadcast";
            this.btnBroadcast.UseVisualStyleBackColor = true;
            this.btnBroadcast.Click += new System.EventHandler(this.btnBroadcast_Click);
            // 
            // grbSerial
            // 
            this.grbSerial.AutoSize = true;
            this.grbSerial.Controls.Add(this.pnlSerialSenior);
            this.grbSerial.Controls.Add(this.pnlSerialBase);
            this.grbSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSerial.Location = new System.Drawing.Point(3, 53);
            this.grbSerial.Name = "grbSerial";
            this.grbSerial.Size = new System.Drawing.Size(952, 86);
            this.grbSerial.TabIndex = 1;
            this.grbSerial.TabStop = false;
            this.grbSerial.Text = "SerialPort";
            // 
            // pnlSerialSenior
            // 
            this.pnlSerialSenior.Controls.Add(this.cmbStopBit);
            this.pnlSerialSenior.Controls.Add(this.lblStopBit);
            this.pnlSerialSenior.Controls.Add(this.cmbDataBit);
            this.pnlSerialSenior.Controls.Add(this.lblHandshake);
            this.pnlSerialSenior.Controls.Add(this.cmbHandshake);
            this.pnlSerialSenior.Controls.Add(this.lblDataBit);
            this.pnlSerialSenior.Controls.Add(this.cmbParity);
            this.pnlSerialSenior.Controls.Add(this.lblParity);
            this.pnlSerialSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSerialSenior.Location = new System.Drawing.Point(3, 51);
            this.pnlSerialSenior.Name = "pnlSerialSenior";
            this.pnlSerialSenior.Size = new System.Drawing.Size(946, 32);
            this.pnlSerialSenior.TabIndex = 10;
            // 
            // cmbStopBit
            // 
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cmbStopBit.Location = new System.Drawing.Point(394, 3);
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.Size = new System.Drawing.Size(80, 25);
            this.cmbStopBit.TabIndex = 12;
            this.cmbStopBit.TabStop = false;
            this.cmbStopBit.SelectedIndexChanged += new System.EventHandler(this.cmbStopBit_SelectedIndexChanged);
            // 
            // lblStopBit
            // 
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.Location = new System.Drawing.Point(287, 7);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(54, 17);
            this.lblStopBit.TabIndex = 11;
            this.lblStopBit.Text = "Stop Bit";
            // 
            // cmbDataBit
            // 
            this.cmbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBit.FormattingEnabled = true;
            this.cmbDataBit.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbDataBit.Location = new System.Drawing.Point(129, 4);
            this.cmbDataBit.Name = "cmbDataBit";
            this.cmbDataBit.Size = new System.Drawing.Size(120, 25);
            this.cmbDataBit.TabIndex = 10;
            this.cmbDataBit.TabStop = false;
            this.cmbDataBit.SelectedIndexChanged += new System.EventHandler(this.cmbDataBit_SelectedIndexChanged);
            // 
            // lblDataBit
            // 
            this.lblDataBit.AutoSize = true;
            this.lblDataBit.Location = new System.Drawing.Point(9, 8);
            this.lblDataBit.Name = "lblDataBit";
            this.lblDataBit.Size = new System.Drawing.Size(54, 17);
            this.lblDataBit.TabIndex = 9;
            this.lblDataBit.Text = "Data Bit";
            // 
            // lblHandshake
            // 
            this.lblHandshake.AutoSize = true;
            this.lblHandshake.Location = new System.Drawing.Point(673, 8);
            this.lblHandshake.Name = "lblHandshake";
            this.lblHandshake.Size = new System.Drawing.Size(73, 17);
            this.lblHandshake.TabIndex = 7;
            this.lblHandshake.Text = "Handshake";
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParity.Location = new System.Drawing.Point(587, 3);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(80, 25);
            this.cmbParity.TabIndex = 6;
            this.cmbParity.TabStop = false;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(480, 7);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(40, 17);
            this.lblParity.TabIndex = 5;
            this.lblParity.Text = "Parity";
            // 
            // cmbHandshake
            // 
            this.cmbHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshake.DropDownWidth = 240;
            this.cmbHandshake.FormattingEnabled = true;
            this.cmbHandshake.Items.AddRange(new object[] {
            "0-None",
            "1-XOnXOff",
            "2-RequestToSend",
            "3-RequestToSendXOnXOff"});
            this.cmbHandshake.Location = new System.Drawing.Point(793, 4);
            this.cmbHandshake.Name = "cmbHandshake";
            this.cmbHandshake.Size = new System.Drawing.Size(120, 25);
            this.cmbHandshake.TabIndex = 8;
            this.cmbHandshake.TabStop = false;
            this.cmbHandshake.SelectedIndexChanged += new System.EventHandler(this.cmbHandshake_SelectedIndexChanged);
            // 
            // pnlSerialBase
            // 
            this.pnlSerialBase.Controls.Add(this.lblPortName);
            this.pnlSerialBase.Controls.Add(this.cmbPortName);
            this.pnlSerialBase.Controls.Add(this.cmbBaudRate);
            this.pnlSerialBase.Controls.Add(this.lblBaudRate);
            this.pnlSerialBase.Controls.Add(this.chkSerialAuto);
            this.pnlSerialBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSerialBase.Location = new System.Drawing.Point(3, 19);
            this.pnlSerialBase.Name = "pnlSerialBase";
            this.pnlSerialBase.Size = new System.Drawing.Size(946, 32);
            this.pnlSerialBase.TabIndex = 9;
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.Location = new System.Drawing.Point(9, 8);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(67, 17);
            this.lblPortName.TabIndex = 0;
            this.lblPortName.Text = "PortName";
            // 
            // cmbPortName
            // 
            this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(129, 4);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(120, 25);
            this.cmbPortName.TabIndex = 3;
            this.cmbPortName.TabStop = false;
            this.cmbPortName.SelectedIndexChanged += new System.EventHandler(this.cmbPortName_SelectedIndexChanged);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(394, 4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(80, 25);
            this.cmbBaudRate.TabIndex = 4;
            this.cmbBaudRate.TabStop = false;
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudRate_SelectedIndexChanged);
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(287, 8);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(64, 17);
            this.lblBaudRate.TabIndex = 1;
            this.lblBaudRate.Text = "BaudRate";
            // 
            // chkSerialAuto
            // 
            this.chkSerialAuto.AutoSize = true;
            this.chkSerialAuto.Location = new System.Drawing.Point(480, 6);
            this.chkSerialAuto.Name = "chkSerialAuto";
            this.chkSerialAuto.Size = new System.Drawing.Size(94, 21);
            this.chkSerialAuto.TabIndex = 2;
            this.chkSerialAuto.TabStop = false;
            this.chkSerialAuto.Text = "Auto Switch";
            this.chkSerialAuto.UseVisualStyleBackColor = true;
            // 
            // grbComm
            // 
            this.grbComm.Controls.Add(this.rdbUsb);
            this.grbComm.Controls.Add(this.rdbSerial);
            this.grbComm.Controls.Add(this.rdbNet);
            this.grbComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbComm.Location = new System.Drawing.Point(3, 3);
            this.grbComm.Name = "grbComm";
            this.grbComm.Size = new System.Drawing.Size(952, 50);
            this.grbComm.TabIndex = 0;
            this.grbComm.TabStop = false;
            this.grbComm.Text = "Comm.(通信)";
            // 
            // rdbUsb
            // 
            this.rdbUsb.AutoSize = true;
            this.rdbUsb.Location = new System.Drawing.Point(15, 22);
            this.rdbUsb.Name = "rdbUsb";
            this.rdbUsb.Size = new System.Drawing.Size(104, 21);
            this.rdbUsb.TabIndex = 2;
            this.rdbUsb.Text = "Usb Interface";
            this.rdbUsb.UseVisualStyleBackColor = true;
            this.rdbUsb.CheckedChanged += new System.EventHandler(this.rdbCheckedChanged);
            // 
            // rdbSerial
            // 
            this.rdbSerial.AutoSize = true;
            this.rdbSerial.Location = new System.Drawing.Point(419, 22);
            this.rdbSerial.Name = "rdbSerial";
            this.rdbSerial.Size = new System.Drawing.Size(113, 21);
            this.rdbSerial.TabIndex = 0;
            this.rdbSerial.Text = "Serial Interface";
            this.rdbSerial.UseVisualStyleBackColor = true;
            this.rdbSerial.CheckedChanged += new System.EventHandler(this.rdbCheckedChanged);
            // 
            // rdbNet
            // 
            this.rdbNet.AutoSize = true;
            this.rdbNet.Location = new System.Drawing.Point(218, 22);
            this.rdbNet.Name = "rdbNet";
            this.rdbNet.Size = new System.Drawing.Size(102, 21);
            this.rdbNet.TabIndex = 1;
            this.rdbNet.Text = "Net Interface";
            this.rdbNet.UseVisualStyleBackColor = true;
            this.rdbNet.CheckedChanged += new System.EventHandler(this.rdbCheckedChanged);
            // 
            // statusListView1
            // 
            this.statusListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.statusListView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusListView1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.statusListView1.IsShowStatus = true;
            this.statusListView1.Location = new System.Drawing.Point(0, 516);
            this.statusListView1.Name = "statusListView1";
            this.statusListView1.Size = new System.Drawing.Size(958, 130);
            this.statusListView1.TabIndex = 6;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(960, 700);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuBar;
            this.Name = "frmMain";
            this.Text = "RFID Reader Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.Controls.SetChildIndex(this.titleControl, 0);
            this.Controls.SetChildIndex(this.pnlDrawing, 0);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.mnuBar.ResumeLayout(false);
            this.mnuBar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.pnlInformation.ResumeLayout(false);
            this.pnlComm.ResumeLayout(false);
            this.pnlComm.PerformLayout();
            this.grbUsb.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbNet.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbSerial.ResumeLayout(false);
            this.pnlSerialSenior.ResumeLayout(false);
            this.pnlSerialSenior.PerformLayout();
            this.pnlSerialBase.ResumeLayout(false);
            this.pnlSerialBase.PerformLayout();
            this.grbComm.ResumeLayout(false);
            this.grbComm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region An奇客控制                
        private void ChangeTitle()
        {
            // Handles key words that change the app font or color. A buffer holding RECHANGEFONT
            // also holds CHANGEFONT, and the same holds for the color words, so the longer word is
            // tested first and one branch runs per key. A changed value only asks for a restart.
            bool hasSetting = false;
            if (IniSettings.KeyContains("RECHANGEFONT"))
            {
                IniSettings.AppsFont = new Font("微软雅黑", 9, FontStyle.Regular);
                hasSetting = true;
            }
            else if (IniSettings.KeyContains("CHANGEFONT"))
            {
                FontDialog fd = new FontDialog();
                fd.Font = IniSettings.AppsFont;
                DialogResult result = fd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    IniSettings.AppsFont = fd.Font;
                    hasSetting = true;
                }
            }
            else if (IniSettings.KeyContains("RECHANGECOLOR"))
            {
                if (IniSettings.AppsColor != Color.AliceBlue)
                {
                    IniSettings.AppsColor = Color.AliceBlue;
                    hasSetting = true;
                }
            }
            else if (IniSettings.KeyContains("CHANGECOLOR"))
            {
                ColorDialog cd = new ColorDialog();
                cd.Color = IniSettings.AppsColor;
                DialogResult result = cd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    IniSettings.AppsColor = cd.Color;
                    hasSetting = true;
                }
            }
            if (hasSetting)
            {
                MessageBox.Show(IniSettings.GetLanguageString("The color or font is changed, should restart application!", "颜色或者字体改变,重启后有效!"));
            }
            // LANGUAGE shows the language menu hidden by ControlLoad.
            if (IniSettings.KeyContains("LANGUAGE"))
            {
                if (!tsmiLanguage.Visible) tsmiLanguage.Visible = true;
            }
        }

        /// <summary>
        /// 启用恶铭通告
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="control"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void EnableAttention(string msg, Control control,int x,int y)
        {
            // Shows msg as a tooltip below the USB device list and activates it.
            aMsg = msg;
            ttpAttention.Show(aMsg, cmbUsbDeviceList, 0, 30);
            ttpAttention.Active = true;
        }

        /// <summary>
        /// 禁用恶铭通告
        /// </summary>
        public void DisableAttention()
        {
            // Clears the text and deactivates the tooltip, the same as AttentionMouseLeave.
            aMsg = "";
            ttpAttention.Active = false;
        }

        /// <summary>
        /// 恶铭通告跟随鼠标迁移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttentionMouseLeave(object sender, EventArgs e)
        {
            // Each watched control hides the tooltip when the mouse leaves it.
            aMsg = "";
            ttpAttention.Active = false;
        }

        /// <summary>
        /// The current tooltip text, shared by all the hover handlers.
        /// </summary>
        private string aMsg = "";
        private void tsStatusPortOpen_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Device connection state.", "设备连接状态.");
            // The x offsets 10, 130, 250, 330 and 620 step across the bar about as wide as the
            // labels, 120, 120, 80 and 320, and a negative y puts the tip above the bar.
            ttpAttention.Show(aMsg, statusBar, 10, -30);
            ttpAttention.Active = true;
        }

        private void tsStatusPort_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Device host name(portname,ip or device type).", "设备连接方式(端口号,IP地址或者USB类型).");
            ttpAttention.Show(aMsg, statusBar, 130, -30);
            ttpAttention.Active = true;
        }

        private void tsStatusBr_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Device host port(baudrate,ipport or device handle).", "设备连接参数(波特率、IP地址或者USB版本).");
            ttpAttention.Show(aMsg, statusBar, 250, -30);
            ttpAttention.Active = true;
        }

        private void tsFWVersion_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("device type,version and address" + Environment.NewLine + "type P is 915MHz Series AP" + Environment.NewLine + "type A is 2.4GHz Series AA" + Environment.NewLine + "type R is 915MHz Series AR" + Environment.NewLine + "type M is 915MHz Series MM" + Environment.NewLine + "type I is 915MHz Series IR",
                "设备类型,版本和通讯地址" + Environment.NewLine + "类型 P 为 900M AP系列" + Environment.NewLine + "类型 A 为 2.4G AA系列" + Environment.NewLine + "类型 R 为 900M AP系列" + Environment.NewLine + "类型 M 为 900M MM系列" + Environment.NewLine + "类型 I 为 900M IR系列");
            // This tip has six lines, so it rises 150 pixels instead of 30.
            ttpAttention.Show(aMsg, statusBar, 330, -150);
            ttpAttention.Active = true;
        }

        private void tsStatusInfo_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Communication Status.", "通讯状态.");
            ttpAttention.Show(aMsg, statusBar, 620, -30);
            ttpAttention.Active = true;
        }

        private void tsmiRCPLogging_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Create a new file to save the operation log.", "创建一个新的文件来保存操作日志.");
            // Menu tips appear 30 pixels below the menu bar's left edge.
            ttpAttention.Show(aMsg, mnuBar, 10, 30);
            ttpAttention.Active = true;
        }

        private void tsmiLanguage_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Switch the display language.", "切换界面语言显示.");
            ttpAttention.Show(aMsg, mnuBar, 10, 30);
            ttpAttention.Active = true;
        }

        private void tsmiHelp_MouseEnter(object sender, EventArgs e)
        {
            aMsg = IniSettings.GetLanguageString("Support", "帮助");
            ttpAttention.Show(aMsg, mnuBar, 10, 30);
            ttpAttention.Active = true;
        }
        #endregion
    }
}
