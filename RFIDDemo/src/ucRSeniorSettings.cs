/*
 * Gives an operator a panel for reading and writing the RFID reader's radio settings: frequency
 * hopping and listen-before-talk timing, region and channel, transmit power, temperature, RSSI and
 * the hopping channel table. Each button handler packs its values into a payload and sends it as a
 * numbered command through ADCommand.Command. Replies come back through ParseRsp, which switches
 * on the packet code and writes the decoded values into the matching controls. The region choice
 * rebuilds the channel list, and region plus channel feed SetFreq, which shows the computed
 * frequency. The Update button stays disabled until a reply to one of the write commands arrives.
 */
namespace Valsanex
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using SOLRINIX;
	using SOLRINIX.Bases.Controls;
	using SOLRINIX.Device;
	using SOLRINIX.Device.Reader;
	using SOLRINIX.Initializer;

	/// <summary>
	/// The "Get" buttons only send a request; the value appears when ParseRsp handles the reply
	/// with the same code. For example, code 19 is sent by btnGetFhLbt_Click and decoded in case
	/// 19.
	/// </summary>
	public class ucRSeniorSettings : BaseControl
	{
		/// <summary>
		/// Region bytes sent by btnRegionSet_Click and matched against the first payload byte of a
		/// code 6 reply. The codes 0x22 and 0x52 are written inline for "US2" and "China2".
		/// </summary>
		public const byte KOREA  = 0x11;
		public const byte USA    = 0x21;
		public const byte EUROPE = 0x31;
		public const byte JAPAN  = 0x41;
		public const byte CHINA  = 0x51;
		private GroupBox grbFHLBT;
		private Button btnGetFrequencyTable;
		private Label label19;
		private Label label9;
		private Label label17;
		private Label label5;
		private Label label4;
		private Button btnGetFhLbt;
		private CheckBox chkCW;
		private TextBox txtCwSenseTime;
		private Label lblCwSenseTime;
		private Button btnFhLbt;
		private TextBox txtLbtRfLevel;
		private CheckBox chkFH;
		private CheckBox chkLBT;
		private Label lblLbtRfLevel;
		private TextBox txtIdleTime;
		private Label lblIdleTime;
		private Label lblReadTime;
		private TextBox txtReadTime;
		private GroupBox grbFC;
		private Button btnGetCh;
		private Button btnGetRegion;
		private ComboBox cmbCh;
		private Label label13;
		private Label lbFreqency;
		private Label lblRegion;
		private ComboBox cmbRegion;
		private Button btnRegionSet;
		private Button btnSetCh;
		private Label lblCh;
		private Button btnGetTemperature;
		private Label label10;
		private Label lblTemperature;
		private TextBox txtTemperature;
		private GroupBox grbFTC;
		private Label lblTxPwr;
		private Button btnGetTxPower;
		private ComboBox cmbTxPwr;
		private Button btnResetSystem;
		private Button btnSetTxPwr;
		private Label label12;
		private Button btnScanRssi;
		private GroupBox grbRegistry;
		private Panel panel1;
		private Button btnEepErase;
		private Button btnEepUpdate;
		private GroupBox grbRC;
		private TextBox txtRssi;
		private Label lblRssi;
		private Button btnRssi;

		public byte			TargetBand = KOREA;

		/// <summary>
		/// Disposed in Dispose when not null; InitializeComponent never assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

        /// <summary>
        /// InitializeComponent must run first, because InitForm fills cmbTxPwr and SetFreq reads
        /// cmbCh and cmbRegion.
        /// </summary>
        public ucRSeniorSettings()
        {            
			this.InitializeComponent();

			InitForm();
		}

        #region _ADControl_

        public override void ChangeLanguage()
        {
            // The three arrays must stay parallel: entry n in each is the text for the same
            // control, and the assignments below use the returned array in that order. Each array
            // has 22 entries. "&&" shows as a single "&" because WinForms treats one "&" as a
            // mnemonic marker.
            try
            {
                // List for English Language
                string[] eng = new string[] 
                { 
							"Frequency Hopping && Listen Before Talk Settings",	// grbFHLBT          
					         "Read Time",			                      // lblReadTime       
					         "CW Sense Time",			                  // lblCwSenseTime    
					         "Idle Time",			                      // lblIdleTime       
					         "LBT RF Level",		                      // lblLbtRfLevel     
							        "Frequency Hopping",                  // chkFH             
							          "Listen Before Talk",               // chkLBT            
							         "Use CW only (CW frequency hopping)",  // chkCW             
							                        "Frequency Control",  // grbFC             
							                                "Region",	  // lblRegion         
							                              "Channel",	  // lblCh             
							                    "RF Transmitter Control", // grbFTC            
							                               "Out Power",	  // lblTxPwr          
							                               "Temperature", // lblTemperature    
							                              "Rssi Check",	  // grbRC             
							                               "Current RSSI",  // lblRssi           
							                     "Scan all channels in current band",	  // btnScanRssi       
							                             "FHSS Channel Table",	  // btnGetFrequencyTable
							                               "Registry Manager",  // grbRegistry       
							                               "Reset System",	  // btnResetSystem    
							                                             "Erase",	  // btnEepErase       
							                                            "Update"	  // btnEepUpdate      
                };


                // List for Chinese Language
                string[] chn = new string[] 
                { 
							         "跳频及对话前监听设置",				      // grbFHLBT                	         
					         "读取时间",                                      // lblReadTime
					         "载波监听时间",                                  // lblCwSenseTime
					         "空闲时间",                                      // lblIdleTime
					        "对话目标射频功率",                               // lblLbtRfLevel
							              "跳频使能",                         // chkFH             
							          "对话前监听",                           // chkLBT            
							         "仅载波时跳频",                          // chkCW             
							                        "频率设置",               // grbFC             
							                               "射频规范",        // lblRegion         
							                               "射频通道",        // lblCh             
							                           "射频传输设置",        // grbFTC            
							                               "发送功率大小",    // lblTxPwr          
							                                   "内部温度",    // lblTemperature    
							                             "信号强度检测",      // grbRC             
							                               "当前信号强度",    // lblRssi
							                  "扫描当前所有通道",             // btnScanRssi       
							                          "跳频频道表",		      // btnGetFrequencyTable
							                               "注册表信息设置",  // grbRegistry       
							                               "重启系统",        // btnResetSystem
							                                      "恢复默认参数",	// btnEepErase       
							                                      "保存设置参数"	// btnEepUpdate      
                };

                // List for Traditional Chinese Language
                string[] twn = new string[] 
                { 
							         "跳頻及對話前監聽設置",				      // grbFHLBT                	         
					         "讀取時間",                                      // lblReadTime
					         "載波監聽時間",                                  // lblCwSenseTime
					         "空閒時間",                                      // lblIdleTime
					        "對話目標射頻功率",                               // lblLbtRfLevel
							              "跳頻使能",                         // chkFH             
							          "對話前監聽",                           // chkLBT            
							         "僅載波時跳頻",                          // chkCW             
							                        "射頻參數設置",           // grbFC             
							                               "射頻規範",        // lblRegion         
							                               "射頻通道",        // lblCh             
							                           "射頻傳輸設置",        // grbFTC            
							                               "發送功率大小",    // lblTxPwr          
							                                   "內部溫度",    // lblTemperature    
							                             "信號強度檢測",      // grbRC             
							                               "當前信號強度",    // lblRssi
							                  "掃描當前所有通道",             // btnScanRssi       
							                           "跳頻頻譜表",		  // btnGetFrequencyTable
							                               "註冊表信息",      // grbRegistry       
							                               "重啟系統",        // btnResetSystem
							                                       "恢復默認參數",	// btnEepErase       
							                                       "保存更新參數"	// btnEepUpdate      
                };
            
                // If an exception occurs, for example because the returned array has fewer than 22
                // entries, the empty catch stops the assignments. Controls already set keep their
                // new text, and the rest keep their old text.
                int index = 0;
                string[] labels = IniSettings.LoadLanguage( "ar/seniorsettings", eng, chn, twn );

                this.grbFHLBT.Text 			    = labels[index++];
                this.lblReadTime.Text 			= labels[index++];
                this.lblCwSenseTime.Text 		= labels[index++];
                this.lblIdleTime.Text 		    = labels[index++];
                this.lblLbtRfLevel.Text 		= labels[index++];
                this.chkFH.Text 		        = labels[index++];
                this.chkLBT.Text 		        = labels[index++];
                this.chkCW.Text 		        = labels[index++];
                this.grbFC.Text 			    = labels[index++];
                this.lblRegion.Text 			= labels[index++];
                this.lblCh.Text 		        = labels[index++];
                this.grbFTC.Text 			    = labels[index++];
                this.lblTxPwr.Text 			    = labels[index++];
                this.lblTemperature.Text 	    = labels[index++];
                this.grbRC.Text 			    = labels[index++];
                this.lblRssi.Text 			    = labels[index++];
                this.btnScanRssi.Text 		    = labels[index++];
                this.btnGetFrequencyTable.Text	= labels[index++];

                this.grbRegistry.Text 			= labels[index++];
                this.btnResetSystem.Text 		= labels[index++];
                this.btnEepErase.Text 			= labels[index++];
                this.btnEepUpdate.Text 			= labels[index++];
           }
           catch
           {
           }
        }

        #endregion

		#region _FormInit_

		private void InitForm()
		{
            // Fills the list from 25.0 down to 15.0 in 0.5 steps, which gives 21 entries. For
            // example, 250 becomes "25.0" and 245 becomes "24.5". Index 0 selects 25.0.
            cmbTxPwr.Items.Clear();
            for (int i = 250; i >= 150; i -= 5)
                cmbTxPwr.Items.Add((i / 10f).ToString("F1"));
            cmbTxPwr.SelectedIndex = 0;

			// At this point no region is selected, so SetFreq either returns early on unparsable
			// channel text or shows 0.
			SetFreq();
		}

        #endregion
	
        #region _GeneralMethods_

		/// <summary>
		/// Reply codes 6, 17, 19, 21, 48, 183, 197 and 198 match the read requests sent by the
		/// buttons below. Codes 7, 18, 20, 22 and 49 are the write commands sent by this control,
		/// and a reply to any of them enables btnEepUpdate, which the designer creates disabled.
		/// Any other code, including 8, falls to the default case and does nothing.
		/// </summary>
		public void ParseRsp( ProtocolPacket packet )
		{
			int length = (int)packet.Length;

			switch(packet.Code)
			{
                case 7:
				case 18:
				case 20:
				case 22:
				case 49:
					btnEepUpdate.Enabled = true;
					break;
				case 6:
                    // The list positions must match the SelectedIndex values below, 0 to 5. A
                    // region byte not listed here leaves no item selected after the Clear.
                    cmbRegion.Items.Clear();
                    cmbRegion.Items.AddRange(new object[] { "Korea", "US", "US2", "Europe", "Japan", "China2"});

                    switch (packet.Payload[0])
					{
                    case KOREA:
                        cmbRegion.SelectedIndex = 0;
						break;
                    case USA:
                        cmbRegion.SelectedIndex = 1;
						break;
                    case 0x22:
                        cmbRegion.SelectedIndex = 2;
						break;
                    case EUROPE:
                        cmbRegion.SelectedIndex = 3;
						break;
                    case JAPAN:
                        cmbRegion.SelectedIndex = 4;
						break;
                    case 0x52:
                        cmbRegion.SelectedIndex = 5;
						break;
					}
					break;
				case 17:
					// Setting Text raises cmbCh_TextChanged, so the frequency label follows the
					// reader's channel.
					cmbCh.Text = packet.Payload[0].ToString();
					break;
				case 198:
					// Reply layout: Payload[0] is the first channel, Payload[1] the last channel,
					// Payload[2] is written into the channel box, and each byte from Payload[3] on
					// belongs to one channel in order. For example, first 1 and last 50 draw 50
					// bars from Payload[3] to Payload[52]. Each bar height is 90 minus the byte,
					// so a byte of 60 draws 30 on the 0 to 40 scale. ShowDialog blocks until the
					// chart closes.
					frmRScanRssi scan = new frmRScanRssi();
					scan.HbcRssi.Items.Maximum = 40d;
					scan.HbcRssi.Items.Minimum = 0d;
					scan.HbcRssi.Items.Clear();
					for (int i = 0; i < packet.Payload[1] - packet.Payload[0] + 1; i++)
						scan.HbcRssi.Items.Add(new HBarItem(90 - packet.Payload[3 + i], (i + packet.Payload[0]).ToString(), Color.FromArgb(255, 190, 200, 255)));
					scan.HbcRssi.RedrawChart();
					cmbCh.Text = packet.Payload[2].ToString();
					scan.ShowDialog();
					break;
				case 21:
					// Big-endian value in tenths, the same encoding btnSetTxPwr_Click sends. For
					// example, 0x00,0xFA is 250 and shows "25.0".
					cmbTxPwr.Text = (((packet.Payload[0] << 8) | packet.Payload[1]) / 10f).ToString("F1");
					break;
				case 197:
					// The cast to short makes values above 0x7FFF negative. For example, 0xFD,0x76
					// is 0xFD76, which is -650 and shows "-65.0". Without the cast it would stay
					// 64886.
					short cRssi = (short)((packet.Payload[0] << 8) | packet.Payload[1]);
					float oRssi = (float) cRssi / 10.0f;
					txtRssi.Text = oRssi.ToString("F1");                                
					break;
				case 19:
					// Reply layout, 11 bytes: three unsigned big-endian 16-bit times (read, idle,
					// CW sense), then a signed 16-bit LBT level in tenths, then three flag bytes.
					// This mirrors the payload built in btnFhLbt_Click. C# evaluates operands left
					// to right, so the first pos++ reads the high byte.
					int pos = 0;
					txtReadTime.Text		= (packet.Payload[pos++] << 8 | packet.Payload[pos++]).ToString();
					txtIdleTime.Text		= (packet.Payload[pos++] << 8 | packet.Payload[pos++]).ToString();
					txtCwSenseTime.Text		= (packet.Payload[pos++] << 8 | packet.Payload[pos++]).ToString();
					// Signed like the RSSI value. For example, 0xFD,0x82 is -638 and shows
					// "-63.8".
					txtLbtRfLevel.Text		= (((short)(packet.Payload[pos++] << 8 | packet.Payload[pos++])) / 10f).ToString("F1");
					switch (packet.Payload[pos++])
					{
						// Only 0x01 checks a box; any other flag value clears it.
						case 0x01:
							chkFH.Checked = true;
							break;
						default:
							chkFH.Checked = false;
							break;
					}
					switch (packet.Payload[pos++])
					{
						case 0x01:
							chkLBT.Checked = true;
							break;
						default:
							chkLBT.Checked = false;
							break;
					}
					switch (packet.Payload[pos++])
					{
						case 0x01:
							chkCW.Checked = true;
							break;
						default:
							chkCW.Checked = false;
							break;
					}
					break;
				case 48:
					// A reply with Type 0 is ignored, and the table dialog opens only for a
					// positive Type.
					if (packet.Type > 0)
						SetFrequncyHopppingChannelTable(packet);
					break;
				case 183:
					// Read as signed, so 0xF6 shows -10.
					txtTemperature.Text	= ((sbyte)packet.Payload[0]).ToString();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Payload[0] is the entry count N, followed by N channel bytes. For example, 3,5,9,12
		/// gives the table {5,9,12}. If the dialog ends with OK, the edited table goes back as
		/// command 49: one count byte followed by the channels. Because the count is a single byte,
		/// it can only express 0 to 255. The reply to 49 enables the Update button.
		/// </summary>
		private void SetFrequncyHopppingChannelTable(ProtocolPacket packet)
		{
			ByteBuilder		fhChBuilder;
			byte			cntFhChTbl;

			cntFhChTbl	= packet.Payload[0];

			fhChBuilder	= new ByteBuilder();
			for (int i = 1; i < cntFhChTbl + 1; i++)
				fhChBuilder.Append(packet.Payload[i]);

			frmRChannelTable table = new frmRChannelTable();
			table.SetChannel(fhChBuilder.GetByteArray());
			if(table.ShowDialog() == DialogResult.OK)
			{
				fhChBuilder.Clear();
				fhChBuilder.Append((byte) table.GetChannelTable().Length);
				fhChBuilder.Append(table.GetChannelTable());
				if (!ADCommand.Command(49, 0x00, fhChBuilder.GetByteArray()))
				{
					
				}
			}
		}

		/// <summary>
		/// Channels in the 1-based regions use start + spacing × (channel − 1): Korea channel 1
		/// gives 917.1, and US channel 50 gives 902.75 + 0.5 × 49 = 927.25. The China entries are
		/// 0-based and use start + 0.25 × channel, so China2 channel 19 gives 920.125 + 4.75 =
		/// 924.875. Unparsable channel text returns early and leaves the label unchanged. An
		/// unmatched or empty region shows 0.
		/// </summary>
		private void SetFreq()
		{
			float freq = 0;
			float StartFreq = 0;

			float chnum;
			try
			{
				chnum = float.Parse(cmbCh.Text);
			}
			catch
			{
				return;
			}
			switch ((string)cmbRegion.SelectedItem)
			{
				case "Korea":
					StartFreq = 917.1f;
					freq	 = StartFreq + 0.2f * (chnum - 1);
					break;
				case "US":
					StartFreq = 902.75f;
					freq	 = StartFreq + 0.5f * (chnum - 1);
					break;
                case "US2":
                    StartFreq = 917.1f;
                    freq     = StartFreq + 0.2f * (chnum - 1);
                    break;
				case "Europe":
					StartFreq = 865.1f;
					freq	 = StartFreq + 0.2f  * (chnum - 1);
					break;
				case "Japan":
                    StartFreq = 916.0f;
                    freq     = StartFreq + 0.2f * (chnum - 1);
					break;
				case "China1":
					StartFreq = 840.125f;
					freq	 = StartFreq + 0.25f * chnum;
					break;
                case "China2":
                    StartFreq = 920.125f;
                    freq = StartFreq + 0.25f * chnum;
                    break;
			}
			// The default float formatting uses the current culture, so the number of decimals
			// varies, for example "917.3" or "927.25".
			lbFreqency.Text = freq.ToString();
		}

		#endregion 
	
        #region _Events(Radio,Button)_

        /// <summary>
        /// Sends code 19 without a payload. The values are filled in by ParseRsp case 19.
        /// </summary>
        private void btnGetFhLbt_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(19, 0x00, null))
			{
				return;
			}
		}

		/// <summary>
		/// If any field fails to parse, for example a time outside 0 to 65535, an error box appears
		/// and nothing is sent.
		/// </summary>
		private void btnFhLbt_Click(object sender, System.EventArgs e)
		{
			ByteBuilder		builder;
			ushort			ReadTime, IdleTime, CwSenseTime;
			float			LbtRfLevel;

			builder	= new ByteBuilder();

			try
			{
				ReadTime		= ushort.Parse(this.txtReadTime.Text);
				IdleTime		= ushort.Parse(this.txtIdleTime.Text);
				CwSenseTime		= ushort.Parse(this.txtCwSenseTime.Text);
                LbtRfLevel		= float.Parse(this.txtLbtRfLevel.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			builder.Append(ReadTime);
			builder.Append(IdleTime);
			builder.Append(CwSenseTime);
			// The level is scaled to tenths, truncated toward zero, and kept as two's-complement
			// bits. For example, -63.0 gives -630, which is sent as 0xFD8A and decodes back to
			// -63.0 in case 19.
			builder.Append((ushort)(short)(LbtRfLevel * 10));

			// Each flag is sent as one byte, 1 or 0, in the same order that case 19 reads them.
			if (chkFH.Checked)
				builder.Append((byte)1);
			else
				builder.Append((byte)0);

			if (chkLBT.Checked)
				builder.Append((byte)1);
			else
				builder.Append((byte)0);

			if (chkCW.Checked)
				builder.Append((byte)1);
			else
				builder.Append((byte)0);

			if (!ADCommand.Command(20, 0x00, builder.GetByteArray()))
			{
				return;
			}
		}

		/// <summary>
		/// The reply, code 48, opens the table editor through SetFrequncyHopppingChannelTable.
		/// </summary>
		private void btnGetFrequencyTable_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(48, 0x00, null))
			{
				return;
			}
		}

		private void btnRssi_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(197, 0x00, null))
			{
				return;
			}
		}

		private void btnGetRegion_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(6, 0x00, null))
			{
				return;
			}
		}

		/// <summary>
		/// Maps the selected name back to the same region bytes that ParseRsp case 6 accepts. With
		/// no item selected, region stays 1.
		/// </summary>
		private void btnRegionSet_Click(object sender, System.EventArgs e)
		{
			byte region = 1;

			switch ((string)cmbRegion.SelectedItem)
			{
                case "Korea":
                    region = KOREA;
					break;
                case "US":
                    region = USA;
					break;
                case "US2":
                    region = 0x22;
					break;
				case "Europe":
                    region = EUROPE;
					break;
				case "Japan":
                    region = JAPAN;
					break;
				case "China1":
                    region = CHINA;
					break;
                case "China2":
                    region = 0x52;
                    break;
			}
			if (!ADCommand.Command(7, 0x00, new byte[] { region}))
			{
				return;
			}
		}

		private void btnGetCh_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(17, 0x00, null))
			{
				return;
			}
		}

		/// <summary>
		/// The channel must parse as a byte from 0 to 255; otherwise an error box appears and
		/// nothing is sent. The second byte is always 0, so "12" sends {12, 0}.
		/// </summary>
		private void btnSetCh_Click(object sender, System.EventArgs e)
		{
			byte[]	builder;

			builder	= new byte[2];

			try
			{
				builder[0] = byte.Parse(cmbCh.Text);
				builder[1] = 0x00;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (!ADCommand.Command(18, 0x00, builder))
			{
				return;
			}
		}

		private void btnGetTemperature_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(183, 0x00, null))
			{
				return;
			}
		}

		private void btnGetTxPower_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(21, 0x00, null))
            {
                return;
            }
		}

		private void btnSetTxPwr_Click(object sender, System.EventArgs e)
		{
			ByteBuilder	builder = new ByteBuilder();
            float txPwr = 0;

			try
			{
                txPwr = (float)System.Convert.ToDouble(cmbTxPwr.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
            }
            builder.Append((ushort)(txPwr * 10));

            if (!ADCommand.Command(22, 0x00, builder.GetByteArray()))
			{
				return;
			}
		}

		/// <summary>
		/// Sends code 8 with no payload. ParseRsp has no case for this code.
		/// </summary>
		private void btnResetSystem_Click(object sender, System.EventArgs e)
		{
			if (!ADCommand.Command(8, 0x00, null))
			{
				return;
			}
		}

		/// <summary>
		/// Channel counts per region: Korea 32, US and US2 50, Europe 15 and Japan 38, all numbered
		/// from 1. The China entries have 20 channels numbered from 0, which matches the 0-based
		/// formulas in SetFreq. Selecting index 0 raises the cmbCh events that recompute the
		/// frequency. The final SetFreq call covers the case where the list stays empty.
		/// </summary>
		private void cmbRegion_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbCh.Items.Clear();
			switch ((string)cmbRegion.SelectedItem)
			{
				case "Korea":
					for (int i = 1; i <= 32; i++)
						cmbCh.Items.Add(i.ToString());
					break;
				case "US":
					for (int i = 1; i <= 50; i++)
						cmbCh.Items.Add(i.ToString());
					break;
                case "US2":
                    for (int i = 1; i <= 50; i++)
                        cmbCh.Items.Add(i.ToString());
                    break;
				case "Europe":
					for (int i = 1; i <= 15; i++)
						cmbCh.Items.Add(i.ToString());
					break;
				case "Japan":
					for (int i = 1; i <= 38; i++)
						cmbCh.Items.Add(i.ToString());
					break;
                case "China1":
                    for (int i = 0; i <= 19; i++)
                        cmbCh.Items.Add(i.ToString());
                    break;
                case "China2":
                    for (int i = 0; i <= 19; i++)
                        cmbCh.Items.Add(i.ToString());
                    break;
			}
			if (cmbCh.Items.Count > 0)
				cmbCh.SelectedIndex = 0;
			SetFreq();
		}

		/// <summary>
		/// Typing in the box and picking from its list both recompute the frequency label.
		/// </summary>
		private void cmbCh_TextChanged(object sender, System.EventArgs e)
		{
			SetFreq();
		}

		private void cmbCh_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFreq();
		}
			
		/// <summary>
		/// The reply, code 198, opens the RSSI bar chart dialog in ParseRsp.
		/// </summary>
		private void btnScanRssi_Click(object sender, System.EventArgs e)
		{
			ADCommand.Command(198, 0x00, null);
		}

		/// <summary>
		/// Sends command 210 with the single byte 1, only after the user confirms. The button
		/// becomes enabled only after a write-command reply.
		/// </summary>
		private void btnEepUpdate_Click(object sender, System.EventArgs e)
		{
			if ( DialogResult.OK == MessageBox.Show("If you are change internal parameters can affects performance.", "Registry Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) )
			{
				ByteBuilder builder = new ByteBuilder();
				builder.Append( (sbyte)1 );
				ADCommand.Command( 210, 0x00, builder.GetByteArray() );
			}
		}

		/// <summary>
		/// Sends command 211 with the single byte 0xFF, only after the user confirms.
		/// </summary>
		private void btnEepErase_Click(object sender, System.EventArgs e)
		{
			if ( DialogResult.OK == MessageBox.Show("Are you reset internal parameters?", "Registry Erase", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) )
			{
				ByteBuilder builder = new ByteBuilder();
				builder.Append( (byte)0xff );
				ADCommand.Command( 211, 0x00, builder.GetByteArray() );
			}
		}

        #endregion

        #region _window_

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each group box is docked to the top. After the adds, the repeated SetChildIndex(…, 0)
		/// calls leave grbRegistry at child index 0 and grbFHLBT at index 4. Top docking starts
		/// from the highest index, so the groups stack from the top as FH/LBT, frequency,
		/// transmitter, RSSI and registry, at y = 0, 82, 134, 186 and 238. The two initial cmbCh
		/// items are replaced as soon as a region is selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.grbFHLBT = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnGetFhLbt = new System.Windows.Forms.Button();
			this.chkCW = new System.Windows.Forms.CheckBox();
			this.txtCwSenseTime = new System.Windows.Forms.TextBox();
			this.lblCwSenseTime = new System.Windows.Forms.Label();
			this.btnFhLbt = new System.Windows.Forms.Button();
			this.txtLbtRfLevel = new System.Windows.Forms.TextBox();
			this.chkFH = new System.Windows.Forms.CheckBox();
			this.chkLBT = new System.Windows.Forms.CheckBox();
			this.lblLbtRfLevel = new System.Windows.Forms.Label();
			this.txtIdleTime = new System.Windows.Forms.TextBox();
			this.lblIdleTime = new System.Windows.Forms.Label();
			this.lblReadTime = new System.Windows.Forms.Label();
			this.txtReadTime = new System.Windows.Forms.TextBox();
			this.btnScanRssi = new System.Windows.Forms.Button();
			this.btnGetFrequencyTable = new System.Windows.Forms.Button();
			this.grbFC = new System.Windows.Forms.GroupBox();
			this.btnGetCh = new System.Windows.Forms.Button();
			this.btnGetRegion = new System.Windows.Forms.Button();
			this.cmbCh = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.lbFreqency = new System.Windows.Forms.Label();
			this.lblRegion = new System.Windows.Forms.Label();
			this.cmbRegion = new System.Windows.Forms.ComboBox();
			this.btnRegionSet = new System.Windows.Forms.Button();
			this.btnSetCh = new System.Windows.Forms.Button();
			this.lblCh = new System.Windows.Forms.Label();
			this.btnGetTemperature = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.lblTemperature = new System.Windows.Forms.Label();
			this.txtTemperature = new System.Windows.Forms.TextBox();
			this.grbFTC = new System.Windows.Forms.GroupBox();
			this.lblTxPwr = new System.Windows.Forms.Label();
			this.btnGetTxPower = new System.Windows.Forms.Button();
			this.cmbTxPwr = new System.Windows.Forms.ComboBox();
			this.btnSetTxPwr = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.btnResetSystem = new System.Windows.Forms.Button();
			this.grbRegistry = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnEepErase = new System.Windows.Forms.Button();
			this.btnEepUpdate = new System.Windows.Forms.Button();
			this.grbRC = new System.Windows.Forms.GroupBox();
			this.txtRssi = new System.Windows.Forms.TextBox();
			this.lblRssi = new System.Windows.Forms.Label();
			this.btnRssi = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.grbFHLBT.SuspendLayout();
			this.grbFC.SuspendLayout();
			this.grbFTC.SuspendLayout();
			this.grbRegistry.SuspendLayout();
            this.panel1.SuspendLayout();
			this.grbRC.SuspendLayout();
            this.SuspendLayout();
			// 
			// grbFHLBT
			// 
			this.grbFHLBT.Controls.Add(this.label19);
			this.grbFHLBT.Controls.Add(this.label9);
			this.grbFHLBT.Controls.Add(this.label5);
			this.grbFHLBT.Controls.Add(this.label4);
			this.grbFHLBT.Controls.Add(this.btnGetFhLbt);
			this.grbFHLBT.Controls.Add(this.chkCW);
			this.grbFHLBT.Controls.Add(this.txtCwSenseTime);
			this.grbFHLBT.Controls.Add(this.lblCwSenseTime);
			this.grbFHLBT.Controls.Add(this.btnFhLbt);
			this.grbFHLBT.Controls.Add(this.txtLbtRfLevel);
			this.grbFHLBT.Controls.Add(this.chkFH);
			this.grbFHLBT.Controls.Add(this.chkLBT);
			this.grbFHLBT.Controls.Add(this.lblLbtRfLevel);
			this.grbFHLBT.Controls.Add(this.txtIdleTime);
			this.grbFHLBT.Controls.Add(this.lblIdleTime);
			this.grbFHLBT.Controls.Add(this.lblReadTime);
			this.grbFHLBT.Controls.Add(this.txtReadTime);
			this.grbFHLBT.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbFHLBT.Location = new System.Drawing.Point(0, 0);
			this.grbFHLBT.Name = "grbFHLBT";
			this.grbFHLBT.Size = new System.Drawing.Size(950, 82);
			this.grbFHLBT.TabIndex = 0;
			this.grbFHLBT.TabStop = false;
			this.grbFHLBT.Text = "Frequency Hopping && Listen Before Talk Settings";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(362, 50);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(34, 20);
			this.label19.TabIndex = 13;
			this.label19.Text = "dBm";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(362, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(27, 20);
			this.label9.TabIndex = 5;
			this.label9.Text = "ms";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(160, 50);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(27, 20);
			this.label5.TabIndex = 10;
			this.label5.Text = "ms";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(160, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(27, 20);
			this.label4.TabIndex = 2;
			this.label4.Text = "ms";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnGetFhLbt
			// 
			this.btnGetFhLbt.Location = new System.Drawing.Point(659, 45);
			this.btnGetFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetFhLbt.Name = "btnGetFhLbt";
			this.btnGetFhLbt.Size = new System.Drawing.Size(58, 30);
			this.btnGetFhLbt.TabIndex = 15;
			this.btnGetFhLbt.Text = "Get";
			this.btnGetFhLbt.UseVisualStyleBackColor = true;
			this.btnGetFhLbt.Click += new System.EventHandler(this.btnGetFhLbt_Click);
			// 
			// chkCW
			// 
			this.chkCW.AutoSize = true;
			this.chkCW.Location = new System.Drawing.Point(416, 50);
			this.chkCW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkCW.Name = "chkCW";
			this.chkCW.Size = new System.Drawing.Size(247, 21);
			this.chkCW.TabIndex = 7;
			this.chkCW.Text = "Use CW only (CW frequency hopping)";
			this.chkCW.UseVisualStyleBackColor = true;
			// 
			// txtCwSenseTime
			// 
			this.txtCwSenseTime.Location = new System.Drawing.Point(311, 19);
			this.txtCwSenseTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.txtCwSenseTime.Name = "txtCwSenseTime";
			this.txtCwSenseTime.Size = new System.Drawing.Size(45, 23);
			this.txtCwSenseTime.TabIndex = 4;
			this.txtCwSenseTime.Text = "10";
			this.txtCwSenseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCwSenseTime
			// 
			this.lblCwSenseTime.AutoSize = true;
			this.lblCwSenseTime.Location = new System.Drawing.Point(205, 22);
			this.lblCwSenseTime.Name = "lblCwSenseTime";
			this.lblCwSenseTime.Size = new System.Drawing.Size(101, 17);
			this.lblCwSenseTime.TabIndex = 3;
			this.lblCwSenseTime.Text = "CW Sense Time:";
			this.lblCwSenseTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFhLbt
			// 
			this.btnFhLbt.Location = new System.Drawing.Point(723, 45);
			this.btnFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnFhLbt.Name = "btnFhLbt";
			this.btnFhLbt.Size = new System.Drawing.Size(58, 30);
			this.btnFhLbt.TabIndex = 16;
			this.btnFhLbt.Text = "Set";
			this.btnFhLbt.UseVisualStyleBackColor = true;
			this.btnFhLbt.Click += new System.EventHandler(this.btnFhLbt_Click);
			// 
			// txtLbtRfLevel
			// 
			this.txtLbtRfLevel.Location = new System.Drawing.Point(311, 49);
			this.txtLbtRfLevel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.txtLbtRfLevel.Name = "txtLbtRfLevel";
			this.txtLbtRfLevel.Size = new System.Drawing.Size(45, 23);
			this.txtLbtRfLevel.TabIndex = 12;
			this.txtLbtRfLevel.Text = "-63.0";
			this.txtLbtRfLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkFH
			// 
			this.chkFH.AutoSize = true;
			this.chkFH.Location = new System.Drawing.Point(416, 20);
			this.chkFH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkFH.Name = "chkFH";
			this.chkFH.Size = new System.Drawing.Size(141, 21);
			this.chkFH.TabIndex = 6;
			this.chkFH.Text = "Frequency Hopping";
			this.chkFH.UseVisualStyleBackColor = true;
			// 
			// chkLBT
			// 
			this.chkLBT.AutoSize = true;
			this.chkLBT.Location = new System.Drawing.Point(578, 20);
			this.chkLBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkLBT.Name = "chkLBT";
			this.chkLBT.Size = new System.Drawing.Size(131, 21);
			this.chkLBT.TabIndex = 14;
			this.chkLBT.Text = "Listen Before Talk";
			this.chkLBT.UseVisualStyleBackColor = true;
			// 
			// lblLbtRfLevel
			// 
			this.lblLbtRfLevel.AutoSize = true;
			this.lblLbtRfLevel.Location = new System.Drawing.Point(205, 52);
			this.lblLbtRfLevel.Name = "lblLbtRfLevel";
			this.lblLbtRfLevel.Size = new System.Drawing.Size(83, 17);
			this.lblLbtRfLevel.TabIndex = 11;
			this.lblLbtRfLevel.Text = "LBT RF Level:";
			this.lblLbtRfLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtIdleTime
			// 
			this.txtIdleTime.Location = new System.Drawing.Point(109, 49);
			this.txtIdleTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.txtIdleTime.Name = "txtIdleTime";
			this.txtIdleTime.Size = new System.Drawing.Size(45, 23);
			this.txtIdleTime.TabIndex = 9;
			this.txtIdleTime.Text = "100";
			this.txtIdleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblIdleTime
			// 
			this.lblIdleTime.AutoSize = true;
			this.lblIdleTime.Location = new System.Drawing.Point(12, 52);
			this.lblIdleTime.Name = "lblIdleTime";
			this.lblIdleTime.Size = new System.Drawing.Size(65, 17);
			this.lblIdleTime.TabIndex = 8;
			this.lblIdleTime.Text = "Idle Time:";
			this.lblIdleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReadTime
			// 
			this.lblReadTime.AutoSize = true;
			this.lblReadTime.Location = new System.Drawing.Point(12, 22);
			this.lblReadTime.Name = "lblReadTime";
			this.lblReadTime.Size = new System.Drawing.Size(73, 17);
			this.lblReadTime.TabIndex = 0;
			this.lblReadTime.Text = "Read Time:";
			this.lblReadTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReadTime
			// 
			this.txtReadTime.Location = new System.Drawing.Point(109, 19);
			this.txtReadTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.txtReadTime.Name = "txtReadTime";
			this.txtReadTime.Size = new System.Drawing.Size(45, 23);
			this.txtReadTime.TabIndex = 1;
			this.txtReadTime.Text = "400";
			this.txtReadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnScanRssi
			// 
			this.btnScanRssi.Location = new System.Drawing.Point(373, 15);
			this.btnScanRssi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnScanRssi.Name = "btnScanRssi";
			this.btnScanRssi.Size = new System.Drawing.Size(242, 30);
			this.btnScanRssi.TabIndex = 4;
			this.btnScanRssi.Text = "Scan all channels in current band";
			this.btnScanRssi.UseVisualStyleBackColor = true;
			this.btnScanRssi.Click += new System.EventHandler(this.btnScanRssi_Click);
			// 
			// btnGetFrequencyTable
			// 
			this.btnGetFrequencyTable.Location = new System.Drawing.Point(621, 15);
			this.btnGetFrequencyTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetFrequencyTable.Name = "btnGetFrequencyTable";
			this.btnGetFrequencyTable.Size = new System.Drawing.Size(160, 30);
			this.btnGetFrequencyTable.TabIndex = 5;
			this.btnGetFrequencyTable.Text = "FHSS Channel Table";
			this.btnGetFrequencyTable.UseVisualStyleBackColor = true;
			this.btnGetFrequencyTable.Click += new System.EventHandler(this.btnGetFrequencyTable_Click);
			// 
			// grbFC
			// 
			this.grbFC.Controls.Add(this.btnGetCh);
			this.grbFC.Controls.Add(this.btnGetRegion);
			this.grbFC.Controls.Add(this.cmbCh);
			this.grbFC.Controls.Add(this.label13);
			this.grbFC.Controls.Add(this.lbFreqency);
			this.grbFC.Controls.Add(this.lblRegion);
			this.grbFC.Controls.Add(this.cmbRegion);
			this.grbFC.Controls.Add(this.btnRegionSet);
			this.grbFC.Controls.Add(this.btnSetCh);
			this.grbFC.Controls.Add(this.lblCh);
			this.grbFC.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbFC.Location = new System.Drawing.Point(0, 82);
			this.grbFC.Name = "grbFC";
			this.grbFC.Size = new System.Drawing.Size(950, 52);
			this.grbFC.TabIndex = 1;
			this.grbFC.TabStop = false;
			this.grbFC.Text = "Frequency Control";
			// 
			// btnGetCh
			// 
			this.btnGetCh.Location = new System.Drawing.Point(658, 15);
			this.btnGetCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetCh.Name = "btnGetCh";
			this.btnGetCh.Size = new System.Drawing.Size(58, 30);
			this.btnGetCh.TabIndex = 8;
			this.btnGetCh.Text = "Get";
			this.btnGetCh.UseVisualStyleBackColor = true;
			this.btnGetCh.Click += new System.EventHandler(this.btnGetCh_Click);
			// 
			// btnGetRegion
			// 
			this.btnGetRegion.Location = new System.Drawing.Point(244, 15);
			this.btnGetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetRegion.Name = "btnGetRegion";
			this.btnGetRegion.Size = new System.Drawing.Size(58, 30);
			this.btnGetRegion.TabIndex = 2;
			this.btnGetRegion.Text = "Get";
			this.btnGetRegion.UseVisualStyleBackColor = true;
			this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
			// 
			// cmbCh
			// 
			this.cmbCh.DropDownWidth = 78;
			this.cmbCh.FormattingEnabled = true;
			this.cmbCh.Items.AddRange(new object[] {
														"00",
														"50"});
			this.cmbCh.Location = new System.Drawing.Point(477, 18);
			this.cmbCh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmbCh.Name = "cmbCh";
			this.cmbCh.Size = new System.Drawing.Size(60, 25);
			this.cmbCh.TabIndex = 5;
			this.cmbCh.SelectedIndexChanged += new System.EventHandler(this.cmbCh_SelectedIndexChanged);
			this.cmbCh.TextChanged += new System.EventHandler(this.cmbCh_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(591, 20);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(35, 20);
			this.label13.TabIndex = 7;
			this.label13.Text = "MHz";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFreqency
			// 
			this.lbFreqency.Location = new System.Drawing.Point(523, 20);
			this.lbFreqency.Name = "lbFreqency";
			this.lbFreqency.Size = new System.Drawing.Size(66, 20);
			this.lbFreqency.TabIndex = 6;
			this.lbFreqency.Text = "000.00";
			this.lbFreqency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRegion
			// 
			this.lblRegion.AutoSize = true;
			this.lblRegion.Location = new System.Drawing.Point(12, 22);
			this.lblRegion.Name = "lblRegion";
			this.lblRegion.Size = new System.Drawing.Size(52, 17);
			this.lblRegion.TabIndex = 0;
			this.lblRegion.Text = "Region:";
			this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRegion
			// 
			this.cmbRegion.FormattingEnabled = true;
			this.cmbRegion.Location = new System.Drawing.Point(109, 18);
			this.cmbRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.Size = new System.Drawing.Size(78, 25);
			this.cmbRegion.TabIndex = 1;
			this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
			// 
			// btnRegionSet
			// 
			this.btnRegionSet.Location = new System.Drawing.Point(309, 15);
			this.btnRegionSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnRegionSet.Name = "btnRegionSet";
			this.btnRegionSet.Size = new System.Drawing.Size(58, 30);
			this.btnRegionSet.TabIndex = 3;
			this.btnRegionSet.Text = "Set";
			this.btnRegionSet.UseVisualStyleBackColor = true;
			this.btnRegionSet.Click += new System.EventHandler(this.btnRegionSet_Click);
			// 
			// btnSetCh
			// 
			this.btnSetCh.Location = new System.Drawing.Point(723, 15);
			this.btnSetCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnSetCh.Name = "btnSetCh";
			this.btnSetCh.Size = new System.Drawing.Size(58, 30);
			this.btnSetCh.TabIndex = 9;
			this.btnSetCh.Text = "Set";
			this.btnSetCh.UseVisualStyleBackColor = true;
			this.btnSetCh.Click += new System.EventHandler(this.btnSetCh_Click);
			// 
			// lblCh
			// 
			this.lblCh.AutoSize = true;
			this.lblCh.Location = new System.Drawing.Point(391, 22);
			this.lblCh.Name = "lblCh";
			this.lblCh.Size = new System.Drawing.Size(57, 17);
			this.lblCh.TabIndex = 4;
			this.lblCh.Text = "Channel:";
			this.lblCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnGetTemperature
			// 
			this.btnGetTemperature.Location = new System.Drawing.Point(658, 16);
			this.btnGetTemperature.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetTemperature.Name = "btnGetTemperature";
			this.btnGetTemperature.Size = new System.Drawing.Size(58, 30);
			this.btnGetTemperature.TabIndex = 8;
			this.btnGetTemperature.Text = "Get";
			this.btnGetTemperature.UseVisualStyleBackColor = true;
			this.btnGetTemperature.Click += new System.EventHandler(this.btnGetTemperature_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(538, 23);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 17);
			this.label10.TabIndex = 7;
			this.label10.Text = "°C";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTemperature
			// 
			this.lblTemperature.AutoSize = true;
			this.lblTemperature.Location = new System.Drawing.Point(391, 24);
			this.lblTemperature.Name = "lblTemperature";
			this.lblTemperature.Size = new System.Drawing.Size(86, 17);
			this.lblTemperature.TabIndex = 5;
			this.lblTemperature.Text = "Temperature:";
			this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTemperature
			// 
			this.txtTemperature.Location = new System.Drawing.Point(477, 20);
			this.txtTemperature.Name = "txtTemperature";
			this.txtTemperature.Size = new System.Drawing.Size(55, 23);
			this.txtTemperature.TabIndex = 6;
			this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// grbFTC
			// 
			this.grbFTC.Controls.Add(this.btnGetTemperature);
			this.grbFTC.Controls.Add(this.lblTxPwr);
			this.grbFTC.Controls.Add(this.btnGetTxPower);
			this.grbFTC.Controls.Add(this.label10);
			this.grbFTC.Controls.Add(this.cmbTxPwr);
			this.grbFTC.Controls.Add(this.lblTemperature);
			this.grbFTC.Controls.Add(this.txtTemperature);
			this.grbFTC.Controls.Add(this.btnSetTxPwr);
			this.grbFTC.Controls.Add(this.label12);
			this.grbFTC.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbFTC.Location = new System.Drawing.Point(0, 134);
			this.grbFTC.Name = "grbFTC";
			this.grbFTC.Size = new System.Drawing.Size(950, 52);
			this.grbFTC.TabIndex = 2;
			this.grbFTC.TabStop = false;
			this.grbFTC.Text = "RF Transmitter Control";
			// 
			// lblTxPwr
			// 
			this.lblTxPwr.AutoSize = true;
			this.lblTxPwr.Location = new System.Drawing.Point(12, 21);
			this.lblTxPwr.Name = "lblTxPwr";
			this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
			this.lblTxPwr.TabIndex = 0;
			this.lblTxPwr.Text = "Out Power:";
			this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnGetTxPower
			// 
			this.btnGetTxPower.Location = new System.Drawing.Point(244, 16);
			this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetTxPower.Name = "btnGetTxPower";
			this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
			this.btnGetTxPower.TabIndex = 3;
			this.btnGetTxPower.Text = "Get";
			this.btnGetTxPower.UseVisualStyleBackColor = true;
			this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
			// 
			// cmbTxPwr
			// 
			this.cmbTxPwr.FormattingEnabled = true;
			this.cmbTxPwr.Location = new System.Drawing.Point(112, 19);
			this.cmbTxPwr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmbTxPwr.Name = "cmbTxPwr";
			this.cmbTxPwr.Size = new System.Drawing.Size(55, 25);
			this.cmbTxPwr.TabIndex = 1;
			// 
			// btnSetTxPwr
			// 
			this.btnSetTxPwr.Location = new System.Drawing.Point(309, 16);
			this.btnSetTxPwr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnSetTxPwr.Name = "btnSetTxPwr";
			this.btnSetTxPwr.Size = new System.Drawing.Size(58, 30);
			this.btnSetTxPwr.TabIndex = 4;
			this.btnSetTxPwr.Text = "Set";
			this.btnSetTxPwr.UseVisualStyleBackColor = true;
			this.btnSetTxPwr.Click += new System.EventHandler(this.btnSetTxPwr_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(178, 17);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(37, 28);
			this.label12.TabIndex = 2;
			this.label12.Text = "dBm";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnResetSystem
			// 
			this.btnResetSystem.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnResetSystem.Location = new System.Drawing.Point(3, 3);
			this.btnResetSystem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnResetSystem.Name = "btnResetSystem";
			this.btnResetSystem.Size = new System.Drawing.Size(160, 36);
			this.btnResetSystem.TabIndex = 0;
			this.btnResetSystem.Text = "Reset System";
			this.btnResetSystem.UseVisualStyleBackColor = true;
			this.btnResetSystem.Click += new System.EventHandler(this.btnResetSystem_Click);
			// 
			// grbRegistry
			// 
			this.grbRegistry.AutoSize = true;
			this.grbRegistry.Controls.Add(this.panel1);
			this.grbRegistry.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbRegistry.Location = new System.Drawing.Point(0, 238);
			this.grbRegistry.Name = "grbRegistry";
			this.grbRegistry.Size = new System.Drawing.Size(950, 64);
			this.grbRegistry.TabIndex = 4;
			this.grbRegistry.TabStop = false;
			this.grbRegistry.Text = "Registry Parameter Input Zone";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnEepErase);
			this.panel1.Controls.Add(this.btnEepUpdate);
			this.panel1.Controls.Add(this.btnResetSystem);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 19);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(3);
			this.panel1.Size = new System.Drawing.Size(944, 42);
			this.panel1.TabIndex = 0;
			// 
			// btnEepErase
			// 
			this.btnEepErase.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnEepErase.Location = new System.Drawing.Point(621, 3);
			this.btnEepErase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnEepErase.Name = "btnEepErase";
			this.btnEepErase.Size = new System.Drawing.Size(160, 36);
			this.btnEepErase.TabIndex = 1;
			this.btnEepErase.Text = "Erase";
			this.btnEepErase.UseVisualStyleBackColor = true;
			this.btnEepErase.Click += new System.EventHandler(this.btnEepErase_Click);
			// 
			// btnEepUpdate
			// 
			this.btnEepUpdate.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnEepUpdate.Enabled = false;
			this.btnEepUpdate.Location = new System.Drawing.Point(781, 3);
			this.btnEepUpdate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnEepUpdate.Name = "btnEepUpdate";
			this.btnEepUpdate.Size = new System.Drawing.Size(160, 36);
			this.btnEepUpdate.TabIndex = 2;
			this.btnEepUpdate.Text = "Update";
			this.btnEepUpdate.UseVisualStyleBackColor = true;
			this.btnEepUpdate.Click += new System.EventHandler(this.btnEepUpdate_Click);
			// 
			// grbRC
			// 
			this.grbRC.Controls.Add(this.txtRssi);
			this.grbRC.Controls.Add(this.btnGetFrequencyTable);
			this.grbRC.Controls.Add(this.lblRssi);
			this.grbRC.Controls.Add(this.btnScanRssi);
			this.grbRC.Controls.Add(this.btnRssi);
			this.grbRC.Controls.Add(this.label17);
			this.grbRC.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbRC.Location = new System.Drawing.Point(0, 186);
			this.grbRC.Name = "grbRC";
			this.grbRC.Size = new System.Drawing.Size(950, 52);
			this.grbRC.TabIndex = 3;
			this.grbRC.TabStop = false;
			this.grbRC.Text = "Rssi Check";
			// 
			// txtRssi
			// 
			this.txtRssi.Location = new System.Drawing.Point(112, 19);
			this.txtRssi.Name = "txtRssi";
			this.txtRssi.Size = new System.Drawing.Size(55, 23);
			this.txtRssi.TabIndex = 1;
			this.txtRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblRssi
			// 
			this.lblRssi.AutoSize = true;
			this.lblRssi.Location = new System.Drawing.Point(12, 22);
			this.lblRssi.Name = "lblRssi";
			this.lblRssi.Size = new System.Drawing.Size(81, 17);
			this.lblRssi.TabIndex = 0;
			this.lblRssi.Text = "Current RSSI";
			this.lblRssi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnRssi
			// 
			this.btnRssi.Location = new System.Drawing.Point(244, 15);
			this.btnRssi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnRssi.Name = "btnRssi";
			this.btnRssi.Size = new System.Drawing.Size(58, 30);
			this.btnRssi.TabIndex = 3;
			this.btnRssi.Text = "Get";
			this.btnRssi.UseVisualStyleBackColor = true;
			this.btnRssi.Click += new System.EventHandler(this.btnRssi_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(178, 16);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(37, 28);
			this.label17.TabIndex = 2;
			this.label17.Text = "dBm";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ucRSeniorSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.grbRegistry);
			this.Controls.Add(this.grbRC);
			this.Controls.Add(this.grbFTC);
			this.Controls.Add(this.grbFC);
			this.Controls.Add(this.grbFHLBT);
			this.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Name = "ucRSeniorSettings";
			this.Size = new System.Drawing.Size(950, 485);
			this.Controls.SetChildIndex(this.grbFHLBT, 0);
			this.Controls.SetChildIndex(this.grbFC, 0);
			this.Controls.SetChildIndex(this.grbFTC, 0);
			this.Controls.SetChildIndex(this.grbRC, 0);
			this.Controls.SetChildIndex(this.grbRegistry, 0);
			this.grbFHLBT.ResumeLayout(false);
			this.grbFHLBT.PerformLayout();
			this.grbFC.ResumeLayout(false);
			this.grbFC.PerformLayout();
			this.grbFTC.ResumeLayout(false);
			this.grbFTC.PerformLayout();
			this.grbRegistry.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
			this.grbRC.ResumeLayout(false);
			this.grbRC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
