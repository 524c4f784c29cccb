/*
 * Hosts the tabbed main page of an RFID reader demo, with one child page per tab for reading,
 * basic, senior, custom, EPC write, WiFi and other settings. The constructor builds every child
 * page, and ControlLoad docks one variant per tab, chosen by the reader's device class and by
 * mQMBaseFlag. PassOnKeys handles key toggles that swap the basic-settings variant or reveal the
 * custom and WiFi tabs, then forwards the key event to the page on the selected tab. ParseRsp
 * routes each reader response packet to pages by its code. Changing tabs makes the newly shown
 * page sync its parameters. The device-class checks are repeated in each method and must stay the
 * same so that keys, replies and Stop reach the same page variant that ControlLoad docked.
 */
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Valsanex.Demo.Page;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Wifi;
using Valsanex.LocalControls.Adpir;

namespace Valsanex
{
    /// <summary>
    /// Child pages are reached through the shared BaseControl members ControlLoad, ChangeLanguage,
    /// PassOnKeys, syncParameters, Stop and ParseRsp.
    /// </summary>
    public class ucIMainPage : BaseControl
    {
        /// <summary>
        /// The TabControl holds the seven tab pages below, but the WiFi page is taken out of it in
        /// the constructor.
        /// </summary>
        private TabControl tabInfoPage;
        private TabPage tabReadDemo;
        private TabPage tabBaseSettings;
        private TabPage tabSeniorSettings;
        private TabPage tabWriteEPC;
        private TabPage tabCustomSettings;
        private TabPage tabWifiSettings;
        private TabPage tabElseSettings;

        /// <summary>
        /// Both variants of the read, basic and senior pages are built up front, even though
        /// ControlLoad docks only one of each pair. Both therefore exist whenever ChangeLanguage or
        /// a branch on the flags calls them.
        /// </summary>
        private ucIReadDemo mReadDemo = null;
        private ucIReadDemo3a2 mReadDemo3a = null;
        private ucIBaseSettings mBaseSettings = null;
        private UcAdvancedBase mBaseSettingsM = null;
        private ucISeniorSettings mSeniorSettings = null;
        private ucISeniorSettings5a mSeniorSettings4a = null;
        private ucIWriteEPC mWriteEPC = null;
        private ucWifiSettings mWifiSettings = null;
        private ucICustomSettings mCustomSettings = null;
        private UcAdvancedElse mElseSettings = null;

        /// <summary>
        /// When true, UcAdvancedBase is the active basic-settings page and ucIBaseSettings is not.
        /// The flag starts false and only PassOnKeys flips it.
        /// </summary>
        private bool mQMBaseFlag = false;

        private System.ComponentModel.IContainer components = null;

