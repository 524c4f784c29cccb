/*
 * Drives a batch EPC writing screen. A text file supplies a list of standby EPCs, and for each new
 * tag placed on the reader, the next unwritten EPC is written and recorded with the tag's TID. A
 * 50 ms timer runs the write cycle as a state machine held in mWriteTagStatus, sending one reader
 * command per step: read TID, select by old EPC, write, clear the selection, then read the TID
 * again. ParseRsp advances the state from each reader response, and mRcpSendFlag keeps only one
 * command outstanding at a time. The list view doubles as the data store: its columns hold the
 * standby EPC, written EPC, TID and repeat count, and the duplicate checks scan it.
 */
#region System
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
#endregion

#region SOLRINIX.Lib
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
#endregion

namespace Valsanex
{
	public class ucMImportWrite : BaseControl
	{
		private Panel pnlAutoWrite;
		private Panel pnlButton;
		private Button btnStop;
		private Button btnStart;
		private Button btnClear;
		private Button btnExport;
		private Button btnImport;
		/// <summary>
		/// Enabled at construction with a 50 ms interval, so tmrClock_Tick polls continuously; a
		/// write cycle only starts from TAG_NON while mIsAutoWriteTag is set.
		/// </summary>
		private System.Windows.Forms.Timer tmrClock;
		private SaveFileDialog saveFileDialog;
		private Panel pnlList;
		private Panel pnlInformation;
		private Label lblCurrentPC;
		private Label lblAccessPwd;
		private TextBox txtPC;
		private FormatTextBox ftxtAccessPwd;
		private TextBox txtPCLen;
		private Label lblReadStatus;
		private Label lblCurrentReadTID;
		private Label lblCurrentReadEPC;
		private FormatTextBox ftxtReadTID;
		private FormatTextBox ftxtReadEPC;
		private Panel pnlLoad;
		private Label lblSelectEpc;
		private FormatTextBox ftxtSelectEpc;
		/// <summary>
		/// Each row has seven subitems by index: 0 row number, 1 standby EPC from the import, 2 PC,
		/// 3 written EPC, 4 TID, 5 elapsed write time in ms, 6 read count. An empty index 3 marks a
		/// row as still waiting to be written.
		/// </summary>
		private ListView listViewEPC;
		private ColumnHeader cNumber;
		private ColumnHeader cOldEPC;
		private ColumnHeader cPC;
		private ColumnHeader cEPC;
		private ColumnHeader cTID;
		private ColumnHeader cTime;
		private ColumnHeader cCount;

		public ucMImportWrite()
		{
			InitializeComponent();
		}
		
		#region 多语言转换
		public override void ChangeLanguage()
		{
			try
			{
				// The three arrays are parallel and are consumed in order below, so an entry added
				// or moved in one must be matched at the same index in the other two and in the
				// assignments.
				string[] enuKey = new string[] { "STANDBY EPC", "PC", "NEW EPC", "TID", "USE TIME(ms)", "Count", 
                    "Current PC", "Acceess Password", "Current EPC", "Current TID", "Start", "Stop", "Export(txt)", "Clear", "Import(txt)" };
				string[] chsKey = new string[] { "待写EPC", "PC", "已写EPC", "TID", "写卡时间(ms)", "当前读次数", 
                    "当前PC", "访问密码", "当前读取EPC", "当前读取TID", "开始写卡", "停止写卡", "导出TXT文件", "清屏", "导入文件(TXT)" };
				string[] chtKey = new string[] { "待寫EPC", "PC", "已寫EPC", "TID", "寫卡時間(ms)", "當前讀次數", 
                    "当前PC", "访问密码", "当前读取EPC", "当前读取TID", "開始寫卡", "停止寫卡", "導出TXT文件", "清屏", "導入文件(TXT)" };

				string[] result = IniSettings.LoadLanguage("mm/importwrite", enuKey, chsKey, chtKey);
				int key = 0;
				cOldEPC.Text = result[key++];
				cPC.Text = result[key++];
				cEPC.Text = result[key++];
				cTID.Text = result[key++];
				cTime.Text = result[key++];
				cCount.Text = result[key++];
				lblCurrentPC.Text = result[key++];
				lblAccessPwd.Text = result[key++];
				lblCurrentReadEPC.Text = result[key++];
				lblCurrentReadTID.Text = result[key++];
				btnStart.Text = result[key++];
				btnStop.Text = result[key++];
				btnExport.Text = result[key++];
				btnClear.Text = result[key++];
				btnImport.Text = result[key++];
			}
			catch { }
		}
		#endregion

		public override void PassOnKeys(object sender, KeyEventArgs e)
		{
		}
		
		public override void Stop()
		{
			// Stopping only clears mIsAutoWriteTag. A cycle already past TAG_NON keeps running
			// through its remaining timer steps, and no new cycle starts.
			btnStop_Click(btnStop, new EventArgs());
		}

