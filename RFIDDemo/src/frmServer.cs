/*
 * Runs a TCP server for reader devices and shows each connected endpoint, its traffic and the tags
 * it reports. ControlLoad creates the TcpSvr, subscribes ts_NetEvent and wires the parser before
 * Listen can start the server. Network events are marshalled onto the UI thread, where connects
 * add a row to lvwendp and an entry to cmbRemote, and received frames are logged, echoed if
 * chosen, fed to rcpBase and used to refresh the row. Parsed tag packets come back through
 * RcpBase_RxRspParsed into tagsListView1. The single tmrClock tick drives both the timed sending
 * round-robin over cmbRemote and the purge of rows idle for more than 120 seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Network;
using System.Net;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex
{
    public partial class frmServer : BaseForm
    {
        /// <summary>
        /// Created in LocalInit, so it stays null until ControlLoad has run; every button handler
        /// dereferences it.
        /// </summary>
        TcpSvr tsServer = null;

        /// <summary>
        /// Holds the sort column and order between header clicks; installed as lvwendp's
        /// ListViewItemSorter in ControlLoad.
        /// </summary>
        SOLRINIX.Bases.ListViewColumnSorter lvwColumnSorter;
        
        /// <summary>
        /// 声明读写器基类
        /// </summary>
        SOLRINIX.Device.Reader.Peldevia.PeldeviaRcp rcpBase = new SOLRINIX.Device.Reader.Peldevia.PeldeviaRcp();        
        
        /// <summary>
        /// 远程终结点
        /// </summary>
        IPEndPoint ipe = null;

        /// <summary>
        /// 定时发送计数行数
        /// </summary>
        int intTimeSendCount = 0;

        /// <summary>
        /// 定时发送标记
        /// </summary>
        bool blnTimeSendFlag = false;

        /// <summary>
        /// 检查信息项计数行数
        /// </summary>
        int intCheckInfoItemCount = 0;

        /// <summary>
        /// 定时检查信息项标志
        /// </summary>
        bool blnCheckInfoItemflag = false;

        /// <summary>
        /// 当前选中的终结点用于发送命令
        /// </summary>
        IPEndPoint iPEndPointSend = null;

        /// <summary>
        /// Must run before any frame reaches TagsTableInsertTag, or parsed packets would have no
        /// listener to reach the tag table.
        /// </summary>
        private void TagsInit()
        {
            ((ADRcp)rcpBase).RxRspParsed += new SOLRINIX.Device.Reader.ProtocolEventHandler(RcpBase_RxRspParsed);
        }

        private void RcpBase_RxRspParsed(object sender, SOLRINIX.Device.Reader.ProtocolEventArg e)
        {
            // Skips parsed packets that arrive after the form is gone, since BeginInvoke on a
            // disposed form cannot run.
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                // Posts the parse to the UI thread because __ParseRsp writes into tagsListView1;
                // an exception inside the posted call is written to the console instead of
                // escaping the message loop.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        __ParseRsp(e.Protocol);
                    }
                    catch (Exception ee) { Console.WriteLine(ee.ToString()); }
                }));
            }
            else
            {
                __ParseRsp(e.Protocol);
            }
        }

        private string GetRssi(byte rssi)
        {
            // Reinterprets the byte as signed, then shifts by -129: 0x20 gives 32 - 129 = -97, and
            // 0xC8 gives -56 - 129 = -185.
            int nrssi = (sbyte)rssi;
            nrssi += -129;
            return nrssi.ToString();
        }

        private void __ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket packet)
        {
            // Only code 0x20 packets are turned into tags; all other codes fall out of the switch
            // untouched.
            switch (packet.Code)
            {
                case 0x20:
                    // Masking with 0x7F drops the top bit of Type, so a type with that bit set
                    // still matches the RSP_CMD or DADA_ENG value.
                    if (((packet.Type & 0x7F) == (int)ProtocolPacket.TYPE.RSP_CMD) || ((packet.Type & 0x7F) == (int)ProtocolPacket.TYPE.DADA_ENG))
                    {
                        TagInfo t = ((ADRcp)rcpBase).ParsePacket(packet);

                        // 0xFFFF is treated as "no RSSI"; other values go through Convert.ToByte,
                        // which throws for anything above 255.
                        if (t.Rssi == 0xFFFF)
                        {
                            t.RssiString = "null";
                        }
                        else
                        {
                            t.RssiString = GetRssi(Convert.ToByte(t.Rssi)) + "dBm";
                        }

                        tagsListView1.TagsTableInsert(t);
                    }
                    break;
            }
        }

        /// <summary>
        /// Hands the whole received frame to the reader parser; RcpBase_RxRspParsed is the handler
        /// wired to its parsed-response event.
        /// </summary>
        private void TagsTableInsertTag(List<byte> buffArrays)
        {
            ((ADRcp)rcpBase).ReciveBytePkt(buffArrays.ToArray());
        }

        public frmServer()
        {
            InitializeComponent();
        }

        private void AddNewRemote(IPEndPoint ipe)
        {
            // The endpoint's ToString form ("ip:port") is the key shared by cmbRemote, lvwendp
            // column 1, RemoveRemote and CloseRemote.
            string strRemote = ipe.ToString();

            for (int i = 0; i < cmbRemote.Items.Count; i++)
            {
                if (cmbRemote.Items[i].ToString() == strRemote)
                {
                    // A duplicate endpoint is ignored, so each "ip:port" appears at most once in
                    // the combo.
                    return;
                }
            }
            cmbRemote.Items.Add(strRemote);
            // cmbRemote is sorted, so the last index is the last entry in sort order, which is
            // where GetRemote will start next.
            cmbRemote.SelectedIndex = cmbRemote.Items.Count - 1;
        }

        private void RemoveRemote(IPEndPoint ipe)
        {
            string strRemote = ipe.ToString();
            RemoveRemote(strRemote);
        }

        private void RemoveRemote(string ipeString)
        {

            // Removes only the first matching entry; AddNewRemote keeps entries unique, so that is
            // the only one.
            for (int i = 0; i < cmbRemote.Items.Count; i++)
            {
                if (cmbRemote.Items[i].ToString() == ipeString)
                {
                    cmbRemote.Items.RemoveAt(i);
                    return;
                }
            }
        }

        private void CloseRemote(string ipeString)
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Expects "ip:port" with a single colon, as produced by IPEndPoint.ToString
                    // for IPv4, then rebuilds the endpoint for TcpSvr.CloseClient.
                    string[] sp = ipeString.Split(':');
                    System.Net.IPEndPoint tmpipe = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(sp[0]), Convert.ToInt32(sp[1]));
                    tsServer.CloseClient(tmpipe);
                }));
                
            }
            catch(Exception e)
            {
                Console.WriteLine("CloseClient:" + e.ToString());
            }
            
        }

        private void ClearRemote()
        {
            // Empties both the endpoint combo and the status list; used when the server stops.
            cmbRemote.Items.Clear();
            lvwendp.Items.Clear();
        }

        private IPEndPoint GetRemote()
        {
            // Writes the shared field ipe as well as returning it; btnSend_Click reads the field,
            // so a failed lookup leaves it null and nothing is sent.
            ipe = null;
            try
            {
                if (cmbRemote.SelectedItem != null)
                {
                    string[] sp = cmbRemote.SelectedItem.ToString().Split(':');
                    ipe = new IPEndPoint(IPAddress.Parse(sp[0]), Convert.ToInt32(sp[1]));

                    //下次选取列表中的下一个通讯终结点
                    if (cmbRemote.SelectedIndex < cmbRemote.Items.Count - 1)
                        cmbRemote.SelectedIndex += 1;
                    else
                        cmbRemote.SelectedIndex = 0;
                    return ipe;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Overrides the base form's load hook; order matters because LocalInit creates tsServer
        /// that TagsInit and later handlers rely on.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            LocalInit();

            lvwColumnSorter = new SOLRINIX.Bases.ListViewColumnSorter();
            this.lvwendp.ListViewItemSorter = lvwColumnSorter;
            TagsInit();
        }

        private void frmServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reuses the Stop logic so open clients are closed and the server stopped before the
            // form closes.
            btnStop_Click(sender, e);
        }

        #region 网口初始化操作方法
        /// <summary>
        /// 按本机IP地址初始化TCP连接通讯服务类
        /// </summary>
        public void LocalInit()
        {
            // The port given here is replaced from txtPort in btnListen_Click before Start, so the
            // listen port is whatever that box holds.
            tsServer = new TcpSvr(49153);
            tsServer.NetEvent += new NetEventHandler(ts_NetEvent);

            // Lists the machine's addresses for display in cmbLocalIP; selects the first when any
            // exist.
            List<string> ips = SystemBase.GetIPAddress();
            cmbLocalIP.Items.Clear();
            foreach (string ip in ips)
                cmbLocalIP.Items.Add(ip);

            if (cmbLocalIP.Items.Count > 0)
                cmbLocalIP.SelectedIndex = 0;
        }

        /// <summary>
        /// 开始服务
        /// </summary>
        private void btnListen_Click(object sender, EventArgs e)
        {
            // Convert.ToUInt16 throws for non-numeric text or values above 65535, so the server is
            // not started in that case.
            tsServer.Port = Convert.ToUInt16(txtPort.Text);
            tsServer.Start();
            // The button state follows the server's real state: Send panel and Stop are enabled
            // only if Start left it running.
            if (tsServer.IsRun)
            {
                btnListen.Enabled = false;
                pnlSend.Enabled = btnStop.Enabled = true;
            }
            else
            {
                btnListen.Enabled = true;
                pnlSend.Enabled = btnStop.Enabled = false;
            }
        }

        private void ts_NetEvent(object sender, NetEventArgs e)
        {
            try
            {
                // Server events arrive off the UI thread; everything below touches controls, so it
                // is posted to the UI thread.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Status is tested as flags in this order, Connected first, so a status
                    // carrying several flags is handled by the first match; Received must equal
                    // the status exactly.
                    if (((int)e.status & (int)NetState.Connected) == (int)NetState.Connected)
                    {
                        AddNewRemote(e.client.RemoteEndPoint);
                        // Making the newest client the current target means an immediate send goes
                        // to a known endpoint even before GetRemote rotates.
                        ipe = e.client.RemoteEndPoint;

                        //追加新项到远程端列表
                        AddNewInfoItem(ipe.ToString());
                    }
                    else if (((int)e.status & (int)NetState.DisConnected) == (int)NetState.DisConnected)//client断开连接
                    {
                        // Disconnects only drop the combo entry; the lvwendp row stays until the
                        // idle purge in CheckInfoItems removes it.
                        RemoveRemote(e.client.RemoteEndPoint);
                    }
                    else if (((int)e.status & (int)NetState.ExceptionDis) == (int)NetState.ExceptionDis)//client断开连接
                    {
                        RemoveRemote(e.client.RemoteEndPoint);
                    }
                    else if ((int)e.status == (int)NetState.Received)
                    {
                        ts_DataReceived(sender, e);
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine("ClassReader_StateReceived:" + ex.ToString());
            }
        }

        private void ts_DataReceived(object sender, NetEventArgs e)
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Copies the client's datagram into a list so the length and indexed bytes
                    // below work on one snapshot.
                    List<byte> buff = new List<byte>(e.client.Datagram);
                    int bufflen = buff.Count;
                    // With ReBack checked, the received bytes are sent straight back to the same
                    // client before anything else.
                    if (chkReback.Checked)
                    {
                        tsServer.Send(e.client.RemoteEndPoint, buff.ToArray());
                    }
                    ShowResultState(e.client.RemoteEndPoint, "RECV: " + ConvertData.ByteArrayToHexString(buff.ToArray()));

                    string strEndpoint = e.client.RemoteEndPoint.ToString();
                    // Seven bytes are needed because indexes 3 to 6 are read below.
                    if (bufflen >= 7)  //7C FF FF 1A 31 0A 00 00 06 F0 00 00 04 3F 0D AF 01 3B 0A
                    {
                        TagsTableInsertTag(buff);

                        //若接收到通讯命令响应应答
                        switch (buff[3])
                        {
                            case 0x20:  //与盘点、读写标签相关
                                if (buff[4] == 0x05)
                                {
                                    // Byte 5 chooses the layout: 12 passes bytes from index 6 as
                                    // device ID, 28 passes device ID plus bytes from index 21 as
                                    // tag, and any other value passes the data as a tag with an
                                    // empty ID.
                                    if (buff[5] == 12 && (buff[6] == 0x00 || buff[6] == 0xAD))
                                        ChangeStatusInfoItem(strEndpoint, ConvertData.ByteArrayToHexString(buff.ToArray(), 6, 12), "");
                                    else if (buff[5] == 28 && (buff[6] == 0x00 || buff[6] == 0xAD))
                                        ChangeStatusInfoItem(strEndpoint, ConvertData.ByteArrayToHexString(buff.ToArray(), 6, 12), ConvertData.ByteArrayToHexString(buff.ToArray(), 21, 12));
                                    else
                                        ChangeStatusInfoItem(strEndpoint, "", ConvertData.ByteArrayToHexString(buff.ToArray(), 6, buff[5]));
                                }
                                else
                                {
                                    ChangeStatusInfoItem(strEndpoint, "", "");
                                }
                                break;
                            default:    //其它
                                ChangeStatusInfoItem(strEndpoint, "", "");
                                break;
                        }
                    }
                    else
                    {
                        ChangeStatusInfoItem(strEndpoint, "", "");
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine("ClassReader_StateReceived:" + ex.ToString());
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Closing clients and stopping only happens when the server is running, so Stop is
            // also safe when called from FormClosing after a failed Listen.
            if (tsServer.IsRun)
            {
                tsServer.CloseAllClient();
                tsServer.Stop();
            }

            ClearRemote();

            btnListen.Enabled = true;
            pnlSend.Enabled = btnStop.Enabled = false;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Called only for its side effect of setting ipe and rotating cmbRemote to the next
            // endpoint.
            GetRemote();

            try
            {
                string str = ltxtSend.Text.Trim();
                // Spaces are stripped so "7C FF" and "7CFF" give the same bytes; parse errors are
                // swallowed by the empty catch and nothing is sent.
                byte[] sendbuff = ConvertData.HexStringToByteArray(str.Replace(" ", ""));
                if (ipe != null && sendbuff!=null)
                    tsServer.Send(ipe, sendbuff);
            }
            catch
            {
            }
        }
        #endregion

        #region 相关状态显示与操作方法
        private void ShowResultState(IPEndPoint iep, string str)
        {
            // Once the log holds more than 100 lines it is wiped entirely rather than trimmed,
            // then the new line is appended.
            if (txtRes.Lines.Length > 100)
            {
                txtRes.Clear();
            }
            txtRes.Text += DateTime.Now.ToString() + "  [" + iep.ToString() + "]  " + str + Environment.NewLine;
            // Moving the caret to the end and scrolling keeps the newest line in view.
            txtRes.SelectionStart = txtRes.TextLength;
            txtRes.ScrollToCaret();
        }

        private void ShowResultState(string str)
        {
            if (txtRes.Lines.Length > 100)
            {
                txtRes.Clear();
            }
            txtRes.Text += DateTime.Now.ToString() + " " + str + Environment.NewLine;
            txtRes.SelectionStart = txtRes.TextLength;
            txtRes.ScrollToCaret();
        }

        private void txtRes_DoubleClick(object sender, EventArgs e)
        {
            txtRes.Clear();
        }

        private void TimerSendProcess()
        {
            if (blnTimeSendFlag)
            {
                // The post-increment compares the old count, so with nudTimeSend at 100 and the
                // default 100 ms tick a burst fires on the 101st tick, about every 10.1 seconds.
                if ((decimal)intTimeSendCount++ >= nudTimeSend.Value)//计时发送
                {
                    intTimeSendCount = 0;
                    // One send per endpoint in the combo; since each btnSend_Click rotates the
                    // selection, a burst of N sends reaches each of the N endpoints once, pausing
                    // nudTimeDelay ms before each.
                    for(int i=0;i< this.cmbRemote.Items.Count;i++)
                    {
                        System.Threading.Thread.Sleep((int)nudTimeDelay.Value);
                        btnSend_Click(btnSend, new EventArgs());
                    }
                }
            }
        }

        private void btnTimerSend_Click(object sender, EventArgs e)
        {
            // Toggles timed sending; the interval box is locked while it runs so the count
            // threshold cannot change mid-cycle.
            blnTimeSendFlag = !blnTimeSendFlag;
            nudTimeSend.Enabled = !blnTimeSendFlag;

            if (blnTimeSendFlag)
                btnTimerSend.Text = "Stop";
            else
                btnTimerSend.Text = "Time Send";
        }
        #endregion

        #region 定时操作方法
        /// <summary>
        /// tmrClock has no interval set, so it ticks at the WinForms Timer default of 100 ms and
        /// drives both counters.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            TimerSendProcess();

            InfoItemProcess();
        }
        #endregion

        #region 信息项管理的操作方法
        private void btnTimeClearInfoItems_Click(object sender, EventArgs e)
        {
            // Toggles the idle purge and locks its interval box while the purge is active.
            blnCheckInfoItemflag = !blnCheckInfoItemflag;
            nudTimeClearInfoItems.Enabled = !blnCheckInfoItemflag;

            if (blnCheckInfoItemflag)
            {
                btnTimeClearInfoItems.Text = "Stop";
            }
            else
            {
                btnTimeClearInfoItems.Text = "Time Clear Info";
            }
        }

        private void InfoItemProcess()
        {
            if (blnCheckInfoItemflag)
            {
                // Same counting scheme as TimerSendProcess: with the value 10 the check runs every
                // 11 ticks.
                if ((decimal)intCheckInfoItemCount++ >= nudTimeClearInfoItems.Value)//计时检查
                {
                    intCheckInfoItemCount = 0;
                    // CheckInfoItems removes at most one row per call, so it is repeated until no
                    // stale row is left.
                    while (CheckInfoItems())
                        ;
                }
            }
        }

        private void AddNewInfoItem(string endip)
        {
            for (int i = 0; i < lvwendp.Items.Count; i++)
            {
                // A reconnect from the same "ip:port" only increments the Count column instead of
                // adding a second row.
                if (endip == lvwendp.Items[i].SubItems[1].Text)
                {
                    lvwendp.Items[i].SubItems[5].Text = (Convert.ToInt32(lvwendp.Items[i].SubItems[5].Text) + 1).ToString();
                    return;
                }
            }

            // Row numbers are zero-padded: with three rows present the new one is "004".
            ListViewItem lvi = new ListViewItem((lvwendp.Items.Count + 1).ToString("000"));
            lvi.SubItems.Add(endip);  //IP终结点
            lvi.SubItems.Add("");         //设备ID
            lvi.SubItems.Add("");         //当前标签         
            lvi.SubItems.Add("connected");          //发送状态
            lvi.SubItems.Add("1");          //当前标签数量
            // Column 6 holds the last-activity time as text; CheckInfoItems parses it back to
            // decide staleness.
            lvi.SubItems.Add(DateTime.Now.ToString());//发送时间


            this.lvwendp.Items.Add(lvi);
            lvwendp.Focus();//获取焦点
            lvi.EnsureVisible();//滚动到该行
            // Lets the list repaint before the optional send below.
            Application.DoEvents();

            //频闪设置
            if (blnTimeSendFlag)
            {
                btnSend_Click(btnSend, new EventArgs());
            }
        }

        private void RemoveInfoItem(string endip)
        {
            for (int i = 0; i < lvwendp.Items.Count; i++)
            {
                if (endip == lvwendp.Items[i].SubItems[1].Text)
                {
                    lvwendp.Items.RemoveAt(i);
                    return;
                }
            }
        }

        private bool CheckInfoItems()
        {
            bool blnRtn = false;
            try
            {
                for (int i = 0; i < lvwendp.Items.Count; i++)
                {
                    // A row is stale when its column-6 time is more than 120 seconds old; every
                    // frame received for the endpoint refreshes that time.
                    if (DateTime.Now.Subtract(DateTime.Parse(lvwendp.Items[i].SubItems[6].Text)).TotalSeconds > 120)
                    {
                        string endip = lvwendp.Items[i].SubItems[1].Text;

                        //移除信息项
                        RemoveInfoItem(endip);

                        //移除远程列表
                        RemoveRemote(endip);

                        //关闭远程链路
                        CloseRemote(endip);
                        // The loop stops after one removal because the item indexes have shifted.
                        blnRtn = true;
                        break;
                    }
                }

                if (blnRtn)//顺序重排
                {
                    for (int i = 0; i < lvwendp.Items.Count; i++)
                    {
                        // Renumbers after a removal, without the "000" padding used when rows are
                        // added.
                        lvwendp.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }

            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
            }

            lvwendp.Refresh();
            return blnRtn;
        }


        private void ChangeStatusInfoItem(string endip, string deviceid,  string tag="")
        {
            // Posted again so the row update runs after the current UI message; rows are matched
            // by "ip:port" in column 1.
            this.BeginInvoke((MethodInvoker)delegate
            {
                foreach (ListViewItem lvi in lvwendp.Items)
                    if (endip == lvi.SubItems[1].Text)
                    {
                        // An empty device ID keeps the stored ID and only refreshes tag, status
                        // and time, which also keeps the row from being purged.
                        if (deviceid.Length == 0)
                        {
							lvi.SubItems[3].Text = tag;
                            lvi.SubItems[4].Text = "alive...";
                            lvi.SubItems[6].Text = DateTime.Now.ToString();

                        }
                        else if (deviceid == lvi.SubItems[2].Text)
                        {
                            lvi.SubItems[3].Text = tag;
                            lvi.SubItems[4].Text = "alive...";
                            lvi.SubItems[6].Text = DateTime.Now.ToString();
                            lvi.EnsureVisible();//滚动到该行
                        }
                        else
                        {
                            lvi.SubItems[2].Text = deviceid;
							lvi.SubItems[3].Text = tag;
                            lvi.SubItems[4].Text = "new";
                            lvi.SubItems[6].Text = DateTime.Now.ToString();
                            lvi.EnsureVisible();//滚动到该行
                        }
                    }
            });
        }
        #endregion

        #region 列表界面的操作方法
        /// <summary>
        /// 尝试获取选中的行索引
        /// </summary>
        /// <returns>返回选中的索引，若没有选中任行则返回－1</returns>
        public int TryGetSelDev()
        {
            // MultiSelect is off in the designer, so at most one item can be selected.
            if (lvwendp.SelectedItems.Count > 0)
            {
                return lvwendp.SelectedItems[0].Index;
            }
            else
                return -1;
        }

        private void lvwendp_Click(object sender, EventArgs e)
        {
            int nIndex = TryGetSelDev();
            if (nIndex == -1)
            {
                iPEndPointSend = null;
            }
            else
            {
                try
                {
                    // Column 1 holds "ip:port"; a row that fails to parse clears the target
                    // instead of keeping the previous one.
                    string[] sp = lvwendp.SelectedItems[0].SubItems[1].Text.Split(':');
                    iPEndPointSend = new IPEndPoint(IPAddress.Parse(sp[0]), Convert.ToInt32(sp[1]));
                }
                catch
                {
                    iPEndPointSend = null;
                }
            }

        }

        private void lvwendp_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string str = ltxtSend.Text.Trim();
                byte[] sendbuff = ConvertData.HexStringToByteArray(str.Replace(" ", ""));
                // Sends the current hex text to the clicked row only, without touching the
                // cmbRemote rotation used by Send.
                if (iPEndPointSend != null)
                    tsServer.Send(iPEndPointSend, sendbuff);
            }
            catch
            {
            }
        }

        private void lvwendp_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.lvwendp.Sort();
        }

        #endregion

        #region 产生打包的命令
        private void btnPack_Click(object sender, EventArgs e)
        {
            // Each box is read as hex; only the first byte of Code and Action is used, while Data
            // supplies the whole payload.
            byte[] code = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtCode.Text);
            byte[] pkttype = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtAction.Text);
            byte[] command = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtData.Text);

            // The packed frame is written back into the send box, so Send or a double-click on a
            // row transmits it.
            ltxtSend.Text= SOLRINIX.Bases.ConvertData.ByteArrayToHexString(new ProtocolPacket(code[0], pkttype[0], command).ToArray());
        }
        #endregion
    }
}