        public ucIMainPage()
        {
            this.InitializeComponent();

            this.mReadDemo = new ucIReadDemo();
            this.mReadDemo3a = new ucIReadDemo3a2();
            this.mBaseSettings = new ucIBaseSettings();
            this.mBaseSettingsM = new UcAdvancedBase();
            this.mSeniorSettings = new ucISeniorSettings();
            this.mSeniorSettings4a = new ucISeniorSettings5a();
            this.mCustomSettings = new ucICustomSettings();
            this.mWriteEPC = new ucIWriteEPC();
            this.mElseSettings = new UcAdvancedElse();
            this.mWifiSettings = new ucWifiSettings();

            // Removing the WiFi page from the tab strip hides it until PassOnKeys adds it back.
            // ControlLoad still docks mWifiSettings into the detached page, so its content is
            // ready when the page is shown.
            this.tabInfoPage.Controls.Remove(this.tabWifiSettings);

            return;
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // Class "3" or "4" selects ucIReadDemo3a2. Every other class uses ucIReadDemo. Stop,
            // PassOnKeys, ParseRsp and the tab-change handler use the same test.
            if (ADCommand.CheckDeviceClass("3") 
                || ADCommand.CheckDeviceClass("4"))
            {
                this.mReadDemo3a.Parent = this.tabReadDemo;
                this.mReadDemo3a.Dock = DockStyle.Fill;
            }
            else
            {
                this.mReadDemo.Parent = this.tabReadDemo;
                this.mReadDemo.Dock = DockStyle.Fill;
            }

            // With the flag at its initial false, the basic tab gets ucIBaseSettings. If NEWFACE
            // was pressed an odd number of times before load, it gets UcAdvancedBase instead.
            if(this.mQMBaseFlag)
            {
                this.mBaseSettingsM.Parent = this.tabBaseSettings;
                this.mBaseSettingsM.Dock = DockStyle.Fill;
            }
            else
            {
                this.mBaseSettings.Parent = this.tabBaseSettings;
                this.mBaseSettings.Dock = DockStyle.Fill;
            }

            // Only class "4" selects ucISeniorSettings5a. Class "3" shares the plain senior page
            // with all other classes.
            if (ADCommand.CheckDeviceClass("4"))
            {
                this.mSeniorSettings4a.Parent = this.tabSeniorSettings;
                this.mSeniorSettings4a.Dock = DockStyle.Fill;
            }
            else
            {
                this.mSeniorSettings.Parent = this.tabSeniorSettings;
                this.mSeniorSettings.Dock = DockStyle.Fill;
            }
            this.mCustomSettings.Parent = this.tabCustomSettings;
            this.mCustomSettings.Dock = DockStyle.Fill;
            this.mWriteEPC.Parent = this.tabWriteEPC;
            this.mWriteEPC.Dock = DockStyle.Fill;
            this.mElseSettings.Parent = this.tabElseSettings;
            this.mElseSettings.Dock = DockStyle.Fill;
            this.mWifiSettings.Parent = this.tabWifiSettings;
            this.mWifiSettings.Dock = DockStyle.Fill;
            return;
        }


