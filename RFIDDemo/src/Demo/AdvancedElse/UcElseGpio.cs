/*
 * Configures and reads up to eight GPIO channels on a reader and drives its beeper, by turning the
 * dropdowns, numeric boxes and checkboxes of each channel into payloads for command 0xD7 and
 * asking for the current state with command 0xD6. syncParameters resets every channel through
 * DefIO and then requests the state through GetIO(), and ParseRsp takes the reply packets and
 * hands each channel's four bytes to ShowIO. GetIO(int) packs one channel into four bytes, and
 * SetIO joins those blocks into one or more 0xD7 commands. The layout of each command depends on
 * ADCommand.DeviceVersionNumber. Every command sent here is followed by syncSleepDelay(-1).
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls ;

namespace Valsanex.Demo.AdvancedElse
{
	public partial class UcElseGpio : SOLRINIX.Bases.Controls.BaseControl
	{
		#region Designer Generated Code

		#endregion
		#region  解析r
		/// <summary>
		/// Handles reply packets. Only code 0xD6 is decoded, and only when Type is 0 after its top
		/// bit is masked off; packets with any other code or type are ignored. Payload byte 0
		/// chooses the layout: 1 to 8 means a single channel, 0xFF means a block of all channels,
		/// and any other value is dropped.
		/// </summary>
		public void ParseRsp(ProtocolPacket packet)
		{
			int i = 0;

			switch (packet.Code)
			{
				case (byte)0xD6://读IO状态	
					if ((packet.Type & 0x7f) == 0x00)
					{
						// A single-channel reply carries its four bytes from payload offset 1, so
						// a Payload[0] of 5 shows offsets 1 to 4 as channel 5.
						if (packet.Payload[0] > 0 && packet.Payload[0] <= 8)
						{
							this.ShowIO(packet.Payload[0], ConvertData.GetData(packet.Payload, 1, 4));//参数二是下标，第3个参数是长度
						}
						else if (packet.Payload[0] == 0xff)
						{
							// In the 0xFF layout, channel n starts at offset (n-1)*4+1, so channel
							// 1 is at 1..4 and channel 4 at 13..16. The first four channels are
							// always read, so the payload must hold at least 17 bytes.
							for (i = 0; i < 4; i++)
							{
								this.ShowIO(i + 1, ConvertData.GetData(packet.Payload, i * 4 + 1, 4));
							}
							// Channels 5 to 8 sit at offsets 17..32 and are read only when the
							// packet's Length is at least 32. This lets a four-channel reply pass
							// through without reading past channel 4.
							if (packet.Length >= 32)
							{
								for (i = 4; i < 8; i++)
								{
									this.ShowIO(i + 1, ConvertData.GetData(packet.Payload, i * 4 + 1, 4));
								}
							}


						}
					}
					break;
			}
		}

		#endregion
		#region  变量

		#endregion
		#region  窗体
		public override void PassOnKeys(object sender, KeyEventArgs e)
		{
		}
		/// <summary>
		/// Order matters: DefIO first puts every control back to its defaults and sets which
		/// extended panels are shown, then GetIO asks the device for the real state, which ParseRsp
		/// writes over those defaults when the reply comes in.
		/// </summary>
		public override void syncParameters()
		{
			this.DefIO();
			this.GetIO();
			this.syncSleepDelay(-1);
		}

		#endregion
		#region  控件事件
		/// <summary>
		/// The beep test also uses command 0xD7, but its first payload byte is 0x00 where the
		/// channel buttons put a channel index there, and its second byte is the delay. Casting the
		/// decimal to byte throws OverflowException if the value is outside 0 to 255.
		/// </summary>
		private void btnBeepTest_Click(System.Object sender, System.EventArgs e)
		{
			ByteBuilder data = new ByteBuilder();
			data.Append((sbyte)0x00);
			data.Append((byte)this.nudBeepDelay.Value);
			ADCommand.Command(0xd7, 0x00, data.GetByteArray());
			this.syncSleepDelay(-1);
		}
		private void btnDef_Click(System.Object sender, System.EventArgs e)
		{
			this.DefIO();
		}
		private void btnGet_Click(System.Object sender, System.EventArgs e)
		{
			this.GetIO();
		}
		private void btnIOClose_Click(System.Object sender, System.EventArgs e)
		{
			// The channel number comes from the button's Tag, so each open/close button must carry
			// its channel index there. The payload is [index, 0x00] here and [index, 0x01] in
			// btnIOOpen_Click.
			byte index = (byte)Convert.ToInt32(((Button)sender).Tag);
			ByteBuilder data = new ByteBuilder();
			data.Append(index);
			data.Append((sbyte)0x00);
			ADCommand.Command(0xd7, 0x00, data.GetByteArray());
			this.syncSleepDelay(-1);
		}
		private void btnIOOpen_Click(System.Object sender, System.EventArgs e)
		{
			byte index = (byte)Convert.ToInt32(((Button)sender).Tag);
			ByteBuilder data = new ByteBuilder();
			data.Append(index);
			data.Append((sbyte)0x01);
			ADCommand.Command(0xd7, 0x00, data.GetByteArray());
			this.syncSleepDelay(-1);
		}
		private void btnSet_Click(System.Object sender, System.EventArgs e)
		{
			this.SetIO();
		}
		private void cmbIOInExtend_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Choosing any input-extension option always shows "s" as the unit. A Tag outside 1 to
			// 4 changes no label.
			int gpioIndex = Convert.ToInt32(((ComboBox)sender).Tag);
			string symbol = "s";
			switch (gpioIndex)
			{
				case 1: this.lblIODelaySymbol1.Text = symbol; break;
				case 2: this.lblIODelaySymbol2.Text = symbol; break;
				case 3: this.lblIODelaySymbol3.Text = symbol; break;
				case 4: this.lblIODelaySymbol4.Text = symbol; break;
			}
		}
		private void cmbIOOutExtend_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			int index = ((ComboBox)sender).SelectedIndex;
			int gpioIndex = Convert.ToInt32(((ComboBox)sender).Tag);
			// For outputs the unit depends on whether the chosen index is odd: index 1 or 3 shows
			// "x10ms", and index 0 or 2 shows "s".
			string symbol = index % 2 == 1 ? "x10ms" : "s";
			switch (gpioIndex)
			{
				case 1: this.lblIODelaySymbol1.Text = symbol; break;
				case 2: this.lblIODelaySymbol2.Text = symbol; break;
				case 3: this.lblIODelaySymbol3.Text = symbol; break;
				case 4: this.lblIODelaySymbol4.Text = symbol; break;
			}
		}
		/// <summary>
		/// An odd type index turns the channel on and shows its panel; an even one hides it. Inside
		/// the panel, an index of 2 or more chooses the output controls: index 1 shows the input
		/// status and extension boxes, and index 3 shows the output ones. Handlers 2 to 8 repeat
		/// this pattern for their own controls.
		/// </summary>
		private void cmbIOType1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType1.SelectedIndex % 2 > 0)
			{
				this.pnlIOType1.Visible = true;
				this.cmbIOOutStatus1.Visible = this.cmbIOType1.SelectedIndex / 2 > 0;
				this.cmbIOInStatus1.Visible = !this.cmbIOOutStatus1.Visible;
				this.cmbIOOutExtend1.Visible = this.cmbIOOutStatus1.Visible;
				this.cmbIOInExtend1.Visible = !this.cmbIOOutExtend1.Visible;
			}
			else
			{
				this.pnlIOType1.Visible = false;
			}
		}
		private void cmbIOType2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType2.SelectedIndex % 2 > 0)
			{
				this.pnlIOType2.Visible = true;
				this.cmbIOOutStatus2.Visible = this.cmbIOType2.SelectedIndex / 2 > 0;
				this.cmbIOInStatus2.Visible = !this.cmbIOOutStatus2.Visible;
				this.cmbIOOutExtend2.Visible = this.cmbIOOutStatus2.Visible;
				this.cmbIOInExtend2.Visible = !this.cmbIOOutExtend2.Visible;
			}
			else
			{
				this.pnlIOType2.Visible = false;
			}
		}
		private void cmbIOType3_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType3.SelectedIndex % 2 > 0)
			{
				this.pnlIOType3.Visible = true;
				this.cmbIOOutStatus3.Visible = this.cmbIOType3.SelectedIndex / 2 > 0;
				this.cmbIOInStatus3.Visible = !this.cmbIOOutStatus3.Visible;
				this.cmbIOOutExtend3.Visible = this.cmbIOOutStatus3.Visible;
				this.cmbIOInExtend3.Visible = !this.cmbIOOutExtend3.Visible;
			}
			else
			{
				this.pnlIOType3.Visible = false;
			}
		}
		private void cmbIOType4_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType4.SelectedIndex % 2 > 0)
			{
				this.pnlIOType4.Visible = true;
				this.cmbIOOutStatus4.Visible = this.cmbIOType4.SelectedIndex / 2 > 0;
				this.cmbIOInStatus4.Visible = !this.cmbIOOutStatus4.Visible;
				this.cmbIOOutExtend4.Visible = this.cmbIOOutStatus4.Visible;
				this.cmbIOInExtend4.Visible = !this.cmbIOOutExtend4.Visible;
			}
			else
			{
				this.pnlIOType4.Visible = false;
			}
		}
		private void cmbIOType5_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType5.SelectedIndex % 2 > 0)
			{
				this.pnlIOType5.Visible = true;
				this.cmbIOOutStatus5.Visible = this.cmbIOType5.SelectedIndex / 2 > 0;
				this.cmbIOInStatus5.Visible = !this.cmbIOOutStatus5.Visible;
				this.cmbIOOutExtend5.Visible = this.cmbIOOutStatus5.Visible;
				this.cmbIOInExtend5.Visible = !this.cmbIOOutExtend5.Visible;
			}
			else
			{
				this.pnlIOType5.Visible = false;
			}
		}
		private void cmbIOType6_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType6.SelectedIndex % 2 > 0)
			{
				this.pnlIOType6.Visible = true;
				this.cmbIOOutStatus6.Visible = this.cmbIOType6.SelectedIndex / 2 > 0;
				this.cmbIOInStatus6.Visible = !this.cmbIOOutStatus6.Visible;
				this.cmbIOOutExtend6.Visible = this.cmbIOOutStatus6.Visible;
				this.cmbIOInExtend6.Visible = !this.cmbIOOutExtend6.Visible;
			}
			else
			{
				this.pnlIOType6.Visible = false;
			}
		}
		private void cmbIOType7_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType7.SelectedIndex % 2 > 0)
			{
				this.pnlIOType7.Visible = true;
				this.cmbIOOutStatus7.Visible = this.cmbIOType7.SelectedIndex / 2 > 0;
				this.cmbIOInStatus7.Visible = !this.cmbIOOutStatus7.Visible;
				this.cmbIOOutExtend7.Visible = this.cmbIOOutStatus7.Visible;
				this.cmbIOInExtend7.Visible = !this.cmbIOOutExtend7.Visible;
			}
			else
			{
				this.pnlIOType7.Visible = false;
			}
		}
		private void cmbIOType8_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cmbIOType8.SelectedIndex % 2 > 0)
			{
				this.pnlIOType8.Visible = true;
				this.cmbIOOutStatus8.Visible = this.cmbIOType8.SelectedIndex / 2 > 0;
				this.cmbIOInStatus8.Visible = !this.cmbIOOutStatus8.Visible;
				this.cmbIOOutExtend8.Visible = this.cmbIOOutStatus8.Visible;
				this.cmbIOInExtend8.Visible = !this.cmbIOOutExtend8.Visible;
			}
			else
			{
				this.pnlIOType8.Visible = false;
			}
		}
		#endregion
		#region  方法
		/// <summary>
		/// Extended options are offered only when a reader object exists and the device version
		/// number is at least 0x7F. The Visible flags set on pnlIOExtend1 to 8 are read again by
		/// GetIO(int) to decide whether to fill byte 3, so this method also controls how long the
		/// payloads are in effect.
		/// </summary>
		private void DefIO()
		{
			bool isSupport = (ADCommand.ADRcp != null && ADCommand.DeviceVersionNumber >= 0x7F);
			this.lblIOExtend1.Visible = this.lblIOExtend2.Visible = this.lblIOExtend3.Visible = this.lblIOExtend4.Visible = isSupport;
			this.pnlIOExtend1.Visible = this.pnlIOExtend2.Visible = this.pnlIOExtend3.Visible = this.pnlIOExtend4.Visible = isSupport;

			//继电器1
			this.cmbIOInStatus1.SelectedIndex = this.cmbIOOutStatus1.SelectedIndex = this.cmbIOInExtend1.SelectedIndex = this.cmbIOOutExtend1.SelectedIndex = 0;
			//继电器2
			this.cmbIOInStatus2.SelectedIndex = this.cmbIOOutStatus2.SelectedIndex = this.cmbIOInExtend2.SelectedIndex = this.cmbIOOutExtend2.SelectedIndex = 0;
			//继电器3
			this.cmbIOInStatus3.SelectedIndex = this.cmbIOOutStatus3.SelectedIndex = this.cmbIOInExtend3.SelectedIndex = this.cmbIOOutExtend3.SelectedIndex = 0;
			//继电器4
			this.cmbIOInStatus4.SelectedIndex = this.cmbIOOutStatus4.SelectedIndex = this.cmbIOInExtend4.SelectedIndex = this.cmbIOOutExtend4.SelectedIndex = 0;

			// A type index of 0 is even, so GetIO(int) treats every channel as off until the user
			// or a device reply changes it.
			this.cmbIOType1.SelectedIndex = this.cmbIOType2.SelectedIndex = this.cmbIOType3.SelectedIndex = this.cmbIOType4.SelectedIndex = 0;
			// The default delay of 3 matches the value GetIO(int) puts in byte 2 for a channel
			// that is off.
			this.nudIODelay1.Value = this.nudIODelay2.Value = this.nudIODelay3.Value = this.nudIODelay4.Value = 3;

			this.chkIOPush1.Checked = this.chkIOPush2.Checked = this.chkIOPush3.Checked = this.chkIOPush4.Checked = false;
			this.chkIORight1.Checked = this.chkIORight2.Checked = this.chkIORight3.Checked = this.chkIORight4.Checked = false;

			this.lblIOExtend5.Visible = this.lblIOExtend6.Visible = this.lblIOExtend7.Visible = this.lblIOExtend8.Visible = isSupport;
			this.pnlIOExtend5.Visible = this.pnlIOExtend6.Visible = this.pnlIOExtend7.Visible = this.pnlIOExtend8.Visible = isSupport;
			//继电器5
			this.cmbIOInStatus5.SelectedIndex = this.cmbIOOutStatus5.SelectedIndex = this.cmbIOInExtend5.SelectedIndex = this.cmbIOOutExtend5.SelectedIndex = 0;
			//继电器6
			this.cmbIOInStatus6.SelectedIndex = this.cmbIOOutStatus6.SelectedIndex = this.cmbIOInExtend6.SelectedIndex = this.cmbIOOutExtend6.SelectedIndex = 0;
			//继电器7
			this.cmbIOInStatus7.SelectedIndex = this.cmbIOOutStatus7.SelectedIndex = this.cmbIOInExtend7.SelectedIndex = this.cmbIOOutExtend7.SelectedIndex = 0;
			//继电器8
			this.cmbIOInStatus8.SelectedIndex = this.cmbIOOutStatus8.SelectedIndex = this.cmbIOInExtend8.SelectedIndex = this.cmbIOOutExtend8.SelectedIndex = 0;

			this.cmbIOType5.SelectedIndex = this.cmbIOType6.SelectedIndex = this.cmbIOType7.SelectedIndex = this.cmbIOType8.SelectedIndex = 0;
			this.nudIODelay5.Value = this.nudIODelay6.Value = this.nudIODelay7.Value = this.nudIODelay8.Value = 3;

			this.chkIOPush5.Checked = this.chkIOPush6.Checked = this.chkIOPush7.Checked = this.chkIOPush8.Checked = false;
			this.chkIORight5.Checked = this.chkIORight6.Checked = this.chkIORight7.Checked = this.chkIORight8.Checked = false;
		}

		/// <summary>
		/// Builds the four-byte block for channel index (1 to 8) from its controls. The block
		/// starts as {0x00, 0x00, 0x03, 0x00} and is returned unchanged when the channel's type
		/// index is even, or when index is outside 1 to 8.
		/// </summary>
		private byte[] GetIO(int index)
		{
			byte[] ioGpio = new byte[] { 0x00, 0x00, 0x03, 0x00 };
			switch (index)
			{
				case 1:
					// Byte 0 packs the type into bits 0 to 1, the output status from bit 2 and the
					// input status from bit 5. For example, type 3, output status 1 and input
					// status 0 give 3 | 4 | 0 = 7. The cast to byte keeps only the low 8 bits, so
					// status indices above 7 lose their high bits.
					if (this.cmbIOType1.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType1.SelectedIndex | (this.cmbIOOutStatus1.SelectedIndex << 2) | (this.cmbIOInStatus1.SelectedIndex << 5));
					// Byte 1 is never written and stays 0. Byte 2 is the delay, and the cast
					// throws OverflowException if the box holds a value above 255.
					ioGpio[2] = (byte)this.nudIODelay1.Value;
					if (this.pnlIOExtend1.Visible)
					{
						// Byte 3 starts from the output extension index when the type index is 2
						// or more, and from the input extension index otherwise. Bit 2 is set by
						// the push checkbox and bit 3 by the right checkbox. For example,
						// extension index 1 with both boxes checked gives 1 | 4 | 8 = 13. If the
						// extension panel is hidden, byte 3 stays 0.
						ioGpio[3] = (byte)(this.cmbIOType1.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend1.SelectedIndex : this.cmbIOInExtend1.SelectedIndex);
						if (this.chkIOPush1.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight1.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				// Cases 2 to 8 repeat case 1 with the controls for their own channel.
				case 2:
					if (this.cmbIOType2.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType2.SelectedIndex | (this.cmbIOOutStatus2.SelectedIndex << 2) | (this.cmbIOInStatus2.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay2.Value;
					if (this.pnlIOExtend2.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType2.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend2.SelectedIndex : this.cmbIOInExtend2.SelectedIndex);
						if (this.chkIOPush2.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight2.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				case 3:
					if (this.cmbIOType3.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType3.SelectedIndex | (this.cmbIOOutStatus3.SelectedIndex << 2) | (this.cmbIOInStatus3.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay3.Value;
					if (this.pnlIOExtend3.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType3.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend3.SelectedIndex : this.cmbIOInExtend3.SelectedIndex);
						if (this.chkIOPush3.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight3.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				case 4:
					if (this.cmbIOType4.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType4.SelectedIndex | (this.cmbIOOutStatus4.SelectedIndex << 2) | (this.cmbIOInStatus4.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay4.Value;
					if (this.pnlIOExtend4.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType4.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend4.SelectedIndex : this.cmbIOInExtend4.SelectedIndex);
						if (this.chkIOPush4.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight4.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				case 5:
					if (this.cmbIOType5.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType5.SelectedIndex | (this.cmbIOOutStatus5.SelectedIndex << 2) | (this.cmbIOInStatus5.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay5.Value;
					if (this.pnlIOExtend5.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType5.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend5.SelectedIndex : this.cmbIOInExtend5.SelectedIndex);
						if (this.chkIOPush5.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight5.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				case 6:
					if (this.cmbIOType6.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType6.SelectedIndex | (this.cmbIOOutStatus6.SelectedIndex << 2) | (this.cmbIOInStatus6.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay6.Value;
					if (this.pnlIOExtend6.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType6.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend6.SelectedIndex : this.cmbIOInExtend6.SelectedIndex);
						if (this.chkIOPush6.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight6.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				case 7:
					if (this.cmbIOType7.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType7.SelectedIndex | (this.cmbIOOutStatus7.SelectedIndex << 2) | (this.cmbIOInStatus7.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay7.Value;
					if (this.pnlIOExtend7.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType7.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend7.SelectedIndex : this.cmbIOInExtend7.SelectedIndex);
						if (this.chkIOPush7.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight7.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}

					break;
				case 8:
					if (this.cmbIOType8.SelectedIndex % 2 == 0) return ioGpio;
					ioGpio[0] = (byte)(this.cmbIOType8.SelectedIndex | (this.cmbIOOutStatus8.SelectedIndex << 2) | (this.cmbIOInStatus8.SelectedIndex << 5));
					ioGpio[2] = (byte)this.nudIODelay8.Value;
					if (this.pnlIOExtend8.Visible)
					{
						ioGpio[3] = (byte)(this.cmbIOType8.SelectedIndex / 2 > 0 ? this.cmbIOOutExtend8.SelectedIndex : this.cmbIOInExtend8.SelectedIndex);
						if (this.chkIOPush8.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 2);
						}
						if (this.chkIORight8.Checked)
						{
							ioGpio[3] |= (byte)((int)0x01 << 3);
						}
					}
					break;
			}
			return ioGpio;
		}
		/// <summary>
		/// Newer devices (version at least 0x7B) get a single 0xD6 request with selector 0xFF,
		/// which brings the block reply that ParseRsp splits per channel.
		/// </summary>
		private void GetIO()
		{
			ByteBuilder data = new ByteBuilder();
			if (ADCommand.DeviceVersionNumber >= 0x7B)
			{
				data.Append((byte)0xff);
				ADCommand.Command(0xD6, 0x00, data.GetByteArray());

				this.syncSleepDelay(-1);
			}
			else
			{
				// Older devices are queried one channel at a time, for channels 1 to 4 only. The
				// same builder is cleared before each request so that every payload holds exactly
				// one selector byte.
				data.Clear();
				data.Append((sbyte)0x01);
				ADCommand.Command(0xD6, 0x00, data.GetByteArray());

				this.syncSleepDelay(-1);

				data.Clear();
				data.Append((sbyte)0x02);
				ADCommand.Command(0xD6, 0x00, data.GetByteArray());
				this.syncSleepDelay(-1);
				data.Clear();
				data.Append((sbyte)0x03);
				ADCommand.Command(0xD6, 0x00, data.GetByteArray());
				this.syncSleepDelay(-1);
				data.Clear();
				data.Append((sbyte)0x04);
				ADCommand.Command(0xD6, 0x00, data.GetByteArray());
				this.syncSleepDelay(-1);
			}
		}
		/// <summary>
		/// The branches are checked from the highest version down, so a device at 0x81 or above
		/// takes the eight-channel path and never reaches the 0x7B test.
		/// </summary>
		private void SetIO()
		{
			if (ADCommand.DeviceVersionNumber >= 0x81)
			{
				ByteBuilder data = new ByteBuilder();
				// Payload is 0xFF followed by eight four-byte blocks in channel order, 33 bytes in
				// total. Channels that are off still send their default block, so every channel
				// keeps its position.
				data.Append((byte)0xff);
				for (int i = 0; i < 8; i++)
				{
					data.Append(this.GetIO(i + 1));
				}
				ADCommand.Command(0xd7, 0x00, data.GetByteArray());
				this.syncSleepDelay(-1);
			}
			else if (ADCommand.DeviceVersionNumber >= 0x7B)
			{
				ByteBuilder data = new ByteBuilder();
				// Devices from 0x7B up to just below 0x81 get 0xFF and channels 1 to 4 only, 17
				// bytes in total. Channels 5 to 8 are not sent at all.
				data.Append((byte)0xff);
				for (int i = 0; i < 4; i++)
				{
					data.Append(this.GetIO(i + 1));
				}
				ADCommand.Command(0xd7, 0x00, data.GetByteArray());
				this.syncSleepDelay(-1);
			}
			else
			{
				// Oldest devices get one 0xD7 command per channel, each made of the channel number
				// and its four bytes (5 bytes). A new builder is made each time so that earlier
				// blocks are not carried into later commands.
				for (int i = 0; i < 4; i++)
				{
					ByteBuilder data = new ByteBuilder();
					data.Append((byte)((int)i + 1));
					data.Append(this.GetIO(i + 1));
					ADCommand.Command(0xd7, 0x00, data.GetByteArray());
					this.syncSleepDelay(-1);
				}
			}
		}
		#endregion
	}
}
