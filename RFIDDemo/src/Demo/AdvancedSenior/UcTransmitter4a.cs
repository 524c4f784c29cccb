/*
 * A user control that reads and writes a reader's RF output power and modulation settings. Get
 * buttons send query codes 0x50 or 0x58 through ADCommand with no payload, and ParseRsp turns
 * matching replies into combo box selections. Set buttons pack the current selections into bytes
 * and send codes 0x51 or 0x59. The modulation panel starts hidden; PassOnKeys can reveal its
 * checkbox, and checking that box shows the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.AdvancedSenior
{
	public partial class UcTransmitter4a : UserControl
	{
		public UcTransmitter4a()
		{
			InitializeComponent();
		}

		public void ChangeLanguage()
		{
			int pos = 0;
			try
			{
				string[] items = { "Get", "Set", "Default", };
				string[] items_gb2312 = { "获取", "设置", "默认值", };
				string[] items_big5 = { "獲取", "設置", "默認值", };
				string[] str = IniSettings.LoadLanguage("rf/pub/button", items, items_gb2312, items_big5);
				int i = 0;
				btnGetTxPower.Text = btnGetModulation.Text = str[i++];
				btnSetTxPower.Text = btnSetModulation.Text = str[i++];
				btnDefTxPower.Text = btnDefModulation.Text = str[i++];
			} catch { }

			try
			{
				string[] items = { "RF Transmitter Settings", "Out Power", "Modulation", "00-High Sensitivity", "01-Dense Reader", "FF-Custom", };
				string[] items_gb2312 = { "射频传输设置", "发送功率大小", "调制模式", "00-高灵敏度", "01-高识别率", "FF-自定义", };
				string[] items_big5 = { "射頻傳輸設置", "發送功率大小", "調製模式", "00-高靈敏度", "01-高識別率", "FF-自定義", };
				string[] str = IniSettings.LoadLanguage("rf/transmitter4a", items, items_gb2312, items_big5);
				int i = 0;
				grbTransmitter.Text = str[i++];
				lblTxPwr.Text = str[i++];
				lblModulation.Text = str[i++];
				// Clearing the items resets the selection, so the index is saved first and
				// restored after the translated entries are added.
				pos = cmbModulation.SelectedIndex;
				cmbModulation.Items.Clear();
				cmbModulation.Items.Add(str[i++]);
				cmbModulation.Items.Add(str[i++]);
				cmbModulation.Items.Add(str[i++]);
				cmbModulation.SelectedIndex = pos;
			} catch { }
		}

		public void PassOnKeys(object sender, KeyEventArgs e)
		{
			if (IniSettings.KeyContains("MODULATION"))
			{
				chkModulation.Visible = true;
			}
		}

		public void syncParameters()
		{
		}

		public void ParseRsp(ProtocolPacket packet)
		{
			switch (packet.Code)
			{
				case 0x50:
					// Only replies whose Type has its low seven bits zero update the controls. The
					// payload byte is used directly as the list index, so 30 selects "30dBm".
					if ((packet.Type & 0x7F) == 0)
						cmbTxPwr.SelectedIndex = packet.Payload[0];
					break;
				case 0x58:
					if ((packet.Type & 0x7F) == 0)
					{
						// Any mode byte above 1 selects the third entry, so 0xFF selects
						// FF-Custom. Any speed byte above 3, such as 255, selects the Auto entry.
						if (packet.Payload[0] > 1)
							cmbModulation.SelectedIndex = 2;
						else
							cmbModulation.SelectedIndex = packet.Payload[0];
						if (packet.Payload[1] > 3)
							cmbModulationSpeed.SelectedIndex = 4;
						else
							cmbModulationSpeed.SelectedIndex = packet.Payload[1];
						// These bytes index their lists unchanged, so Q must be 0–8, session 0–3
						// and target 0–2.
						cmbQueryQ.SelectedIndex = packet.Payload[2];
						cmbQuerySession.SelectedIndex = packet.Payload[3];
						cmbQueryTarget.SelectedIndex = packet.Payload[4];
					}
					break;
			}
		}

		private void btnGetTxPower_Click(object sender, EventArgs e)
		{
			ADCommand.Command(0x50, 0, null);
		}

		private void btnSetTxPower_Click(object sender, EventArgs e)
		{
			var buf = new List<byte> { (byte)cmbTxPwr.SelectedIndex, };
			ADCommand.Command(0x51, 0, buf.ToArray());
		}

		private void btnDefTxPower_Click(object sender, EventArgs e)
		{
			// Index 30 is the "30dBm" entry. This only changes the selection and sends nothing
			// until Set is pressed.
			cmbTxPwr.SelectedIndex = 30;
		}

		private void cmbTxPwr_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void btnGetModulation_Click(object sender, EventArgs e)
		{
			ADCommand.Command(0x58, 0, null);
		}

		private void btnSetModulation_Click(object sender, EventArgs e)
		{
			var buf = new List<byte> { };
			// Modes 0 and 1 send one byte. The custom mode sends five: 0xFF, then the speed, Q,
			// session and target. For example, Auto, Q 4, S1 and target A give FF FF 04 01 00.
			switch (cmbModulation.SelectedIndex)
			{
				case 0:
				case 1:
					buf.Add((byte)cmbModulation.SelectedIndex);
					break;
				default:
					buf.Add(0xFF);
					if (cmbModulationSpeed.SelectedIndex > 3)
						buf.Add(0xFF);
					else
						buf.Add((byte)(cmbModulationSpeed.SelectedIndex));
					buf.Add((byte)cmbQueryQ.SelectedIndex);
					buf.Add((byte)cmbQuerySession.SelectedIndex);
					buf.Add((byte)cmbQueryTarget.SelectedIndex);
					break;
			}
			ADCommand.Command(0x59, 0, buf.ToArray());
		}

		private void btnDefModulation_Click(object sender, EventArgs e)
		{
			// Setting the index raises cmbModulation_SelectedIndexChanged, which hides the custom
			// row.
			cmbModulation.SelectedIndex = 0;
		}

		private void chkModulation_CheckedChanged(object sender, EventArgs e)
		{
			pnlModulation.Visible = chkModulation.Checked;
		}

		private void cmbModulation_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Everything custom is hidden first, so only index 2 shows it again. Indexes 0 and 2
			// also reset the speed to entry 1.
			cmbModulationSpeed.Visible = false;
			pnlGain1.Visible = false;
			switch (cmbModulation.SelectedIndex)
			{
				case 0:
					cmbModulationSpeed.SelectedIndex = 1;
					break;
				case 1:
					break;
				case 2:
					cmbModulationSpeed.SelectedIndex = 1;
					cmbModulationSpeed.Visible = true;
					pnlGain1.Visible = true;
					break;
			}
		}
	}
}
