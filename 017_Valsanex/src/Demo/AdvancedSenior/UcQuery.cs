using System;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.AdvancedSenior
{
	/// <summary>
	/// Gen2 query parameters (QUERY key): Q, session and target, the last three bytes of the
	/// modulation setting (0x58 get, 0x59 set). Set sends the custom modulation (0xFF) with the
	/// speed last reported, so the query values are taken as they are.
	/// </summary>
	public class UcQuery : UserControl
	{
		GroupBox grbQuery = new GroupBox { Dock = DockStyle.Fill };
		Label lblQueryQ = new Label { Text = "Q:", AutoSize = true, Location = new Point(12, 28) };
		ComboBox cmbQueryQ = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 24), Width = 80 };
		Label lblQuerySession = new Label { Text = "Session:", AutoSize = true, Location = new Point(180, 28) };
		ComboBox cmbQuerySession = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(250, 24), Width = 80 };
		Label lblQueryTarget = new Label { Text = "Target:", AutoSize = true, Location = new Point(350, 28) };
		ComboBox cmbQueryTarget = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(420, 24), Width = 80 };
		Button btnGetQuery = new Button { Text = "Get", Location = new Point(520, 22), Size = new Size(80, 28) };
		Button btnSetQuery = new Button { Text = "Set", Location = new Point(610, 22), Size = new Size(80, 28) };
		/// <summary>The modulation speed byte of the last 0x58 reply (0xFF: auto).</summary>
		byte mSpeed = 0xFF;

		public UcQuery()
		{
			cmbQueryQ.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });
			cmbQuerySession.Items.AddRange(new object[] { "S0", "S1", "S2", "S3" });
			cmbQueryTarget.Items.AddRange(new object[] { "A", "B", "AB" });
			cmbQueryQ.SelectedIndex = 4;
			cmbQuerySession.SelectedIndex = cmbQueryTarget.SelectedIndex = 0;
			grbQuery.Controls.AddRange(new Control[] { lblQueryQ, cmbQueryQ, lblQuerySession, cmbQuerySession, lblQueryTarget, cmbQueryTarget, btnGetQuery, btnSetQuery });
			btnGetQuery.Click += btnGetQuery_Click;
			btnSetQuery.Click += btnSetQuery_Click;
			Controls.Add(grbQuery);
			Size = new Size(800, 70);
			ChangeLanguage();
		}

		public void ChangeLanguage()
		{
			grbQuery.Text = IniSettings.GetLanguageString("Query Settings", "查询参数设置");
			btnGetQuery.Text = IniSettings.GetLanguageString("Get", "获取");
			btnSetQuery.Text = IniSettings.GetLanguageString("Set", "设置");
		}

		public void ParseRsp(ProtocolPacket packet)
		{
			// A preset modulation answers its mode byte alone; the query values come with the
			// custom one.
			if (packet.Code != 0x58 || (packet.Type & 0x7F) != 0 || packet.Length < 5) return;
			mSpeed = packet.Payload[1];
			if (packet.Payload[2] < cmbQueryQ.Items.Count) cmbQueryQ.SelectedIndex = packet.Payload[2];
			if (packet.Payload[3] < cmbQuerySession.Items.Count) cmbQuerySession.SelectedIndex = packet.Payload[3];
			if (packet.Payload[4] < cmbQueryTarget.Items.Count) cmbQueryTarget.SelectedIndex = packet.Payload[4];
		}

		private void btnGetQuery_Click(object sender, EventArgs e)
		{
			ADCommand.Command(0x58, 0, null);
		}

		private void btnSetQuery_Click(object sender, EventArgs e)
		{
			ADCommand.Command(0x59, 0, new byte[] { 0xFF, mSpeed, (byte)cmbQueryQ.SelectedIndex,
				(byte)cmbQuerySession.SelectedIndex, (byte)cmbQueryTarget.SelectedIndex });
		}
	}
}
