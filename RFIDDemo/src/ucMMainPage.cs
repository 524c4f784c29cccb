/*
 * Hosts a settings page (uMAllPage) inside a panel that fills the control, and passes language
 * changes, key presses and reader response packets down to it. Key presses can also open
 * single-instance sound and AT tool windows. syncParameters runs a fixed sequence of reader
 * queries against the shared ADCommand.ADRcp, pausing with syncSleepDelay after each query and
 * flagging SyncProcessing while the sequence runs. The page is placed into the panel by
 * ChangeLanguage, so that method must run before the page can be seen.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

using SOLRINIX.Device.Reader.Galtevo;
using Valsanex.CustomControls;

namespace Valsanex
{
	public partial class ucMMainPage : SOLRINIX.Bases.Controls.BaseControl
	{
		#region Variables

		/// <summary>
		/// Created together with this control, but given no parent until ChangeLanguage runs.
		/// </summary>
		private uMAllPage mAllSettings = new uMAllPage();
		/// <summary>
		/// Each tool-window field stays null until its window is first requested, and is replaced
		/// once that window has been closed and disposed.
		/// </summary>
		private frmSound frmSound;
    private frmAT4G frmAT4G;
		private frmATNET frmATBLE = null;

		#endregion Variables

		public ucMMainPage()
		{
			InitializeComponent();
		}

		#region 启动、退出相关函数
		public override void ControlLoad(object sender, EventArgs e)
		{
			base.ControlLoad(sender, e);
		}

		/// <summary>
		/// Closes the panel's controls that cast to BaseControl. A cast or Close that throws is
		/// swallowed, so the remaining controls still get closed.
		/// </summary>
		public override void Stop()
		{
			foreach (Control c in this.pnlMainPage.Controls)
			{
				if (c.HasChildren)
				{
					foreach (Control cc in this.pnlMainPage.Controls)
					{
						if (cc.HasChildren)
						{
							foreach (Control ccc in this.pnlMainPage.Controls)
							{
								try
								{
									BaseControl ctl = (BaseControl)ccc;
									ctl.Close();
								}
								catch { }
							}
						}
						else
						{
							try
							{
								BaseControl ctl = (BaseControl)cc;
								ctl.Close();
							}
							catch { }
						}
					}
				}
				else
				{
					try
					{
						BaseControl ctl = (BaseControl)c;
						ctl.Close();
					}
					catch { }
				}
			}
		}
		#endregion

		#region 语言切换相关函数

		public override void ChangeLanguage()
		{
			//更改控件的字体
			this.ChangeFont(this);
			// Setting Parent here, not in the constructor, means the page only appears after the
			// first language change.
			this.mAllSettings.Parent = this.pnlMainPage;
			this.mAllSettings.Dock = DockStyle.Fill;
			this.mAllSettings.Visible = true;
			this.mAllSettings.ChangeLanguage();
		}

		#endregion

		#region 键盘按键响应相关函数

		/// <summary>
		/// Each tool window follows the same pattern: it is created and centred if it has never
		/// been opened or has been disposed, and otherwise the existing window is activated. The
		/// sound and ATBLE checks depend only on the ini keys, so when such a key is present, any
		/// key press opens or activates that window.
		/// </summary>
		public override void PassOnKeys(object sender, KeyEventArgs e)
		{
			if (IniSettings.KeyContains("SOUND"))
			{
				if (this.frmSound == null)
				{
					this.frmSound = new frmSound();
					this.frmSound.StartPosition = FormStartPosition.CenterScreen;
					this.frmSound.Show();
				}
				else
				{
					if (this.frmSound.IsDisposed)
					{
						this.frmSound = new frmSound();
						this.frmSound.StartPosition = FormStartPosition.CenterScreen;
						this.frmSound.Show();
					}
					else
					{
						this.frmSound.Activate();
					}
				}
			}
            //AT4G命令返回测试模块 F7
            if (IniSettings.KeyContains("AT4G") || e.KeyCode == Keys.F7)
            {
                if (this.frmAT4G == null)
                {
                    this.frmAT4G = new frmAT4G();
                    this.frmAT4G.StartPosition = FormStartPosition.CenterScreen;
                    this.frmAT4G.Show();
                }
                else
                {
                    if (this.frmAT4G.IsDisposed)
                    {
                        this.frmAT4G = new frmAT4G();
                        this.frmAT4G.StartPosition = FormStartPosition.CenterScreen;
                        this.frmAT4G.Show();
                    }
                    else
                    {
                        this.frmAT4G.Activate();
                    }
                }
            }

			if (IniSettings.KeyContains("ATBLE"))
			{
				if (frmATBLE == null)
				{
					frmATBLE = new frmATNET();
					frmATBLE.StartPosition = FormStartPosition.CenterScreen;
					frmATBLE.Show();
				}
				else
				{
					if (frmATBLE.IsDisposed)
					{
						frmATBLE = new frmATNET();
						frmATBLE.StartPosition = FormStartPosition.CenterScreen;
						frmATBLE.Show();
					}
					else
					{
						frmATBLE.Activate();
					}
				}
			}

			// Every key is still forwarded to the settings page, whether or not a window was
			// opened.
			this.mAllSettings.PassOnKeys(sender, e);
		}
		#endregion



		#region 参数查询功能函数

		/// <summary>
		/// The queries run in a fixed order with a syncSleepDelay(SyncDelayTime) after each one. A
		/// query that returns false does not stop the sequence. Each query is skipped while
		/// ADCommand.ADRcp is null, but the delay still runs.
		/// </summary>
		public override void syncParameters()
		{
			SyncProcessing = true;
			SyncSleepdelay = 20;
			SyncDelayTime = 4;
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetConfig(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			// Antenna settings are queried only for reader type "S".
			if (ADCommand.ADRcp != null && ADCommand.ADRcp.Type == "S")
			{
				if (ADCommand.ADRcp != null && !GaltevoCommand.GetReaderAnt(ADCommand.ADRcp))
				{
				}
				this.syncSleepDelay(SyncDelayTime);
			}

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetOutCard(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetEncryption(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetRegion(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetChannel(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetTxPower(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetFhLbt(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetModulation(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetInformation(ADCommand.ADRcp, 2))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			if (ADCommand.ADRcp != null && !GaltevoCommand.GetAddress(ADCommand.ADRcp))
			{
			}
			this.syncSleepDelay(SyncDelayTime);

			// Over NET, a raw packet built from fixed codes is sent. Otherwise the baud rate and
			// IO mode 1 are queried, and for type "F" IO mode 4 as well.
			if (IniSettings.Communication == CommType.NET)
			{
				if (ADCommand.ADRcp != null && !ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xBD, null)))
				{
				}
				this.syncSleepDelay(SyncDelayTime);
			}

			if (IniSettings.Communication != CommType.NET)
			{
				if (ADCommand.ADRcp != null && !GaltevoCommand.GetBaudrate(ADCommand.ADRcp))
				{
				}
				this.syncSleepDelay(SyncDelayTime);

				if (ADCommand.ADRcp != null && !GaltevoCommand.GetIOMode(ADCommand.ADRcp, 1))
				{
				}
				this.syncSleepDelay(SyncDelayTime);

				if (ADCommand.ADRcp != null && ADCommand.ADRcp.Type == "F")
				{
					if (ADCommand.ADRcp != null && !GaltevoCommand.GetIOMode(ADCommand.ADRcp, 4))
					{
					}
					this.syncSleepDelay(SyncDelayTime);
				}
			}
			SyncProcessing = false;
		}
		#endregion

		#region 操作响应相关函数

		/// <summary>
		/// On code 0xD0 the operation is reset with 2000 first, and the packet is then still passed
		/// to the settings page like every other code.
		/// </summary>
		public void ParseRsp(ProtocolPacket Data)
		{
			switch (Data.Code)
			{
				case 0xD0:
					//异常响应
					{
						this.ResetOperation(2000);
					}
					break;
			}
			this.mAllSettings.ParseRsp(Data);
		}

		#endregion
	}
}