		/// <summary>
		/// import epc txt
		/// </summary>
		/// <param name="strPath"></param>
		/// <returns></returns>
		private List<string> ImportTxt(string strPath)
		{
			// On a read error the partial list is discarded and null is returned after the
			// message, so the result is either every line or null.
			List<string> contents = new List<string>();
			using (StreamReader srRecord = new StreamReader(strPath))
			{
				int lineNumber = 0;
				try
				{
					string line;
					// Every line is kept as it is, blank ones included; splitting happens in
					// btnImport_Click.
					while ((line = srRecord.ReadLine()) != null)
					{
						contents.Add(line);
					}
				}
				catch (Exception ex)
				{
					contents = null;
					MessageBox.Show("HEX file error in Line " + lineNumber.ToString() + " : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			return contents;
		}

		#region button function
		private void btnImport_Click(object sender, EventArgs e)
		{
			((Button)sender).Enabled = false;
			// Lets the disabled state paint before the file dialog opens.
			Application.DoEvents();
			string path = new FileBase().OpenFileName(FILETYPE.TXT);
			if (path.Length > 0)
			{
				// Import replaces the list rather than appending to it, so any rows written but
				// not yet exported are dropped.
				listViewEPC.Items.Clear();
				try
				{
					List<string> contents = ImportTxt(path);
					string[] read;

					for (int j = 0; j < contents.Count; j++)
					{
						// Only the first comma-separated field becomes the standby EPC. A blank
						// line splits to an empty array, so read[0] throws; the catch below
						// reports it, and rows added before that line remain.
						read = contents[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
						// Subitems 2 to 6 start empty; the empty written-EPC column is what
						// GetCurrentEpc looks for.
						ListViewItem item = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
						item.SubItems.Add(read[0]);
						item.SubItems.Add("");
						item.SubItems.Add("");
						item.SubItems.Add("");
						item.SubItems.Add("");
						item.SubItems.Add("");

						listViewEPC.Items.Add(item);
						listViewEPC.Focus();
						item.Selected = true;
						item.EnsureVisible();
						Application.DoEvents();
					}
					// Start and Stop are shown only when at least one EPC was loaded.
					btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0;
				}
				catch (Exception ex)
				{
					MessageBox.Show(Environment.NewLine + ex.ToString());
				}
			}
			Application.DoEvents();
			((Button)sender).Enabled = true;
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string path = saveFileDialog.FileName.ToString();
				// The true argument appends to an existing file, so exporting twice to one name
				// keeps the earlier rows.
				StreamWriter sw = new StreamWriter(path, true);
				try
				{
					foreach (ListViewItem item in listViewEPC.Items)
					{
						// Each line is the written EPC, a comma, the TID, then a tab; a row never
						// written yields just ",\t".
						string strLine = item.SubItems[3].Text + "," + item.SubItems[4].Text + "\t";
						sw.WriteLine(strLine);
						sw.Flush();
					}
				}
				catch (Exception ex)
				{
					try { sw.Close(); } catch { }
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				sw.Close();
				sw = null;
				// After a full export the list is cleared and Export is disabled, which tells
				// btnClear_Click there is nothing left to save. On failure the method returns
				// before this point, leaving the rows in place.
				btnExport.Enabled = false;
				listViewEPC.Items.Clear();
			}
		}

		private string GetCurrentEpc()
		{
			// Scans top-down and returns the standby EPC of the first row with no written EPC,
			// also showing it in ftxtSelectEpc. It returns null when the list is empty or every
			// row is written, which ParseRsp treats as nothing left to write.
			for (int i = 0; i < listViewEPC.Items.Count; i++)
			{
				if (listViewEPC.Items[i].SubItems[3].Text == "")
				{
					ftxtSelectEpc.Value = listViewEPC.Items[i].SubItems[1].Text;
					return listViewEPC.Items[i].SubItems[1].Text;
				}

			}
			return null;
		}
		private string GetRssi(byte rssi)
		{
			// The byte is read as signed, then -20 is subtracted and 3 is subtracted, a net +17:
			// e.g. 0xC8 is -56 as an sbyte and yields "-39".
			int nRssi = (sbyte)rssi;
			nRssi -= System.Convert.ToInt32("-20", 10);
			nRssi -= System.Convert.ToInt32("3", 10);
			return nRssi.ToString();
		}
		
		#region read epc
		/// <summary>
		/// RCP包解析
		/// </summary>
		/// <param name="Data"></param>
		public void ParseRsp(ProtocolPacket Data)
		{
			// Any response, whatever its code, releases the one-command-at-a-time wait in
			// tmrClock_Tick.
			mRcpSendFlag = 2;
			string strFormat = "HH";

			switch (Data.Code)
			{
				case 33:			    //标签识别命令响应包
					// Only responses whose low seven Type bits are zero are processed; any other
					// response leaves the state and the display unchanged.
					if (0 == (Data.Type & 127))
					{
						int epcLen = ADRcp.GetCodeLen(Data.Payload[1]) - 2;
						int tidLen = Data.Length - ADRcp.GetCodeLen(Data.Payload[1]) - 1;

						// The 2-byte PC starts at payload byte 1, the epcLen EPC bytes follow from
						// offset 3, and the tidLen TID bytes come directly after them.
						string strPC = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
						string strEPC = ConvertData.ByteArrayToHexString(Data.Payload, 3, epcLen);
						string strTID = ConvertData.ByteArrayToHexString(Data.Payload, epcLen + 3, tidLen);

						// Shows the EPC length in 16-bit words: 12 bytes gives 6.
						txtPCLen.Text = (epcLen / 2).ToString();
						txtPC.Text = strPC;

						// Builds one HH group per byte: an epcLen of 12 gives "HH" plus 11 "-HH",
						// twelve groups in all.
						for (int i = 0; i < epcLen - 1; i++)
							strFormat += "-HH";
						ftxtReadEPC.InputMask = strFormat;
						ftxtReadEPC.Value = strEPC;

						if (strTID != "")
						{
							// The TID column is created with width 0 and widened the first time a
							// TID is read.
							if (cTID.Width != 240)
							{
								cTID.Width = 240;
							}
							strFormat = "HH";
							for (int i = 0; i < tidLen - 1; i++)
								strFormat += "-HH";
							ftxtReadTID.InputMask = strFormat;
							ftxtReadTID.Value = strTID;
							Application.DoEvents();
						}

						// Only a response to the first TID read decides whether to write; in any
						// other state this response just updates the display.
						if (mWriteTagStatus == Tag_Status.TAG_READ_TID_START)
						{
							// A tag whose TID, or whose EPC when no TID is available, already
							// matches a written row is rejected, and that row's count is raised.
							if (!CheckRepeatTID(strEPC, strTID))
							{
								lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
								lblReadStatus.ForeColor = System.Drawing.Color.Green;
								mWriteTagStatus = Tag_Status.TAG_READ_TID_OK;
								mOldEPCString = strEPC;
								mOldTIDString = strTID;
								mNewPCString = strPC;
								// The tag's current EPC is kept for SelectTag, and the next
								// unwritten standby EPC becomes the write target. With none left,
								// the state drops back to TAG_NON and no write follows.
								mNewEPCString = GetCurrentEpc();
								mNewTIDString = strTID;
								if (mNewEPCString == null)
								{
									mNewEPCString = "";
									mWriteTagStatus = Tag_Status.TAG_NON;
								}

							}
							else
							{
								// Blanking the label and pumping messages before setting the text
								// makes a repeat of the same message visibly flash.
								lblReadStatus.Text = "";
								Application.DoEvents();
								Thread.Sleep(20);
								lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!", "已写卡,请重新放卡!");
								lblReadStatus.ForeColor = System.Drawing.Color.Red;
								mWriteTagStatus = Tag_Status.TAG_NON;

								mOldEPCString = "";
								mOldTIDString = "";

								mNewPCString = "";
								mNewTIDString = "";
							}

						}

						// This branch is the verification read after a write and clear have both
						// completed; it records the result in the list.
						if (mWriteTagStatus == Tag_Status.TAG_READ2_TID_START)
						{
							lblReadStatus.Text = "";
							Application.DoEvents();
							Thread.Sleep(20);
							lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
							lblReadStatus.ForeColor = System.Drawing.Color.Green;
							mWriteTagStatus = Tag_Status.TAG_READ2_TID_OK;

							// If a row already holds this TID, its count is bumped instead.
							// Otherwise the saved PC, new EPC and TID are filled into the row
							// whose standby EPC equals the new EPC.
							if (!CheckRepeatTID(strTID, strTID))
								AddNewTag(mNewPCString, mNewEPCString, mNewTIDString);

							mOldEPCString = "";
							mOldTIDString = "";

							mNewPCString = "";
							mNewTIDString = "";
						}
						break;
					}
					break;

				case 34:				//标签写数据命令响应包 
					if (0 == (Data.Type & 127))
					{
						int epcLen = ADRcp.GetCodeLen(Data.Payload[1]);
						int tagDataLen = Data.Length - ADRcp.GetCodeLen(Data.Payload[1]) - 1;
						// A write response only sets success or error here; tmrClock_Tick reads
						// the result on its next tick and clears the selection either way.
						mWriteTagStatus = Tag_Status.TAG_WRITE_OK;
					}
					else
					{
						mWriteTagStatus = Tag_Status.TAG_WRITE_ERROR;
					}
					break;

				case 45:	//设置访问EPC命令响应包 
					if (0 == (Data.Type & 127))
					{
						// Code 45 answers both SelectTag and ClearTag, so the current state
						// decides which of the two steps it completes.
						if (mWriteTagStatus == Tag_Status.TAG_SELECT_START)
							mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
						if (mWriteTagStatus == Tag_Status.TAG_CLEAR_START)
							mWriteTagStatus = Tag_Status.TAG_CLEAR_OK;
					}
					break;

			}
		}		
		#endregion
		
		/// <summary>
		/// 开始自动写卡
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			// Resets to TAG_NON with a zero wait count, so the next tick starts a fresh cycle.
			InitWritePara();
			mIsAutoWriteTag = true;
			btnStart.Enabled = !mIsAutoWriteTag;
			btnStop.Enabled = mIsAutoWriteTag;
		}
		/// <summary>
		/// 停止自动写卡
		/// </summary>
		private void btnStop_Click(object sender, EventArgs e)
		{
			mIsAutoWriteTag = false;
			btnStart.Enabled = !mIsAutoWriteTag;
			btnStop.Enabled = mIsAutoWriteTag;
		}
		/// <summary>
		/// 清屏
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			if (btnExport.Enabled)
			{
				// Clicking OK keeps the rows so they can be exported first; only Cancel goes on to
				// clear them.
				if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
				{
					return;
				}
			}
			btnExport.Enabled = false;
			listViewEPC.Items.Clear();
			btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0;
		}
		
		/// <summary>
		/// 增加写卡成功记录
		/// </summary>
		private bool AddNewTag(string newPC, string strepc, string newTID)
		{
			foreach (ListViewItem item in listViewEPC.Items)
			{
				// Rows are matched on the standby EPC column and the first match is filled in, so
				// duplicate standby EPCs resolve to the topmost row.
				if (strepc != "" && item.SubItems[1].Text != "")
				{
					if (strepc == item.SubItems[1].Text)
					{
						listViewEPC.Focus();
						item.SubItems[2].Text = newPC;
						item.SubItems[3].Text = strepc;
						item.SubItems[4].Text = newTID;
						// Elapsed time runs from mdtStart, set when the cycle left TAG_NON, so it
						// covers the read, select, write, clear and verify steps.
						item.SubItems[5].Text = System.DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0");
						item.SubItems[6].Text = "1";
						item.Selected = true;
						item.EnsureVisible();
						// Enabling Export also marks the list as holding unsaved results for
						// btnClear_Click.
						btnExport.Enabled = true;
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// 获取EPC是否相同
		/// </summary>
		private bool CheckRepeatEPC(string strepc)
		{
			// Compares only against the written EPC column and selects the first match; an empty
			// input never matches.
			foreach (ListViewItem item in listViewEPC.Items)
			{
				if (strepc != "" && item.SubItems[3].Text != "")
				{
					if (strepc == item.SubItems[3].Text)
					{
						listViewEPC.Focus();
						item.Selected = true;
						item.EnsureVisible();
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// 获取TID是否相同
		/// </summary>
		private bool CheckRepeatTID(string strepc, string strtid)
		{
			foreach (ListViewItem item in listViewEPC.Items)
			{
				// The TID is compared when both sides have one; a row or input without a TID falls
				// back to comparing the EPC against the written EPC column. Either match adds one
				// to the count column, which must hold an integer or ToInt32 throws.
				if (strtid != "" && item.SubItems[4].Text != "")
				{
					if (strtid == item.SubItems[4].Text)
					{
						listViewEPC.Focus();
						item.SubItems[6].Text = (System.Convert.ToInt32(item.SubItems[6].Text) + 1).ToString();//重复读卡累加
						item.Selected = true;
						item.EnsureVisible();
						return true;
					}
				}
				else
				{
					if (strepc != "" && item.SubItems[3].Text != "")
					{
						if (strepc == item.SubItems[3].Text)
						{
							listViewEPC.Focus();
							item.SubItems[6].Text = (System.Convert.ToInt32(item.SubItems[6].Text) + 1).ToString();
							item.Selected = true;
							item.EnsureVisible();
							return true;
						}
					}
				}
			}
			return false;
		}

		#endregion

		#region 读写EPC
		#region 读EPC命令
		public delegate void ReadTagUnsafe();
		/// <summary>
		/// 发送单步读卡指令
		/// </summary>
		private void ReadTag()
		{
			// When called off the UI thread, the method only queues itself onto the UI thread and
			// returns; the command is sent later, when that queued call runs.
			if (InvokeRequired)
			{
				ReadTagUnsafe d = new ReadTagUnsafe(ReadTag);
				BeginInvoke(d);
			}
			else
			{
				// Each send sets mRcpSendFlag to 1, so the timer holds further commands until
				// ParseRsp answers or the wait expires.
				mRcpSendFlag = 1;
				GaltevoCommand.Identify6C(ADCommand.ADRcp);
			}
		}

		private void ReadTidTag()
		{
			if (InvokeRequired)
			{
				ReadTagUnsafe d = new ReadTagUnsafe(ReadTidTag);
				BeginInvoke(d);
			}
			else
			{
				mRcpSendFlag = 1;
				byte[] pwd = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
				// In the Gen2 memory map, bank 2 is the TID bank, read here from word 0.
				byte membank = 0x02;
				byte wordptr = 0x00;
				byte len = 6;
				GaltevoCommand.Read6C(ADCommand.ADRcp, pwd, membank, wordptr, len);
			}
		}
		/// <summary>
		/// 发送清空标签指令
		/// </summary>
		private void ClearTag()
		{
			if (InvokeRequired)
			{
				ReadTagUnsafe d = new ReadTagUnsafe(ClearTag);
				BeginInvoke(d);
			}
			else
			{
				mRcpSendFlag = 1;
				// Runs after every write, whether it succeeded or failed, to undo the match set by
				// SelectTag.
				GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0x00, 0x00, null);//清空
			}
		}

		#endregion
		#region 写EPC命令
		public delegate void WriteTagUnsafe(string data);

		/// <summary>
		/// 发送设置标签关联指令
		/// </summary>
		/// <param name="str"></param>
		private void SelectTag(string strepc)
		{
			if (InvokeRequired)
			{
				WriteTagUnsafe d = new WriteTagUnsafe(SelectTag);
				BeginInvoke(d, strepc);
			}
			else
			{
				// An empty EPC sends nothing and leaves mRcpSendFlag untouched, so the state stays
				// in TAG_SELECT_START until the timeout resets it.
				if (strepc.Length == 0) return;
				mRcpSendFlag = 1;
				byte flag = 0x02;
				// The length is in bytes, taken from the hex string: 24 hex characters give 12.
				byte len = (byte)(strepc.Length / 2);
				byte[] data = ConvertData.HexStringToByteArray(strepc);
				GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, flag, len, data);//设置访问EPC号
			}
		}

		/// <summary>
		/// 发送写标签EPC指令
		/// </summary>
		/// <param name="str"></param>
		private void WriteTag(string strepc)
		{
			if (InvokeRequired)
			{
				WriteTagUnsafe d = new WriteTagUnsafe(WriteTag);
				BeginInvoke(d, strepc);

			}
			else
			{
				if (strepc.Length == 0) return;
				mRcpSendFlag = 1;
				byte[] pwd = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
				// In Gen2, bank 1 is the EPC bank, and word 2 is where the EPC starts after the
				// CRC and PC words.
				byte membank = 0x01;
				byte wordptr = 0x02;
				byte len = 6;
				byte[] data = ConvertData.HexStringToByteArray(strepc);
				GaltevoCommand.Write6C(ADCommand.ADRcp, pwd, membank, wordptr, len, data);
			}
		}
		#endregion

		#region 公共函数

		private void InitWritePara()
		{
			// This is the only place mReadDelay is zeroed, so ticks spent waiting accumulate
			// across every step of a cycle until the count passes 10.
			mReadDelay = 0;
			mWriteTagStatus = Tag_Status.TAG_NON;
		}

		#endregion

		/// <summary>
		/// States advance in pairs: tmrClock_Tick sets a *_START value and sends a command, and
		/// ParseRsp turns it into the matching OK or ERROR.
		/// </summary>
		public enum Tag_Status
		{
			TAG_NON = 0,
			TAG_SELECT_START,
			TAG_SELECT_OK,
			TAG_CLEAR_START,
			TAG_CLEAR_OK,
			TAG_READ_START,
			TAG_READ_ERROR,
			TAG_READ_OK,
			TAG_READ_OK2,
			TAG_READ_TID_START,
			TAG_READ_TID_ERROR,
			TAG_READ_TID_OK,
			TAG_WRITE_START,
			TAG_WRITE_ERROR,
			TAG_WRITE_OK,
			TAG_WRITE2_START,
			TAG_WRITE2_ERROR,
			TAG_WRITE2_OK,
			TAG_READ2_START,
			TAG_READ2_ERROR,
			TAG_READ2_OK,
			TAG_READ2_TID_START,
			TAG_READ2_TID_ERROR,
			TAG_READ2_TID_OK,
			TAG_READ_SINGLE,
			TAG_READ_SINGLE_OK,
			TAG_WRITE_SINGLE,
		}

		/// <summary>
		/// Shared by tmrClock_Tick and ParseRsp, which hand the write cycle back and forth through
		/// it.
		/// </summary>
		private Tag_Status mWriteTagStatus = Tag_Status.TAG_NON;
		private bool mIsAutoWriteTag = false;
		DateTime mdtStart = System.DateTime.Now;
		int mReadDelay = 0;
		int mRcpSendFlag = 0;
		int mRcpSendDelay = 0;
		/// <summary>
		/// Carries the write result past the clear step, which runs whether or not the write
		/// succeeded.
		/// </summary>
		bool mWriteFailed = false;
		
		/// <summary>
		/// 定时器50ms为间隔读卡
		/// </summary>
		private void tmrClock_Tick(object sender, EventArgs e)
		{
			//保证RCP为逐个发送
			if (mRcpSendFlag == 1)
			{
				// mRcpSendFlag is 1 from a send until ParseRsp sets it to 2. While it is 1, no new
				// command goes out; the wait ends on its own once this counter passes 4. The
				// counter is cleared once a response arrives.
				if (mRcpSendDelay++ > 4)
				{
					mRcpSendDelay = 0;
					mRcpSendFlag = 0;
				}
				Application.DoEvents();
				return;
			}
			// Reached only when no command is outstanding, so the late-response counter starts
			// fresh for the next send.
			mRcpSendDelay = 0;

			switch (mWriteTagStatus)
			{
				case Tag_Status.TAG_READ_START:

				case Tag_Status.TAG_READ_ERROR:
					break;

				case Tag_Status.TAG_READ_OK:

				case Tag_Status.TAG_READ_OK2:

				case Tag_Status.TAG_READ_TID_ERROR:
					break;
				// The only state that checks mIsAutoWriteTag, so Stop takes effect between cycles.
				case Tag_Status.TAG_NON:
					if (!mIsAutoWriteTag)
						break;
					mdtStart = System.DateTime.Now;
					mWriteTagStatus = Tag_Status.TAG_READ_TID_START;
					ReadTidTag();
					break;
				case Tag_Status.TAG_READ_TID_OK:
					mWriteTagStatus = Tag_Status.TAG_SELECT_START;
					SelectTag(mOldEPCString);
					break;
				case Tag_Status.TAG_SELECT_OK:
					mWriteTagStatus = Tag_Status.TAG_WRITE_START;
					WriteTag(mNewEPCString);
					break;
				case Tag_Status.TAG_WRITE_ERROR:
				case Tag_Status.TAG_WRITE_OK:
					mWriteFailed = mWriteTagStatus == Tag_Status.TAG_WRITE_ERROR;
					mWriteTagStatus = Tag_Status.TAG_CLEAR_START;
					ClearTag();
					break;
				case Tag_Status.TAG_CLEAR_OK:
					// A failed write ends the cycle without the verify read, so nothing is
					// recorded and the same standby EPC is offered to the next tag.
					if (mWriteFailed)
					{
						mWriteTagStatus = Tag_Status.TAG_NON;
						break;
					}
					mWriteTagStatus = Tag_Status.TAG_READ2_TID_START;
					ReadTidTag();
					break;
				case Tag_Status.TAG_READ2_TID_OK:
					mWriteTagStatus = Tag_Status.TAG_NON;
					break;
				case Tag_Status.TAG_SELECT_START:
				case Tag_Status.TAG_CLEAR_START:
				case Tag_Status.TAG_READ_TID_START:
				case Tag_Status.TAG_WRITE_START:
				case Tag_Status.TAG_READ2_TID_START:
					// A waiting state resets to TAG_NON once mReadDelay exceeds 10, on the twelfth
					// counted tick; ticks skipped while a command is outstanding are not counted.
					if (mReadDelay++ > 10)
					{
						InitWritePara();
					}
					break;
			}
		}
		#endregion

		private void listViewEPC_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Captured by ParseRsp on the first TID read and used by the later timer steps and the
		/// verify read.
		/// </summary>
		private string mOldEPCString = "";
		private string mOldTIDString = "";
		private string mNewPCString = "";
		private string mNewEPCString = "";
		private string mNewTIDString = "";
		
		#region designer
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes tmrClock, which was created inside that
			// container.
			if (disposing && (components != null))
			{
				components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			this.pnlAutoWrite = new System.Windows.Forms.Panel();
			this.pnlInformation = new System.Windows.Forms.Panel();
			this.lblCurrentPC = new System.Windows.Forms.Label();
			this.lblAccessPwd = new System.Windows.Forms.Label();
			this.txtPC = new System.Windows.Forms.TextBox();
			this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.txtPCLen = new System.Windows.Forms.TextBox();
			this.lblReadStatus = new System.Windows.Forms.Label();
			this.lblCurrentReadTID = new System.Windows.Forms.Label();
			this.lblCurrentReadEPC = new System.Windows.Forms.Label();
			this.ftxtReadTID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.ftxtReadEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.pnlButton = new System.Windows.Forms.Panel();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.tmrClock = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pnlList = new System.Windows.Forms.Panel();
			this.listViewEPC = new System.Windows.Forms.ListView();
			this.cNumber = new System.Windows.Forms.ColumnHeader();
			this.cOldEPC = new System.Windows.Forms.ColumnHeader();
			this.cPC = new System.Windows.Forms.ColumnHeader();
			this.cEPC = new System.Windows.Forms.ColumnHeader();
			this.cTID = new System.Windows.Forms.ColumnHeader();
			this.cTime = new System.Windows.Forms.ColumnHeader();
			this.cCount = new System.Windows.Forms.ColumnHeader();
			this.pnlLoad = new System.Windows.Forms.Panel();
			this.lblSelectEpc = new System.Windows.Forms.Label();
			this.ftxtSelectEpc = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.pnlAutoWrite.SuspendLayout();
			this.pnlInformation.SuspendLayout();
			this.pnlButton.SuspendLayout();
			this.pnlList.SuspendLayout();
			this.pnlLoad.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlAutoWrite
			// 
			this.pnlAutoWrite.AutoSize = true;
			this.pnlAutoWrite.Controls.Add(this.pnlInformation);
			this.pnlAutoWrite.Controls.Add(this.pnlButton);
			this.pnlAutoWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlAutoWrite.Location = new System.Drawing.Point(0, 538);
			this.pnlAutoWrite.Name = "pnlAutoWrite";
			this.pnlAutoWrite.Size = new System.Drawing.Size(900, 142);
			this.pnlAutoWrite.TabIndex = 3;
			// 
			// pnlInformation
			// 
			this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlInformation.Controls.Add(this.lblCurrentPC);
			this.pnlInformation.Controls.Add(this.lblAccessPwd);
			this.pnlInformation.Controls.Add(this.txtPC);
			this.pnlInformation.Controls.Add(this.ftxtAccessPwd);
			this.pnlInformation.Controls.Add(this.txtPCLen);
			this.pnlInformation.Controls.Add(this.lblReadStatus);
			this.pnlInformation.Controls.Add(this.lblCurrentReadTID);
			this.pnlInformation.Controls.Add(this.lblCurrentReadEPC);
			this.pnlInformation.Controls.Add(this.ftxtReadTID);
			this.pnlInformation.Controls.Add(this.ftxtReadEPC);
			this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlInformation.Location = new System.Drawing.Point(0, 0);
			this.pnlInformation.Name = "pnlInformation";
			this.pnlInformation.Padding = new System.Windows.Forms.Padding(3);
			this.pnlInformation.Size = new System.Drawing.Size(900, 100);
			this.pnlInformation.TabIndex = 6;
			// 
			// lblCurrentPC
			// 
			this.lblCurrentPC.AutoSize = true;
			this.lblCurrentPC.Location = new System.Drawing.Point(12, 12);
			this.lblCurrentPC.Name = "lblCurrentPC";
			this.lblCurrentPC.Size = new System.Drawing.Size(105, 17);
			this.lblCurrentPC.TabIndex = 24;
			this.lblCurrentPC.Text = "当前EPC编码长度:";
			// 
			// lblAccessPwd
			// 
			this.lblAccessPwd.AutoSize = true;
			this.lblAccessPwd.Location = new System.Drawing.Point(242, 12);
			this.lblAccessPwd.Name = "lblAccessPwd";
			this.lblAccessPwd.Size = new System.Drawing.Size(59, 17);
			this.lblAccessPwd.TabIndex = 22;
			this.lblAccessPwd.Text = "访问密码:";
			// 
			// txtPC
			// 
			this.txtPC.Location = new System.Drawing.Point(167, 9);
			this.txtPC.Name = "txtPC";
			this.txtPC.ReadOnly = true;
			this.txtPC.Size = new System.Drawing.Size(54, 23);
			this.txtPC.TabIndex = 21;
			this.txtPC.TabStop = false;
			this.txtPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ftxtAccessPwd
			// 
			this.ftxtAccessPwd.ErrorInvalid = false;
			this.ftxtAccessPwd.InputChar = '0';
			this.ftxtAccessPwd.InputMask = "HH-HH-HH-HH";
			this.ftxtAccessPwd.Location = new System.Drawing.Point(360, 9);
			this.ftxtAccessPwd.MaxLength = 11;
			this.ftxtAccessPwd.Name = "ftxtAccessPwd";
			this.ftxtAccessPwd.Size = new System.Drawing.Size(91, 23);
			this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexStr;
			this.ftxtAccessPwd.TabIndex = 23;
			this.ftxtAccessPwd.TabStop = false;
			this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtPCLen
			// 
			this.txtPCLen.Location = new System.Drawing.Point(129, 9);
			this.txtPCLen.Name = "txtPCLen";
			this.txtPCLen.ReadOnly = true;
			this.txtPCLen.Size = new System.Drawing.Size(32, 23);
			this.txtPCLen.TabIndex = 20;
			this.txtPCLen.TabStop = false;
			this.txtPCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblReadStatus
			// 
			this.lblReadStatus.AutoSize = true;
			this.lblReadStatus.ForeColor = System.Drawing.Color.Red;
			this.lblReadStatus.Location = new System.Drawing.Point(457, 69);
			this.lblReadStatus.Name = "lblReadStatus";
			this.lblReadStatus.Size = new System.Drawing.Size(46, 17);
			this.lblReadStatus.TabIndex = 19;
			this.lblReadStatus.Text = "no tag";
			// 
			// lblCurrentReadTID
			// 
			this.lblCurrentReadTID.AutoSize = true;
			this.lblCurrentReadTID.Location = new System.Drawing.Point(12, 72);
			this.lblCurrentReadTID.Name = "lblCurrentReadTID";
			this.lblCurrentReadTID.Size = new System.Drawing.Size(79, 17);
			this.lblCurrentReadTID.TabIndex = 18;
			this.lblCurrentReadTID.Text = "当前读取TID:";
			// 
			// lblCurrentReadEPC
			// 
			this.lblCurrentReadEPC.AutoSize = true;
			this.lblCurrentReadEPC.Location = new System.Drawing.Point(12, 42);
			this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
			this.lblCurrentReadEPC.Size = new System.Drawing.Size(81, 17);
			this.lblCurrentReadEPC.TabIndex = 17;
			this.lblCurrentReadEPC.Text = "当前读取EPC:";
			// 
			// ftxtReadTID
			// 
			this.ftxtReadTID.ErrorInvalid = false;
			this.ftxtReadTID.InputChar = '0';
			this.ftxtReadTID.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
			this.ftxtReadTID.Location = new System.Drawing.Point(129, 66);
			this.ftxtReadTID.MaxLength = 35;
			this.ftxtReadTID.Name = "ftxtReadTID";
			this.ftxtReadTID.ReadOnly = true;
			this.ftxtReadTID.Size = new System.Drawing.Size(322, 23);
			this.ftxtReadTID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexStr;
			this.ftxtReadTID.TabIndex = 16;
			this.ftxtReadTID.TabStop = false;
			this.ftxtReadTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ftxtReadEPC
			// 
			this.ftxtReadEPC.ErrorInvalid = false;
			this.ftxtReadEPC.InputChar = '0';
			this.ftxtReadEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
			this.ftxtReadEPC.Location = new System.Drawing.Point(129, 36);
			this.ftxtReadEPC.MaxLength = 35;
			this.ftxtReadEPC.Name = "ftxtReadEPC";
			this.ftxtReadEPC.ReadOnly = true;
			this.ftxtReadEPC.Size = new System.Drawing.Size(322, 23);
			this.ftxtReadEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexStr;
			this.ftxtReadEPC.TabIndex = 15;
			this.ftxtReadEPC.TabStop = false;
			this.ftxtReadEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pnlButton
			// 
			this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlButton.Controls.Add(this.btnImport);
			this.pnlButton.Controls.Add(this.btnExport);
			this.pnlButton.Controls.Add(this.btnStop);
			this.pnlButton.Controls.Add(this.btnStart);
			this.pnlButton.Controls.Add(this.btnClear);
			this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButton.Location = new System.Drawing.Point(0, 100);
			this.pnlButton.Name = "pnlButton";
			this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
			this.pnlButton.Size = new System.Drawing.Size(900, 42);
			this.pnlButton.TabIndex = 5;
			// 
			// btnImport
			// 
			this.btnImport.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnImport.Location = new System.Drawing.Point(575, 3);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(120, 34);
			this.btnImport.TabIndex = 8;
			this.btnImport.TabStop = false;
			this.btnImport.Text = "Load(TXT)";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnExport
			// 
			this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnExport.Enabled = false;
			this.btnExport.Location = new System.Drawing.Point(695, 3);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(100, 34);
			this.btnExport.TabIndex = 9;
			this.btnExport.TabStop = false;
			this.btnExport.Text = "Export(TXT)";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnStop
			// 
			this.btnStop.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnStop.Enabled = false;
			this.btnStop.Location = new System.Drawing.Point(103, 3);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(100, 34);
			this.btnStop.TabIndex = 5;
			this.btnStop.TabStop = false;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Visible = false;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnStart
			// 
			this.btnStart.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnStart.Location = new System.Drawing.Point(3, 3);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(100, 34);
			this.btnStart.TabIndex = 4;
			this.btnStart.TabStop = false;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Visible = false;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnClear
			// 
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.Location = new System.Drawing.Point(795, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(100, 34);
			this.btnClear.TabIndex = 7;
			this.btnClear.TabStop = false;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// tmrClock
			// 
			this.tmrClock.Enabled = true;
			this.tmrClock.Interval = 50;
			this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "txt";
			this.saveFileDialog.FileName = "TIDList";
			this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
			this.saveFileDialog.RestoreDirectory = true;
			// 
			// pnlList
			// 
			this.pnlList.Controls.Add(this.listViewEPC);
			this.pnlList.Controls.Add(this.pnlLoad);
			this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlList.Location = new System.Drawing.Point(0, 0);
			this.pnlList.Name = "pnlList";
			this.pnlList.Size = new System.Drawing.Size(900, 538);
			this.pnlList.TabIndex = 4;
			// 
			// listViewEPC
			// 
			this.listViewEPC.AutoArrange = false;
			this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cOldEPC,
            this.cPC,
            this.cEPC,
            this.cTID,
            this.cTime,
            this.cCount});
			this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewEPC.Font = new System.Drawing.Font("Arial", 9F);
			this.listViewEPC.FullRowSelect = true;
			this.listViewEPC.HideSelection = false;
			this.listViewEPC.Location = new System.Drawing.Point(0, 0);
			this.listViewEPC.MultiSelect = false;
			this.listViewEPC.Name = "listViewEPC";
			this.listViewEPC.Size = new System.Drawing.Size(900, 506);
			this.listViewEPC.TabIndex = 13;
			this.listViewEPC.TabStop = false;
			this.listViewEPC.UseCompatibleStateImageBehavior = false;
			this.listViewEPC.View = System.Windows.Forms.View.Details;
			this.listViewEPC.SelectedIndexChanged += new System.EventHandler(this.listViewEPC_SelectedIndexChanged);
			// 
			// cNumber
			// 
			this.cNumber.Text = "";
			this.cNumber.Width = 30;
			// 
			// cOldEPC
			// 
			this.cOldEPC.Text = "待写入EPC";
			this.cOldEPC.Width = 220;
			// 
			// cPC
			// 
			this.cPC.Text = "PC";
			this.cPC.Width = 50;
			// 
			// cEPC
			// 
			this.cEPC.Text = "已写入EPC";
			this.cEPC.Width = 220;
			// 
			// cTID
			// 
			this.cTID.Text = "关联TID";
			this.cTID.Width = 0;
			// 
			// cTime
			// 
			this.cTime.Text = "写卡时间(ms)";
			this.cTime.Width = 90;
			// 
			// cCount
			// 
			this.cCount.Text = "Count";
			// 
			// pnlLoad
			// 
			this.pnlLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLoad.Controls.Add(this.lblSelectEpc);
			this.pnlLoad.Controls.Add(this.ftxtSelectEpc);
			this.pnlLoad.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlLoad.Location = new System.Drawing.Point(0, 506);
			this.pnlLoad.Name = "pnlLoad";
			this.pnlLoad.Size = new System.Drawing.Size(900, 32);
			this.pnlLoad.TabIndex = 12;
			// 
			// lblSelectEpc
			// 
			this.lblSelectEpc.AutoSize = true;
			this.lblSelectEpc.Location = new System.Drawing.Point(12, 7);
			this.lblSelectEpc.Name = "lblSelectEpc";
			this.lblSelectEpc.Size = new System.Drawing.Size(84, 17);
			this.lblSelectEpc.TabIndex = 19;
			this.lblSelectEpc.Text = "Standby EPC:";
			// 
			// ftxtSelectEpc
			// 
			this.ftxtSelectEpc.ErrorInvalid = false;
			this.ftxtSelectEpc.InputChar = '0';
			this.ftxtSelectEpc.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
			this.ftxtSelectEpc.Location = new System.Drawing.Point(129, 3);
			this.ftxtSelectEpc.MaxLength = 35;
			this.ftxtSelectEpc.Name = "ftxtSelectEpc";
			this.ftxtSelectEpc.ReadOnly = true;
			this.ftxtSelectEpc.Size = new System.Drawing.Size(322, 23);
			this.ftxtSelectEpc.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexStr;
			this.ftxtSelectEpc.TabIndex = 18;
			this.ftxtSelectEpc.TabStop = false;
			this.ftxtSelectEpc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ucMImportWrite
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.pnlList);
			this.Controls.Add(this.pnlAutoWrite);
			this.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Name = "ucMImportWrite";
			this.Controls.SetChildIndex(this.pnlAutoWrite, 0);
			this.Controls.SetChildIndex(this.pnlList, 0);
			this.pnlAutoWrite.ResumeLayout(false);
			this.pnlInformation.ResumeLayout(false);
			this.pnlInformation.PerformLayout();
			this.pnlButton.ResumeLayout(false);
			this.pnlList.ResumeLayout(false);
			this.pnlLoad.ResumeLayout(false);
			this.pnlLoad.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		#endregion
	}
}
