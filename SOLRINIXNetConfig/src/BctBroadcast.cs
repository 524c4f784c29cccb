/*
 * Broadcasts device-search packets over a single UdpCli socket and collects the replies. An object
 * made with BctType.BctUdp or BctType.Broadcast passes each datagram on through InfoReceived.
 * Otherwise it is in search mode: each Received or UDPBoardcast datagram goes through the A, C, W,
 * U, Z and CH search parsers in that order. The first parser that sets IsBoardCasted wins, its
 * BctParam is added to BctParamArray and BctEvent is raised. IsReceived is shared between the
 * receive handler and SendAndWaitRecv: sends clear it and a recognised reply sets it to 1.
 */
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Threading;

using SOLRINIX;
using SOLRINIX.Network;

namespace SOLRINIX.NetConfig
{
    public class BctBroadcast
    {
        /// <summary>
        /// Created with the object and subscribed in the constructor, so every incoming datagram
        /// reaches UdpCli_UdpEvent while the socket is open.
        /// </summary>
        protected UdpCli m_UdpCli = new UdpCli();
		/// <summary>
		/// 0 until the search parsers recognise a reply, then 1. Listen, Broadcast, both Send
		/// overloads and SendAndWaitRecv reset it, and SendAndWaitRecv polls it.
		/// </summary>
		protected int IsReceived = 0;
		/// <summary>
		/// Milliseconds SendAndWaitRecv waits. It polls in 10 ms steps, so 4000 gives 400 polls.
		/// </summary>
		protected int DelayTime = 4000;

        /// <summary>
        /// Found devices, at most one per Match of remote endpoint and MAC. Listen and ClearParam
        /// replace the list instead of emptying it, so a reference taken earlier keeps the old
        /// entries.
        /// </summary>
        public List<BctParam> BctParamArray = new List<BctParam>();
        /// <summary>
        /// In search mode this is raised with e.Param set for a recognised reply. For any other
        /// status it is raised with the arguments unchanged.
        /// </summary>
        public event UdpEventHandler BctEvent;
        /// <summary>
        /// Raised instead of the search when the broadcast was made with a type: every datagram
        /// is handed on as it came.
        /// </summary>
        public event BctInfoEventHandler InfoReceived;
        /// <summary>
        /// NON selects search mode in UdpCli_UdpEvent and lets Broadcast() send every module's
        /// search packet.
        /// </summary>
        private BctType mType = BctType.NON;
        /// <summary>
        /// Start() listens on this address, so the parameterless constructor listens on 0.0.0.0.
        /// </summary>
        private string mLocalIP = "0.0.0.0";

        public BctBroadcast()
        {
            m_UdpCli.UdpEvent += new UdpEventHandler(UdpCli_UdpEvent);
            m_UdpCli.EnableBroadcast = true;
        }
        /// <summary>
        /// A transport on the local address ip: BctUdp hands every datagram on as Data; Broadcast
        /// hands the answer to its Broadcast() on as SendRecv and later ones as SendRecvResult.
        /// </summary>
        public BctBroadcast(string ip, BctType type) : this()
        {
            mLocalIP = ip;
            mType = type;
        }