        public override void ChangeLanguage()
        {
            try
            {
                // The keys, the third-argument values (simplified Chinese) and the fourth-argument
                // values (traditional Chinese) line up by index. The six results are assigned to
                // the tabs in this order. The "other settings" tab has no entry and keeps its
                // designer text.
                string[] keys =
                {
                " READ DEMO ",
                " BASE SETTINGS ",
                " SENIOR SETTINGS ",
                " EPC(GEN 2) READ&&WRITE ",
                " CUSTOM SETTINGS ",
                " WIFI SETTINGS "
                };

                string[] enValues =
                {
                "读卡演示",
                "基本参数",
                "高级参数",
                "EPC(GEN 2) 读写操作",
                "自定义参数",
                "WIFI参数"
                };

                string[] twValues =
                {
                "讀卡演示",
                "基本參數",
                "高級參數",
                 "EPC(GEN 2) 讀寫操作",
                "自定義參數",
                "WIFI參數"
                };

                // If this call throws, or returns fewer than six strings, the empty catch swallows
                // the exception. The tabs already set keep their new text and the rest keep their
                // old text. ChangeFont and the child calls below still run because they sit
                // outside the try.
                string[] strValue = IniSettings.LoadLanguage("ir/base", keys, enValues, twValues);

                int num = 0;
                this.tabReadDemo.Text = strValue[num++];
                this.tabBaseSettings.Text = strValue[num++];
                this.tabSeniorSettings.Text = strValue[num++];
                this.tabWriteEPC.Text = strValue[num++];
                this.tabCustomSettings.Text = strValue[num++];
                this.tabWifiSettings.Text = strValue[num++];
            }
            catch
            {
            }
            this.ChangeFont(this);

            // Both read-demo and both senior variants are relabelled regardless of which is
            // docked. Only the active basic-settings variant is relabelled, and toggling NEWFACE
            // later does not call ChangeLanguage on the page it reveals.
            this.mReadDemo.ChangeLanguage();
            this.mReadDemo3a.ChangeLanguage();
            if(this.mQMBaseFlag)
            {
                this.mBaseSettingsM.ChangeLanguage();
            }
            else
            {
                this.mBaseSettings.ChangeLanguage();
            }
            this.mSeniorSettings.ChangeLanguage();
            this.mSeniorSettings4a.ChangeLanguage();
            this.mWriteEPC.ChangeLanguage();
            this.mCustomSettings.ChangeLanguage();
            this.mWifiSettings.ChangeLanguage();
            this.mElseSettings.ChangeLanguage();

            return;
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Each NEWFACE key flips the flag. Both basic-settings pages are parented to the same
            // tab, so Visible decides which one shows. The swap happens before forwarding below,
            // so the page just revealed receives this same key event.
            if (IniSettings.KeyContains("NEWFACE"))
            {
                this.mQMBaseFlag = !this.mQMBaseFlag;
                if (this.mQMBaseFlag)
                {
                    this.mBaseSettings.Visible = false;
                    this.mBaseSettingsM.Visible = true;
                    this.mBaseSettingsM.Parent = this.tabBaseSettings;
                    this.mBaseSettingsM.Dock = DockStyle.Fill;
                }
                else
                {
                    this.mBaseSettingsM.Visible = false;
                    this.mBaseSettings.Visible = true;
                    this.mBaseSettings.Parent = this.tabBaseSettings;
                    this.mBaseSettings.Dock = DockStyle.Fill;
                }

            }

            if (IniSettings.KeyContains("CUSTOM"))
            {
                // The Contains check keeps repeated CUSTOM keys from adding the tab twice. The tab
                // is still selected on every press, and the key is then forwarded to
                // mCustomSettings by the checks further down.
                if (!this.tabInfoPage.TabPages.Contains(this.tabCustomSettings))
                {
                    this.tabInfoPage.TabPages.Add(this.tabCustomSettings);
                    this.tabInfoPage.Refresh();
                }
                this.tabInfoPage.SelectedTab = this.tabCustomSettings;
            }
            if (IniSettings.KeyContains("WIFI"))
            {
                // The WiFi tab is offered only when a reader handle exists, its version number is
                // at least 110, and the link is SBOD or TCP. For example, version 109 over TCP, or
                // any version over another link type, leaves the tab hidden.
                if (null != ADCommand.ADRcp
                    && ADCommand.DeviceVersionNumber >= 110
                    && (IniSettings.Communication == SOLRINIX.Initializer.CommType.SBOD 
                    || IniSettings.Communication == SOLRINIX.Initializer.CommType.TCP))
                {
                    if (!this.tabInfoPage.TabPages.Contains(this.tabWifiSettings))
                    {
                        // Invoke runs the tab insertion on the control's UI thread. The WiFi page
                        // gets the current reader handle before it is shown. Selection happens
                        // only on the first insertion, so a later WIFI key while the tab is
                        // already present does not switch to it.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.tabInfoPage.TabPages.Add(this.tabWifiSettings);
                            this.tabInfoPage.Refresh();
                            this.mWifiSettings.mADRcp = ADCommand.ADRcp;

                            this.tabInfoPage.SelectedTab = this.tabWifiSettings;
                        }));
                    }
                }
            }
            // These checks are independent ifs, but each compares against the single selected tab,
            // so at most one page receives the key.
            if (this.tabReadDemo == this.tabInfoPage.SelectedTab)
            {
                if (ADCommand.CheckDeviceClass("3") 
                    || ADCommand.CheckDeviceClass("4"))
                {
                    this.mReadDemo3a.PassOnKeys(sender, e);
                }
                else
                {
                    this.mReadDemo.PassOnKeys(sender, e);
                }
            }
            if (this.tabBaseSettings == this.tabInfoPage.SelectedTab)
            {
                if (this.mQMBaseFlag)
                {
                    this.mBaseSettingsM.PassOnKeys(sender, e);
                }
                else
                {
                    this.mBaseSettings.PassOnKeys(sender, e);
                }
            }
            if (this.tabSeniorSettings == this.tabInfoPage.SelectedTab)
            {
                if (ADCommand.CheckDeviceClass("4"))
                {
                    this.mSeniorSettings4a.PassOnKeys(sender, e);
                }
                else
                {
                    this.mSeniorSettings.PassOnKeys(sender, e);
                }
            }
            if (this.tabWriteEPC == this.tabInfoPage.SelectedTab)
                this.mWriteEPC.PassOnKeys(sender, e);
            if (this.tabElseSettings == this.tabInfoPage.SelectedTab)
                this.mElseSettings.PassOnKeys(sender, e);
            if (this.tabCustomSettings == this.tabInfoPage.SelectedTab)
                this.mCustomSettings.PassOnKeys(sender, e);
            if (this.tabWifiSettings == this.tabInfoPage.SelectedTab)
                this.mWifiSettings.PassOnKeys(sender, e);

            return;
        }

        public override void syncParameters()
        {
            // 同步配置信息
            if (null != ADCommand.ADRcp)
            {
                // The GET_CONFIG reply comes back through ParseRsp as code 0x82, which reaches the
                // custom page and the active basic-settings page.
                SOLRINIX.Device.Reader.Adpir.AdpirCommand.GetConfig(ADCommand.ADRcp);
            }

            // 同步电源占空比
            base.syncSleepDelay(-1);

            // Device types "S", "M" and "L" also request the antenna settings. That reply arrives
            // as code 0x87 and goes only to the active basic-settings page. With this branch
            // taken, syncSleepDelay(-1) runs three times in total, otherwise twice.
            if (null != ADCommand.ADRcp
                && (ADCommand.CheckDeviceType("S") || ADCommand.CheckDeviceType("M") || ADCommand.CheckDeviceType("L")))
            {
                // 同步天线设置
                if (null != ADCommand.ADRcp)
                {
                    SOLRINIX.Device.Reader.Adpir.AdpirCommand.GetReaderAnt(ADCommand.ADRcp);
                }

                // 同步电源占空比
                base.syncSleepDelay(-1);
            }

            base.syncSleepDelay(-1);

            return;
        }

        public override void Stop()
        {
            // Only the read-demo variant is stopped here, and only when its tab is selected. Other
            // pages get no Stop call from this method.
            base.Stop();
            if (this.tabReadDemo == this.tabInfoPage.SelectedTab)
            {
                if (ADCommand.CheckDeviceClass("3") || ADCommand.CheckDeviceClass("4"))
                {
                    this.mReadDemo3a.Stop();
                }
                else
                {
                    this.mReadDemo.Stop();
                }
            }
            return;
        }

        #region 响应数据处理

        /// <summary>
        /// 响应数据处理
        /// </summary>
        /// <param name="packet"></param>
        public void ParseRsp(ProtocolPacket packet)
        {
            // The "other settings" page sees every packet before the switch, including codes that
            // no case below handles.
            this.mElseSettings.ParseRsp(packet);

            switch (packet.Code)
            {
                // A set-acknowledge packet only resets the operation state, using 2000 as the
                // argument. No child page receives it apart from mElseSettings above.
                case 0xD0: //设置应答
                    //重置操作状态
                    ResetOperation(2000);
                    break;
                case 0x82: //获取配置 GET_CONFIG_REP
                    // The payload must be longer than 12 bytes and the type must have its low
                    // seven bits clear; the high bit is masked off. For example, both 0x80 and
                    // 0x00 pass. The decoded string is not used afterward.
                    if (packet.Length > 12 && (packet.Type & 0x7F) == 0x00)
                    {
                        string str = System.Text.Encoding.ASCII.GetString(packet.Payload, 0, (int)packet.Length);
                    }
                    this.mCustomSettings.ParseRsp(packet);
                    if(this.mQMBaseFlag)
                    {
                        this.mBaseSettingsM.ParseRsp(packet);
                    }
                    else
                    {
                        this.mBaseSettings.ParseRsp(packet);
                    }
                    break;
                case 0x87: //获取天线 GET_READER_ANT_REP
                    if(this.mQMBaseFlag)
                    {
                        this.mBaseSettingsM.ParseRsp(packet);
                    }
                    else
                    {
                        this.mBaseSettings.ParseRsp(packet);
                    }
                    break;
                case 0x81: //获取模块信息 GET_READER_INFO_REP
                case 0x83: //获取模块信息 GET_INV_PARAM_REP
                    // The reader-info and inventory-parameter replies reach the read demo only
                    // while its tab is selected. The active basic-settings page receives them on
                    // any tab.
                    if (this.tabReadDemo == this.tabInfoPage.SelectedTab)
                    {
                        if (ADCommand.CheckDeviceClass("3") || ADCommand.CheckDeviceClass("4"))
                        {
                            this.mReadDemo3a.ParseRsp(packet);
                        }
                        else
                        {
                            this.mReadDemo.ParseRsp(packet);
                        }
                    }
                    if(this.mQMBaseFlag)
                    {
                        this.mBaseSettingsM.ParseRsp(packet);
                    }
                    else
                    {
                        this.mBaseSettings.ParseRsp(packet);
                    }
                    break;
                case 0x84: //获取功率信息 GET_TEST_POWER_REP
                case 0x85: //获取功率表 GET_PA_TABLE_REP
                case 0x86: //获取芯片属性 GET_AT_REG_REP
                case 0x88: //获取电源占空比 GET_SLEEP_DELAY_REP
                case 0xD6: //获取端口几个 GET_LINK_PORT_REP
                case 0xD7: //获取频率波形 GET_LICENSE_WAVE_REP
                    this.mCustomSettings.ParseRsp(packet);
                    break;
                case 0x50: //设置基带参数 SET_READER_INFO_REP
                case 0x51:  //设置工作间隔 SET_READER_SLEEP_REP
                case 0x52:  //设置工作频率 SET_READER_RATE_REP
                case 0x53:  //设置IO参数 SET_READER_IO_REP
                case 0x54:  //设置蜂鸣器 SET_READER_BEEP_REP
                case 0x55:  //设置512内存 SET_READER_512MEM_REP
                case 0x56:  //设置2kEPC SET_READER_2KEPC_REP
                case 0x57:  //设置接口协议 SET_READER_CONFIG_REP
                case 0x58:  //设置绝密 SET_READER_MODE_REP
                case 0x59:
                case 0x5A:  //设置天线设置 SET_READER_CYCLE_REP
                case 0x78: //设置芯片属性 SET_AT_REG_REP
                case 0x79: //设置输出电流 SET_PA_TABLE_REP
                case 0x5b: //设置电源占空比 SET_SLEEP_DELAY_REP
                case 0xBB:
                    // Set-parameter replies go to the senior variant chosen by the same class "4"
                    // test as ControlLoad, whichever tab is selected.
                    if (ADCommand.CheckDeviceClass("4"))
                    {
                        this.mSeniorSettings4a.ParseRsp(packet);
                    }
                    else
                    {
                        this.mSeniorSettings.ParseRsp(packet);
                    }
                    break;
                case 0x10: //单标签盘存指令 INVENTORY_REP
                case 0x11: //自动盘存指令 AUTO_PLAN_REP
                case 0x12: //停止自动盘存 STOP_AUTO_PLAN_REP
                    // Inventory replies reach the read-demo variant even when another tab is
                    // selected.
                    if (ADCommand.CheckDeviceClass("3") || ADCommand.CheckDeviceClass("4"))
                    {
                        this.mReadDemo3a.ParseRsp(packet);
                    }
                    else
                    {
                        this.mReadDemo.ParseRsp(packet);
                    }
                    break;
                case 0x20:
                case 0x21:
                case 0x22:
                case 0x2C: //设置EPC数据 WRITE_EPC_REP
                case 0x2D: //设置KILL密码 KILL_PASSWORD_REP
                case 0x32: //设置锁定标签 LOCK_TAG_REP
                case 0x33: //设置恢复标签 RRECOVER_TAG_REP
                    // Tag write, kill, lock and recover replies go to the EPC page only while its
                    // tab is selected. Otherwise they go to the read-demo variant for the device
                    // class.
                    if (this.tabWriteEPC == this.tabInfoPage.SelectedTab)
                    {
                        this.mWriteEPC.ParseRsp(packet);
                    }
                    else if(ADCommand.CheckDeviceClass("3") || ADCommand.CheckDeviceClass("4"))
                    {
                        this.mReadDemo3a.ParseRsp(packet);
                    }
                    else
                    {
                        this.mReadDemo.ParseRsp(packet);
                    }
                    break;
                case 0xE7: // GET_WIFI_INFO_REP
                case 0xE8: // SET_WIFI_INFO_REP
                case 0xE9: // GET_WIFI_STATE_REP
                case 0xEA: // SET_WIFI_STATE_REP
                    // WiFi replies reach mWifiSettings even while its tab is still hidden.
                    this.mWifiSettings.ParseRsp(packet);
                    break;
            }

            return;
        }

        #endregion
        
        private void tabInfoPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DoEvents calls let pending window messages, such as the tab repaint, run before
            // and after the page's sync request.
            if (this.tabBaseSettings == this.tabInfoPage.SelectedTab)
            {
                Application.DoEvents();
                if(this.mQMBaseFlag)
                {
                    this.mBaseSettingsM.syncParameters();
                }
                else
                {
                    this.mBaseSettings.syncParameters();
                }
                Application.DoEvents();
            }
            else if (this.tabReadDemo == this.tabInfoPage.SelectedTab)
            {
                Application.DoEvents();
                // Selecting the read tab asks for the configuration directly, and the 0x82 reply
                // is routed through ParseRsp. A running read demo is not stopped when the user
                // moves to the basic, senior, custom or other tabs.
                SOLRINIX.Device.Reader.Adpir.AdpirCommand.GetConfig(ADCommand.ADRcp);
                Application.DoEvents();
            }
            else if (this.tabSeniorSettings == this.tabInfoPage.SelectedTab)
            {
                if (ADCommand.CheckDeviceClass("4"))
                {
                    this.mSeniorSettings4a.syncParameters();
                }
                else
                {
                    this.mSeniorSettings.syncParameters();
                }
            }
            else if (this.tabCustomSettings == this.tabInfoPage.SelectedTab)
            {
                Application.DoEvents();
                this.mCustomSettings.syncParameters();
                Application.DoEvents();
            }
            else if (this.tabElseSettings == this.tabInfoPage.SelectedTab)
            {
                Application.DoEvents();
                this.mElseSettings.syncParameters();
                Application.DoEvents();
            }
            else
            {
                // This branch is reached for the EPC write and WiFi tabs. Leaving the read tab for
                // one of these stops the read-demo variant for the current device class.
                if (ADCommand.CheckDeviceClass("3") || ADCommand.CheckDeviceClass("4"))
                {
                    this.mReadDemo3a.Stop();
                }
                else
                {
                    this.mReadDemo.Stop();
                }
            }
            return;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path (disposing true) and only when it
            // was assigned. The base class then disposes the child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabInfoPage = new System.Windows.Forms.TabControl();
            this.tabReadDemo = new System.Windows.Forms.TabPage();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.tabSeniorSettings = new System.Windows.Forms.TabPage();
            this.tabCustomSettings = new System.Windows.Forms.TabPage();
            this.tabWriteEPC = new System.Windows.Forms.TabPage();
            this.tabWifiSettings = new System.Windows.Forms.TabPage();
            this.tabElseSettings = new System.Windows.Forms.TabPage();
            this.tabInfoPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfoPage
            // 
            this.tabInfoPage.Controls.Add(this.tabReadDemo);
            this.tabInfoPage.Controls.Add(this.tabBaseSettings);
            this.tabInfoPage.Controls.Add(this.tabSeniorSettings);
            this.tabInfoPage.Controls.Add(this.tabCustomSettings);
            this.tabInfoPage.Controls.Add(this.tabWriteEPC);
            this.tabInfoPage.Controls.Add(this.tabWifiSettings);
            this.tabInfoPage.Controls.Add(this.tabElseSettings);
            this.tabInfoPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfoPage.ItemSize = new System.Drawing.Size(140, 22);
            this.tabInfoPage.Location = new System.Drawing.Point(0, 0);
            this.tabInfoPage.Name = "tabInfoPage";
            this.tabInfoPage.SelectedIndex = 0;
            this.tabInfoPage.Size = new System.Drawing.Size(900, 680);
            this.tabInfoPage.TabIndex = 1;
            this.tabInfoPage.SelectedIndexChanged += new System.EventHandler(this.tabInfoPage_SelectedIndexChanged);
            // 
            // tabReadDemo
            // 
            this.tabReadDemo.Location = new System.Drawing.Point(4, 26);
            this.tabReadDemo.Name = "tabReadDemo";
            this.tabReadDemo.Size = new System.Drawing.Size(892, 650);
            this.tabReadDemo.TabIndex = 0;
            this.tabReadDemo.Text = "READ DEMO";
            this.tabReadDemo.UseVisualStyleBackColor = true;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 26);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Size = new System.Drawing.Size(892, 650);
            this.tabBaseSettings.TabIndex = 1;
            this.tabBaseSettings.Text = "BASE SETTINGS";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // tabSeniorSettings
            // 
            this.tabSeniorSettings.Location = new System.Drawing.Point(4, 26);
            this.tabSeniorSettings.Name = "tabSeniorSettings";
            this.tabSeniorSettings.Size = new System.Drawing.Size(892, 650);
            this.tabSeniorSettings.TabIndex = 2;
            this.tabSeniorSettings.Text = "SENIOR SETTINGS";
            this.tabSeniorSettings.UseVisualStyleBackColor = true;
            // 
            // tabCustomSettings
            // 
            this.tabCustomSettings.Location = new System.Drawing.Point(4, 26);
            this.tabCustomSettings.Name = "tabCustomSettings";
            this.tabCustomSettings.Size = new System.Drawing.Size(892, 650);
            this.tabCustomSettings.TabIndex = 4;
            this.tabCustomSettings.Text = "CUSTOM SETTINGS";
            this.tabCustomSettings.UseVisualStyleBackColor = true;
            // 
            // tabWriteEPC
            // 
            this.tabWriteEPC.Location = new System.Drawing.Point(4, 26);
            this.tabWriteEPC.Name = "tabWriteEPC";
            this.tabWriteEPC.Size = new System.Drawing.Size(892, 650);
            this.tabWriteEPC.TabIndex = 3;
            this.tabWriteEPC.Text = "EPC(GEN 2) R/W";
            this.tabWriteEPC.UseVisualStyleBackColor = true;
            // 
            // tabWifiSettings
            // 
            this.tabWifiSettings.Location = new System.Drawing.Point(4, 26);
            this.tabWifiSettings.Name = "tabWifiSettings";
            this.tabWifiSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabWifiSettings.Size = new System.Drawing.Size(892, 650);
            this.tabWifiSettings.TabIndex = 5;
            this.tabWifiSettings.Text = "WIFI SETTINGS";
            this.tabWifiSettings.UseVisualStyleBackColor = true;
            // 
            // tabElseSettings
            // 
            this.tabElseSettings.Location = new System.Drawing.Point(4, 26);
            this.tabElseSettings.Name = "tabElseSettings";
            this.tabElseSettings.Size = new System.Drawing.Size(892, 650);
            this.tabElseSettings.TabIndex = 6;
            this.tabElseSettings.Text = "ElSE SETTINGS";
            this.tabElseSettings.UseVisualStyleBackColor = true;
            // 
            // ucIMainPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabInfoPage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucIMainPage";
            this.Controls.SetChildIndex(this.tabInfoPage, 0);
            this.tabInfoPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
