/*
 * Hosts the reader demo's tabbed page and acts as its hub: response packets are routed by their
 * code to the child control that handles them, the page decides which tabs are visible, and it
 * sends the parameter requests whose answers come back through ParseRsp. The TCPIP, write-card and
 * WIFI tabs start hidden. Each key press re-checks the settings keys and shows the matching tabs,
 * and the senior-config response can add or remove the WIFI tab depending on the communication
 * type. Language changes are applied to the tab captions and then passed on to all five child
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;

namespace Valsanex
{
    public partial class ucAMainPage : SOLRINIX.Bases.Controls.BaseControl
    {
        #region   Response Codes
        /// <summary>
        /// ParseRsp treats a response as successful when its Type, with bit 7 masked off, equals
        /// this value.
        /// </summary>
        private const int RESPONSE_SUCESS = 0;
        private const int READER_TTL_REALPORT = 2;
        /// <summary>
        /// Message codes that ParseRsp switches on; a packet whose code is not listed here is
        /// dropped with no action.
        /// </summary>
        private const int MID_CONFIG_GETINFO_RSP = 129;
        private const int MID_CONFIG_GETSENIOR_RSP = 130;
        private const int MID_CARD_WRITE_RSP = 164;
        private const int MID_READCARD_RSP = 177;
        private const int MID_READCARDS_RSP = 178;
        private const int MID_ANTENNA_CONFIG_RSP = 179;
        private const int MID_CARD_WRITELOCK_RSP = 180;
        private const int MID_ANTENNA_GET_RSP = 181;
        private const int MID_CONFIG_TCPIP_RSP = 185;
        private const int MID_WIFI_SETSSID_RSP = 231;
        private const int MID_WIFI_GETSSID_RSP = 232;
        private const int MID_WIFI_SETSECURITY_RSP = 233;
        private const int MID_WIFI_GETSECURITY_RSP = 234;
        #endregion

        #region   Construction Function
        public ucAMainPage()
        {
            InitializeComponent();
            //移除选项卡中Pannel的Controls
            tabInfoPage.Controls.Remove(tabTcpipSettings);
            tabInfoPage.Controls.Remove(tabWriteCard);
            tabInfoPage.Controls.Remove(tabWifiSettings);
            tabInfoPage.Refresh();
        }
        #endregion

        #region   Basic Controls
        /// <summary>
        /// 页面装载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        /// <summary>
        /// 修改地域语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Any language other than Chinese falls to the English captions.
            switch (SOLRINIX.Initializer.IniSettings.AppsLanguage)
            {
                case SOLRINIX.Initializer.LngType.Chinese:
                    {
                        //设置选项卡的Text
                        tabBaseSettings.Text = " 基本参数 ";
                        tabReadDemo.Text = " 读卡演示 ";
                        tabWriteCard.Text = " 读写操作 ";
                        tabTcpipSettings.Text = " 网络参数 ";
                        tabWifiSettings.Text = " WIFI参数 ";
                    }
                    break;
                default:
                    {
                        //设置选项卡的Text
                        tabBaseSettings.Text = " BASE SETTINGS ";
                        tabReadDemo.Text = " READ DEMO ";
                        tabWriteCard.Text = " READ&&WRITE ";
                        tabTcpipSettings.Text = "TCPIP SETTINGS ";
                        tabWifiSettings.Text = " WIFI SETTINGS ";
                    }
                    break;
            }
            // Every child control is updated, including those on hidden tabs, so a tab added later
            // already shows the current language.
            ucAReadDemo1.ChangeLanguage();
            ucABaseSettings1.ChangeLanguage();
            ucAWriteCard1.ChangeLanguage();
            ucATcpipSettings1.ChangeLanguage();
            ucWifiSettings1.ChangeLanguage();
        }

        /// <summary>
        /// 按键响应
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);

            // Keys go only to the control on the selected tab; the read demo and TCPIP controls
            // never receive them here.
            if (tabWriteCard == tabInfoPage.SelectedTab) ucAWriteCard1.PassOnKeys(sender, e);
            if (tabBaseSettings == tabInfoPage.SelectedTab) ucABaseSettings1.PassOnKeys(sender, e);
            if (tabWifiSettings == tabInfoPage.SelectedTab) ucWifiSettings1.PassOnKeys(sender, e);

            // The settings keys are checked again on every key press, and the Contains guard stops
            // a tab from being added twice. Tabs are only ever added here, never removed.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("TCPIP") == true)
            {
                if (tabInfoPage.TabPages.Contains(tabTcpipSettings) == false)
                {
                    tabInfoPage.TabPages.Add(tabTcpipSettings);
                    tabInfoPage.Refresh();
                }
            }

            if (SOLRINIX.Initializer.IniSettings.KeyContains("WRITECARD") == true)
            {
                if (tabInfoPage.TabPages.Contains(tabWriteCard) == false)
                {
                    tabInfoPage.TabPages.Add(tabWriteCard);
                    tabInfoPage.Refresh();
                }
            }

            #region
            // mADRcp is set only when the WIFI tab is first added; on later key presses the tab
            // already exists and this block is skipped.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("WIFI") == true)
            {
                if (tabInfoPage.TabPages.Contains(tabWifiSettings) == false)
                {
                    tabInfoPage.TabPages.Add(tabWifiSettings);
                    tabInfoPage.Refresh();

                    //设置 ucWifiSettings1 mADRcp
                    ucWifiSettings1.mADRcp = ADCommand.ADRcp;
                }
            }
            #endregion

        }

        /// <summary>
        /// 同步参数
        /// </summary>
        public override void syncParameters()
        {
            // SyncProcessing stays true for the whole request sequence. Each request is preceded
            // by a 40 ms pause, giving 120 ms in total, or 160 ms when the TCPIP request is also
            // sent. The pumps before the pauses run only on the UI thread: under Mono a worker's
            // DoEvents takes the X events that the window waits for, and the window hangs.
            SyncProcessing = true;
            SyncSleepdelay = 40;

            if (!InvokeRequired) System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(SyncSleepdelay);
            // A failed send is not acted on, so the next request still goes out after the next
            // pause.
            if (!ADCommand.Send(ActiveRcp.GetConfig(ADCommand.DeviceAddress)))
            {
            }
            if (!InvokeRequired) System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(SyncSleepdelay);
            if (!ADCommand.Send(ActiveRcp.GetSenior(ADCommand.DeviceAddress)))
            {
            }

            //添加前要判断读写器是否是TCPIP类型的读写器
            if (!InvokeRequired) System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(SyncSleepdelay);
            // The TCPIP request and its extra 40 ms pause happen only when a reader object exists
            // and CheckDeviceType("T") returns true.
            if (ADCommand.ADRcp != null && ADCommand.CheckDeviceType("T") == true)
            {
                //获取TCPIP的配置
                if (!ADCommand.Send(ActiveRcp.GetTcpip(ADCommand.DeviceAddress)))
                {
                }
                if (!InvokeRequired) System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(SyncSleepdelay);
            }

            SyncProcessing = false;
        }

        /// <summary>
        /// 解析应答
        /// </summary>
        /// <param name="packet">ProtocolPacket</param>
		public void ParseRsp(ProtocolPacket packet)
		{
			switch (packet.Code)
			{
				case MID_CONFIG_GETSENIOR_RSP:
                    // Masking with 0x7f ignores bit 7, so a Type of 0x80 (0x80 & 0x7f = 0) counts
                    // as success just like 0x00.
                    if ((packet.Type & 0x7f) == RESPONSE_SUCESS)
					{
						if (packet.Length > 0)
						{
							string svrInfo = System.Text.Encoding.ASCII.GetString(packet.Payload, 0, (int)(packet.Length));

							// Byte 0x11 (index 17) of the payload is checked. The WIFI tab is
							// added only when that byte is 'W' and the configured communication is
							// Tcpip.
							if (packet.Payload[0x11] == 'W' && SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Initializer.CommType.Tcpip)
							{
                                //如果 WIFI 模块存在，添加 ucWifiSettings1 到 tabPage
                                if (tabInfoPage.TabPages.Contains(tabWifiSettings) == false)
								{
									tabInfoPage.TabPages.Add(tabWifiSettings);
									tabInfoPage.Refresh();
								}
							}
							else if (packet.Payload[0x11] == 'T' || packet.Payload[0x11] == READER_TTL_REALPORT)
							{
								//如果 是以太网模块存在
							}

							//如果类型不是WIFI
							if (SOLRINIX.Initializer.IniSettings.Communication != SOLRINIX.Initializer.CommType.Tcpip)
							{
								// This runs after the add above and also removes a WIFI tab that
								// PassOnKeys added through the WIFI settings key, whenever
								// communication is not Tcpip.
								if (tabInfoPage.TabPages.Contains(tabWifiSettings) == true)
								{
									tabInfoPage.TabPages.Remove(tabWifiSettings);
									tabInfoPage.Refresh();
								}
							}

                            //设置 ucWifiSettings1 mADRcp
                            ucWifiSettings1.mADRcp = ADCommand.ADRcp;
						}						
					}
					break;
				case MID_CONFIG_GETINFO_RSP:
				case MID_ANTENNA_CONFIG_RSP:
				case MID_ANTENNA_GET_RSP:
					ucABaseSettings1.ParseRsp(packet);
					break;
				// A single-card read response goes to both the read demo and the write-card
				// controls, so each one sees the same card data.
				case MID_READCARD_RSP:
					ucAReadDemo1.ParseRsp(packet);
					ucAWriteCard1.ParseRsp(packet);
					break;
				case MID_READCARDS_RSP:
					ucAReadDemo1.ParseRsp(packet);
					break;
				case MID_CONFIG_TCPIP_RSP:
					ucATcpipSettings1.ParseRsp(packet);
					break;
				case MID_CARD_WRITE_RSP:
				case MID_CARD_WRITELOCK_RSP:
					ucAWriteCard1.ParseRsp(packet);
					break;
                // The four WIFI set/get responses all go to the same handler, which then tells
                // them apart by packet code.
                case MID_WIFI_SETSSID_RSP:
                case MID_WIFI_GETSSID_RSP:
                case MID_WIFI_SETSECURITY_RSP:
                case MID_WIFI_GETSECURITY_RSP:
					ucWifiSettings1.ParseRsp(packet);
					break;
			}
		}
		#endregion		
    }
}