        void UdpCli_UdpEvent(object sender, UdpEventArgs e)
        {
            if (mType == BctType.BctUdp || mType == BctType.Broadcast)
            {
                // In transport mode a datagram-less event is dropped, so InfoReceived never
                // carries null data.
                if (e.Datagram == null) return;
                BctComm comm = BctComm.Data;
                // UdpCli labels what arrives after a broadcast UDPBoardcast, and after a send
                // Received.
                if (mType == BctType.Broadcast) comm = (e.Status == NetState.UDPBoardcast) ? BctComm.SendRecv : BctComm.SendRecvResult;
                InfoReceived?.Invoke(this, new BctInfoEventArgs(comm, e.RemoteEP, e.Datagram));
                return;
            }
            // Only these two statuses are parsed. Any other status goes straight to BctEvent
            // through the else branch.
            if (e.Status == NetState.Received || e.Status == NetState.UDPBoardcast)
            {
                BctParam param = new BctParam(BctType.NON, e.LocalEP, e.RemoteEP);
                // Each parser gets the param returned by the one before it, not a fresh one. The
                // chain stops at the first parser that sets IsBoardCasted; a datagram no parser
                // recognises raises nothing.
                param = NetDevParamASearch.InputData(param, e.Datagram);

                if (param.IsBoardCasted)
                {
                    AddBctParam(param);
					IsReceived = 1;
                    // e.Param is set even when AddBctParam skipped the device as already known, so
                    // listeners see every reply.
                    e.Param = param;
                    if (null != BctEvent) BctEvent(sender, e);
                    return;
                }

               param = NetDevParamCSearch.InputData(param, e.Datagram);
               if (param.IsBoardCasted)
               {
				   AddBctParam(param);
				   IsReceived = 1;
                   e.Param = param;
                   if (null != BctEvent) BctEvent(sender, e);
                   return;
               }
               param = NetDevParamWSearch.InputData(param, e.Datagram);
               if (param.IsBoardCasted)
               {
                   AddBctParam(param);
				   IsReceived = 1;
                   e.Param = param;
                   if (null != BctEvent) BctEvent(sender, e);
                   return;
               }
               param = NetDevParamUSearch.InputData(param, e.Datagram);
               if (param.IsBoardCasted)
               {
                   AddBctParam(param);
				   IsReceived = 1;
                   e.Param = param;
                   if (null != BctEvent) BctEvent(sender, e);
                   return;
               }

               param = NetDevParamZSearch.InputData(param, e.Datagram);
               if (param.IsBoardCasted)
               {
                   AddBctParam(param);
				   IsReceived = 1;
                   e.Param = param;
                   if (null != BctEvent) BctEvent(sender, e);
                   return;
               }

               param = NetDevParamCHSearch.InputData(param, e.Datagram);
               if (param.IsBoardCasted)
               {
                   AddBctParam(param);
				   IsReceived = 1;
                   e.Param = param;
                   if (null != BctEvent) BctEvent(sender, e);
                   return;
               }
            }
            else
            {
                if (null != BctEvent) BctEvent(sender, e);
            }
        }
        /// <summary>
        /// Linear scan. A repeat reply from the same endpoint and MAC keeps the first entry found
        /// and is otherwise ignored.
        /// </summary>
        private void AddBctParam(BctParam param)
        {
            for (int i = 0; i < BctParamArray.Count; i++)
            {
                if (BctParamArray[i].Match(param.RemoteIPE, param.MAC)) return;
            }
            BctParamArray.Add(param);
        }
        /// <summary>
        /// Returns a new default BctParam rather than null when nothing matches, so callers must
        /// test its fields to tell a miss.
        /// </summary>
        public BctParam FindParam(string ip, string mac)
        {
            for (int i = 0; i < BctParamArray.Count; i++)
            {
                if (BctParamArray[i].Match(ip, mac)) return BctParamArray[i];
            }
            return new BctParam();
        }
        public void ClearParam()
        {
            this.BctParamArray = new List<BctParam>();
        }
        /// <summary>
        /// Closing first raises InfoReceived with BctComm.Close if a socket was open. The list is
        /// then emptied and the result of UdpCli.Start is returned.
        /// </summary>
        public bool Listen(int port)
        {
			IsReceived = 0;
            Close();
            BctParamArray = new List<BctParam>();
            return m_UdpCli.Start(port);
        }
        public bool Listen(string ip, int port)
        {
			IsReceived = 0;
            Close();
            BctParamArray = new List<BctParam>();
            return m_UdpCli.Start(ip, port);
        }
        public void Close()
        {
            // Only an open socket is closed, so InfoReceived sees Close once per socket that was
            // started.
            if (m_UdpCli.IsStart)
            {
                m_UdpCli.Close();
                InfoReceived?.Invoke(this, new BctInfoEventArgs(BctComm.Close, null, null));
            }
        }
        /// <summary>
        /// 启动: listens on the local address given to the constructor, on a free port.
        /// </summary>
        public bool Start()
        {
            return Listen(mLocalIP, 0);
        }
        /// <summary>
        /// Detaches every listener, so nothing more is handed on.
        /// </summary>
        public void Suspend()
        {
            // The socket stays open: search-mode replies are still parsed and added to
            // BctParamArray, they just go to no listener.
            InfoReceived = null;
            BctEvent = null;
        }
        public IPEndPoint LocalEndPoint
        {
            get { return m_UdpCli.LocalEndPoint; }
        }
        /// <summary>
        /// Broadcasts the search of every device type to UdpCli.DefaultBroadcastAddress; a
        /// BctBroadcast made with BctType.Broadcast sends only the W module's.
        /// </summary>
        public void Broadcast()
        {
            string ip = UdpCli.DefaultBroadcastAddress;
            // W goes first so that Broadcast mode can stop after it.
            Broadcast(ip, NetTranW.BroadcastPort, NetTranW.BroadcastBytes());
            if (mType == BctType.Broadcast) return;
            Broadcast(ip, NetTranA.BroadcastPort, NetTranA.BroadcastBytes());
            Broadcast(ip, NetTranC.BroadcastPort, NetTranC.BroadcastBytes());
            Broadcast(ip, NetTranU.BroadcastPort, NetTranU.BroadcastBytes());
            Broadcast(ip, NetTranZ.BroadcastPort, NetTranZ.BroadcastBytes());
            Broadcast(ip, NetTranCH.BroadcastPort, NetTranCH.BroadcastBytes());
        }
        /// <summary>
        /// Unlike Send, this leaves IsReceived untouched.
        /// </summary>
        public void TransData(IPEndPoint remoteipe, byte[] buf)
        {
            m_UdpCli.Send(remoteipe, buf);
        }
        public void TransData(IPEndPoint localipe, IPEndPoint remoteipe, byte[] buf)
        {
            TransData(remoteipe, buf);
        }
		public void Broadcast(string remoteip, int remoteport, byte[] buf)
        {
			IsReceived = 0;
            m_UdpCli.Broadcast(remoteip, remoteport,buf);
        }
		public void Send(string remoteip, int remoteport, byte[] buf)
        {
			IsReceived = 0;
            m_UdpCli.Send(remoteip, remoteport, buf);
        }
        public void Send(IPEndPoint remoteipe, byte[] buf)
        {
			IsReceived = 0;
            m_UdpCli.Send(remoteipe, buf);
        }
		/// <summary>
		/// Sends to param.RemoteIPE and polls every 10 ms, calling Application.DoEvents so pending
		/// Windows messages are processed while waiting. It returns 1 once any reply the search
		/// parsers recognise arrives, whichever device sent it, or 10 after DelayTime/10 = 400
		/// polls. In transport mode the handler never sets IsReceived, so the call always ends with
		/// 10.
		/// </summary>
		public int SendAndWaitRecv(BctParam param, byte[] send, ref byte[] recv)
        {
			int DTime = 0;
            IsReceived = 0;
			m_UdpCli.Send(param.RemoteIPE, send);
			while (IsReceived == 0)
			{
				Thread.Sleep(10);
				Application.DoEvents();
				DTime++;
				if(DTime >= (DelayTime/10))
                return 10;
			}
			return IsReceived;
        }

        public bool IsActive
        {
            get { return m_UdpCli.IsStart; }
        }
        public string LocalIP
        {
            get { return m_UdpCli.LocalIP; }
        }
        public int LocalPort
        {
            get { return m_UdpCli.LocalPort; }
        }

    }
}
