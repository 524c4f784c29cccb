/*
 * Hosts the active-reader screens as tab pages in one TabControl, each holding a child control,
 * and passes work from the device and the UI down to those children. Reader response packets
 * arrive through ParseRsp and are routed by command code to the children that handle them, while
 * key events and language changes are passed down too. Three pages start hidden and are added back
 * later, and a version reply also starts a background thread that requests the reader's settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Valsanex
{
	public class ucActive : SOLRINIX.Bases.Controls.BaseControl
	{
		#region Controls Fields

		private System.Windows.Forms.TabControl tabActive;
		private System.Windows.Forms.TabPage tabBaseSettings;
		private System.Windows.Forms.TabPage tabTcpipSettings;
		private System.Windows.Forms.TabPage tabReadDemo;
		private Valsanex.ucAReadDemo ucAReadDemo1;
		private Valsanex.ucABaseSettings ucABaseSettings1;
		private Valsanex.ucATcpipSettings ucATcpipSettings1;
		private System.Windows.Forms.TabPage tabWriteCard;
		private System.Windows.Forms.TabPage tabWifiSettings;
		private Valsanex.ucAWriteCard ucAWriteCard1;
		private SOLRINIX.Wifi.ucWifiSettings ucWifiSettings1;
		/// <summary>
		/// Set by syncParameters while its requests run; ResetOperation returns early while it is
		/// true, so a second sync does not start.
		/// </summary>
		private bool processing = false;
		/// <summary>
		/// The last sync thread started, kept so ResetOperation can check IsAlive before starting
		/// another.
		/// </summary>
		private System.Threading.Thread SyncThread = null;
		private System.ComponentModel.IContainer components = null;

		#endregion Controls Fields

		public ucActive()
		{
			InitializeComponent();
		}

        #region PassOnKeys

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // The pages and their child controls remain as fields, so ChangeLanguage and ParseRsp
            // still reach them while hidden; PassOnKeys and ParseRsp add pages back, checking
            // Contains first so none is added twice.
            tabActive.Controls.Remove(tabWifiSettings);
            tabActive.Controls.Remove(tabTcpipSettings);
            tabActive.Controls.Remove(tabWriteCard);
           
        }

		public override void ChangeLanguage()
		{
			// Only Chinese has its own captions; any other language setting gets the English ones.
			// Hidden pages are renamed too, so they show the right caption once added back.
			switch (SOLRINIX.Initializer.IniSettings.AppsLanguage)
			{
				case SOLRINIX.Bases.LngType.Lng_Chinese:
					#region TabControl
					this.tabBaseSettings.Text = " 基本参数 ";
					this.tabReadDemo.Text = " 读卡演示 ";
					this.tabWriteCard.Text = " 读写操作 ";
					this.tabTcpipSettings.Text = " 网络参数 ";
					this.tabWifiSettings.Text = " WIFI参数 ";
					#endregion
					break;

				default:
					#region TabControl
					this.tabBaseSettings.Text = " BASE SETTINGS ";
					this.tabReadDemo.Text = " READ DEMO ";
					this.tabWriteCard.Text = " READ&&WRITE ";
					this.tabTcpipSettings.Text = "TCPIP SETTINGS ";
					this.tabWifiSettings.Text = " WIFI SETTINGS "; 
					#endregion TabControl
					break;
			}
			this.ucAReadDemo1.ChangeLanguage();
			this.ucABaseSettings1.ChangeLanguage();
			this.ucAWriteCard1.ChangeLanguage();
			this.ucATcpipSettings1.ChangeLanguage();
            this.ucWifiSettings1.ChangeLanguage();
		}

		public override void PassOnKeys(object sender, KeyEventArgs e)
		{
			base.PassOnKeys(sender, e);
			// Keys reach a child only when its page is selected, and only the write-card and
			// base-settings pages receive them.
			if (this.tabWriteCard == this.tabActive.SelectedTab)
				this.ucAWriteCard1.PassOnKeys(sender, e);
			if (this.tabBaseSettings == this.tabActive.SelectedTab)
                this.ucABaseSettings1.PassOnKeys(sender, e);

            // The ini keys are rechecked on each key event, so a page appears on the first key
            // event after KeyContains reports its key; Refresh repaints the tab strip at once.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("TCPIP"))
            {
                if (!tabActive.TabPages.Contains(tabTcpipSettings))
                {
                    tabActive.TabPages.Add(tabTcpipSettings);
                    tabActive.Refresh();
                }
            }

            if (SOLRINIX.Initializer.IniSettings.KeyContains("WRITECARD"))
            {
                if (!tabActive.TabPages.Contains(tabWriteCard))
                {
                    tabActive.TabPages.Add(tabWriteCard);
                    tabActive.Refresh();
                }
            }
		}

		#endregion PassOnKeys

		#region Protocol

		public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket Data)
		{
			// Some codes reach two children, such as BrushCardNoHalt going to both the read demo
			// and the write-card control; unlisted codes are dropped.
			switch (Data.Code)
			{
				case 128:
				case 179:
				case 181:
					this.ucABaseSettings1.ParseRsp(Data);
					break;

				case SOLRINIX.Device.DevCtrl.BrushCardNoHalt:
					this.ucAReadDemo1.ParseRsp(Data);
					this.ucAWriteCard1.ParseRsp(Data);
					break;

				case SOLRINIX.Device.DevCtrl.BrushCardAuto:
					this.ucAReadDemo1.ParseRsp(Data);
					break;

                case 164:
                case 180:
					this.ucAWriteCard1.ParseRsp(Data);
					break;

				case SOLRINIX.Device.DevCtrl.SetEthConfig:
					this.ucATcpipSettings1.ParseRsp(Data);
					break;
                case SOLRINIX.Device.Wifi.WifiCtrl.SetWifiMode:
                case SOLRINIX.Device.Wifi.WifiCtrl.SetNetwork:
                case SOLRINIX.Device.Wifi.WifiCtrl.GetWifiMode:
                case SOLRINIX.Device.Wifi.WifiCtrl.GetNetwork:
                    this.ucWifiSettings1.ParseRsp(Data);
                    break;

				// Each version reply hands ADCommand.ADRcp to the WIFI control and starts a
				// background parameter sync.
				case SOLRINIX.Device.DevCtrl.GetCardReaderVersion:
				case SOLRINIX.Device.DevCtrl.GetVersionString:
					// Replies of 12 bytes or fewer, or of another packet type, change no tab and
					// start no sync.
					if (Data.Length > 12 && Data.Type == (byte)SOLRINIX.Device.PakType.DAT_EMDEV)
					{
						string version = Encoding.ASCII.GetString(Data.Payload, 0, Data.Length);
						// The WIFI page is shown only when the app also communicates over TCP;
						// otherwise it stays hidden.
						if (Data.Payload[17] == (byte)'W'//查询版本返回包含'W' 
                            && SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Bases.CommType.TCP)
                        {
                            if (!tabActive.TabPages.Contains(tabWifiSettings))
                            {
                                tabActive.TabPages.Add(tabWifiSettings);
                                tabActive.Refresh();
                            }
						}
                        this.ucWifiSettings1.mADRcp = ADCommand.ADRcp;
                        ResetOperation();
					}
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// DoEvents and a 20 ms pause let queued UI work run first. A thread starts only when no
		/// sync is marked in progress and the previous thread is absent or finished, so repeated
		/// version replies do not stack syncs.
		/// </summary>
		private void ResetOperation()
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(20);
			if (this.processing)
				return;
			if (this.SyncThread == null || !this.SyncThread.IsAlive)
			{
				this.SyncThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.syncParameters));
				this.SyncThread.Start();
			}
		}

		/// <summary>
		/// 同步参数
		/// </summary>
		private void syncParameters()
		{
			// Requests go out in order with 20 ms gaps: configuration, senior settings, then
			// TCP/IP settings only when Type is "T". Each is skipped if ADRcp is null, and a
			// failed send is neither retried nor reported.
			this.processing = true;
			System.Threading.Thread.Sleep(20);
			if (ADCommand.ADRcp != null
				&& !ADCommand.ADRcp.SendBytePkt(SOLRINIX.Device.Reader.Active.ActiveRcp.GetConfig(ADCommand.ADRcp.Address), 100))
				;
			System.Threading.Thread.Sleep(20);
            if (ADCommand.ADRcp != null
                && !ADCommand.ADRcp.SendBytePkt(SOLRINIX.Device.Reader.Active.ActiveRcp.GetSenior(ADCommand.ADRcp.Address), 100))
				;
			System.Threading.Thread.Sleep(20);
            if (ADCommand.ADRcp != null
                && ADCommand.ADRcp.Type == "T")
                if (!ADCommand.ADRcp.SendBytePkt(SOLRINIX.Device.Reader.Active.ActiveRcp.GetTcpip(ADCommand.ADRcp.Address)))
					;
			this.processing = false;
		}

		#endregion Protocol

		#region 窗体设计器生成的代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.tabActive = new System.Windows.Forms.TabControl();
            this.tabReadDemo = new System.Windows.Forms.TabPage();
            this.ucAReadDemo1 = new Valsanex.ucAReadDemo();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.ucABaseSettings1 = new Valsanex.ucABaseSettings();
            this.tabWriteCard = new System.Windows.Forms.TabPage();
            this.ucAWriteCard1 = new Valsanex.ucAWriteCard();
            this.tabTcpipSettings = new System.Windows.Forms.TabPage();
            this.ucATcpipSettings1 = new Valsanex.ucATcpipSettings();
            this.tabWifiSettings = new System.Windows.Forms.TabPage();
            this.ucWifiSettings1 = new SOLRINIX.Wifi.ucWifiSettings();
            this.tabActive.SuspendLayout();
            this.tabReadDemo.SuspendLayout();
            this.tabBaseSettings.SuspendLayout();
            this.tabWriteCard.SuspendLayout();
            this.tabTcpipSettings.SuspendLayout();
            this.tabWifiSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabActive
            // 
            this.tabActive.Controls.Add(this.tabReadDemo);
            this.tabActive.Controls.Add(this.tabBaseSettings);
            this.tabActive.Controls.Add(this.tabWriteCard);
            this.tabActive.Controls.Add(this.tabTcpipSettings);
            this.tabActive.Controls.Add(this.tabWifiSettings);
            this.tabActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabActive.Location = new System.Drawing.Point(0, 0);
            this.tabActive.Name = "tabActive";
            this.tabActive.SelectedIndex = 0;
            this.tabActive.Size = new System.Drawing.Size(958, 513);
            this.tabActive.TabIndex = 0;
            // 
            // tabReadDemo
            // 
            this.tabReadDemo.Controls.Add(this.ucAReadDemo1);
            this.tabReadDemo.Location = new System.Drawing.Point(4, 26);
            this.tabReadDemo.Name = "tabReadDemo";
            this.tabReadDemo.Size = new System.Drawing.Size(950, 483);
            this.tabReadDemo.TabIndex = 2;
            this.tabReadDemo.Text = "Read Demo";
            this.tabReadDemo.UseVisualStyleBackColor = true;
            // 
            // ucAReadDemo1
            // 
            this.ucAReadDemo1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucAReadDemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAReadDemo1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucAReadDemo1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucAReadDemo1.Location = new System.Drawing.Point(0, 0);
            this.ucAReadDemo1.Name = "ucAReadDemo1";
            this.ucAReadDemo1.Size = new System.Drawing.Size(950, 483);
            this.ucAReadDemo1.TabIndex = 0;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Controls.Add(this.ucABaseSettings1);
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 26);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Size = new System.Drawing.Size(950, 483);
            this.tabBaseSettings.TabIndex = 0;
            this.tabBaseSettings.Text = "Base Parameters";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // ucABaseSettings1
            // 
            this.ucABaseSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucABaseSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucABaseSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucABaseSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucABaseSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucABaseSettings1.Name = "ucABaseSettings1";
            this.ucABaseSettings1.Size = new System.Drawing.Size(950, 483);
            this.ucABaseSettings1.TabIndex = 0;
            // 
            // tabWriteCard
            // 
            this.tabWriteCard.Controls.Add(this.ucAWriteCard1);
            this.tabWriteCard.Location = new System.Drawing.Point(4, 25);
            this.tabWriteCard.Name = "tabWriteCard";
            this.tabWriteCard.Size = new System.Drawing.Size(192, 71);
            this.tabWriteCard.TabIndex = 3;
            this.tabWriteCard.Text = "Write Card";
            this.tabWriteCard.UseVisualStyleBackColor = true;
            // 
            // ucAWriteCard1
            // 
            this.ucAWriteCard1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucAWriteCard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAWriteCard1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucAWriteCard1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucAWriteCard1.Location = new System.Drawing.Point(0, 0);
            this.ucAWriteCard1.Name = "ucAWriteCard1";
            this.ucAWriteCard1.Size = new System.Drawing.Size(192, 71);
            this.ucAWriteCard1.TabIndex = 0;
            // 
            // tabTcpipSettings
            // 
            this.tabTcpipSettings.Controls.Add(this.ucATcpipSettings1);
            this.tabTcpipSettings.Location = new System.Drawing.Point(4, 25);
            this.tabTcpipSettings.Name = "tabTcpipSettings";
            this.tabTcpipSettings.Size = new System.Drawing.Size(192, 71);
            this.tabTcpipSettings.TabIndex = 1;
            this.tabTcpipSettings.Text = "Tcpip Parameters";
            this.tabTcpipSettings.UseVisualStyleBackColor = true;
            // 
            // ucATcpipSettings1
            // 
            this.ucATcpipSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucATcpipSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucATcpipSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucATcpipSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucATcpipSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucATcpipSettings1.Name = "ucATcpipSettings1";
            this.ucATcpipSettings1.Size = new System.Drawing.Size(192, 71);
            this.ucATcpipSettings1.TabIndex = 0;
            // 
            // tabWifiSettings
            // 
            this.tabWifiSettings.Controls.Add(this.ucWifiSettings1);
            this.tabWifiSettings.Location = new System.Drawing.Point(4, 25);
            this.tabWifiSettings.Name = "tabWifiSettings";
            this.tabWifiSettings.Size = new System.Drawing.Size(192, 71);
            this.tabWifiSettings.TabIndex = 4;
            this.tabWifiSettings.Text = "WIFI SETTINGS";
            this.tabWifiSettings.UseVisualStyleBackColor = true;
            // 
            // ucWifiSettings1
            // 
            this.ucWifiSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucWifiSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWifiSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWifiSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucWifiSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucWifiSettings1.Name = "ucWifiSettings1";
            this.ucWifiSettings1.Size = new System.Drawing.Size(192, 71);
            this.ucWifiSettings1.TabIndex = 0;
            // 
            // ucActive
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabActive);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucActive";
            this.Size = new System.Drawing.Size(958, 513);
            this.Controls.SetChildIndex(this.tabActive, 0);
            this.tabActive.ResumeLayout(false);
            this.tabReadDemo.ResumeLayout(false);
            this.tabBaseSettings.ResumeLayout(false);
            this.tabWriteCard.ResumeLayout(false);
            this.tabTcpipSettings.ResumeLayout(false);
            this.tabWifiSettings.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion 组件设计器生成的代码

		#endregion 窗体设计器生成的代码
	}
}
