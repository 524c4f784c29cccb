/*
 * Keeps one program-wide reader connection in static fields: a link object picked from the
 * configured communication type, and a protocol object that sends over it. Connect builds both,
 * opens the link and waits at least a second while pumping messages. The link's CONNECTED status
 * starts a background thread that sends an information request until the reader answers. An
 * accepted 0x82 reply marks the reader alive and swaps in the protocol object that matches its
 * mode. Parsed replies are passed on through RxRspEventReceived, and DisConnect joins the polling
 * thread before both objects are disposed.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader.Passive;
using SOLRINIX.Bases.Controls;

namespace SOLRINIX.Device.Reader
{
    public class ReaderWriteClass
    {
        public ReaderWriteClass()
        {
        }

        /// <summary>
        /// Read directly by the form, which casts mADRcp according to its Mode; both objects are
        /// rebuilt on every Connect.
        /// </summary>
        public static ADSio mADSio = null;
        public static ADRcp mADRcp = null;

        private static bool m_isInit = false;

        /// <summary>
        /// Only the polling thread sets this true, once the reader has answered and the link
        /// reports connected; a disconnect status or a poll that gives up clears it.
        /// </summary>
        private static bool m_IsConnected = false;
        /// <summary>
        /// Record whether objects were created, so UnInitCommunication and UnInitRcp return at once
        /// when there is nothing to release.
        /// </summary>
        private static bool cAddNew = false;
        private static bool cAddNewRcp = false;

        private static bool m_bStopComm = false;
        private static bool m_bAlive = false;
        private static System.Threading.Thread monThread = null;
        /// <summary>
        /// mReadInfoCount counts failed sends since the last success. mReadInfoDelay is shared:
        /// Connect's wait loop counts it from 0 to 50, while the polling thread tests it on failed
        /// sends and sets it to 5 whenever it stops.
        /// </summary>
        private static int mReadInfoCount = 0;
        private static int mReadInfoDelay = 0;


        /// <summary>
        /// Raised for each parsed reply while the protocol object reports IsConnect, before this
        /// class parses the reply itself.
        /// </summary>
        public static event EventHandler<ProtocolEventArg> RxRspEventReceived;

        public static bool IsConnected
        {
            get { return m_IsConnected; }
        }

        public static void Init()
        {
            if (!m_isInit)
            {
                m_isInit = true;
                IniSettings.LoadCommunication();
            }
        }

        #region Status .

        private static void mStatusConnected(object sender, StatusEventArgs e)
        {
            switch (e.Status)
            {
                // Only connect and disconnect act. Connecting starts the read-info poll, and
                // disconnecting, or the other side dropping the link, clears m_bAlive and
                // m_IsConnected.
                case StatusType.CONNECTED:
                    StartReadInfo();
                    break;
                case StatusType.DISCONNECTED:
                case StatusType.DISCONNECTED_ERROMSG:
                    m_bAlive = false;
                    m_IsConnected = false;
                    break;
                case StatusType.CONNECTING:
            	    break;
                case StatusType.OPENED:
            	    break;
                default:
                    break;
            }
        }

        private static void mRxRspEventReceived(object sender, ProtocolEventArg e)
        {
            // Subscribers get the reply first, because the 0x82 parse below can replace mADRcp.
            if (mADRcp.IsConnect) RxRspEventReceived?.Invoke(sender, e);

            __ParseRsp(e.Protocol);
        }

        #endregion

        #region Parsing Response Protocol .
        //
        //  Parsing Response Data .
        //

        private static void __ParseRsp(ProtocolPacket Data)
        {
            byte rCode = Data.Code;

            switch (rCode)
            {
                case 0x82:      // GetInformation .
                    __ParsingInformation(Data);
                    break;

                default:
                    break;
            }
        }

        private static void __ParsingInformation(ProtocolPacket Data)
        {
            // A reply is accepted only with a payload and a zero Type. The new protocol object
            // follows the Mode the current one holds: "R" and "A" pick their own classes, and any
            // other value falls back to PassiveRcp. A new object is built on every accepted reply.
            if (Data.Length > 0 && Data.Type == 0)
            {
                m_bAlive = true;
                switch(mADRcp.Mode)
                {
                    case "R":
                        InitRcp(new Peldevia.PeldeviaRcp());
                        break;
                    case "A":
                        InitRcp(new Active.ActiveRcp());
                        break;
                    default:
                        InitRcp(new PassiveRcp());
                        break;
                }
            }
        }

        #endregion

        #region Communication Init .

        private static void InitCommunication()
        {
             UnInitCommunication();

            switch (IniSettings.Communication)
            {
                case CommType.eADNet:
                    mADSio = new ADNet();
                    break;
                case CommType.eUsb:
                    mADSio = new ADUsb();
                    break;
                default: // eSerialPort .
                    mADSio = new ADCom();
                    break;
            }
            mADSio.StatusConnected += mStatusConnected;
            cAddNew = true;
        }

        private static void UnInitCommunication()
        {
            if (!cAddNew) return;

            if (mADSio != null)
            {
                mADSio.StatusConnected -= mStatusConnected;
                mADSio.Dispose();
                mADSio = null;
            }
            cAddNew = false;
        }

        private static void InitRcp(ADRcp rcp)
        {
            // These defaults apply when no earlier protocol object exists, as on the first Connect
            // or after DisConnect. Otherwise the old object's Type, Mode, Version and Address are
            // copied before UnInitRcp disposes it. Example: after DisConnect, the next Connect
            // gives Mode "X" and Address 65535.
            string _type = "X";
            string _mode = "X";
            string _version = "V0.00";
            int _address = 65535;
            if (mADRcp!=null )
            {
                _type = mADRcp.Type;
                _mode = mADRcp.Mode;
                _version = mADRcp.Version;
                _address = mADRcp.Address;
            }

            UnInitRcp();

            mADRcp = rcp;
            mADRcp.RxRspParsed += mRxRspEventReceived;
            // The new object sends over the current link, so InitCommunication must run first.
            mADRcp.Sio = mADSio;

            mADRcp.Type = _type;
            mADRcp.Mode = _mode;
            mADRcp.Version = _version;
            mADRcp.Address = _address;
            cAddNewRcp = true;
        }

        private static void UnInitRcp()
        {
            if (!cAddNewRcp) return;

            mADRcp.RxRspParsed -= mRxRspEventReceived;
            mADRcp.Dispose();
            mADRcp = null;
            cAddNewRcp = false;
        }
        #endregion

        #region ReadInfo() .

        private static void StartReadInfo()
        {
            ClearReaderInfo();

            // At most one read-info thread runs. A reconnect while it is alive only resets its
            // counters. It runs in the background, so a reader that never answers does not keep
            // the program from ending.
            if (monThread == null || !monThread.IsAlive)
            {
                monThread = new System.Threading.Thread(ThreadReadInfo) { IsBackground = true };
                monThread.Start();
            }
        }

        private static void ClearReaderInfo()
        {
            m_bAlive = false;
            mReadInfoCount = 0;
        }

        /// <summary>
        /// Passes run about every 20 ms until the reader answers or m_bStopComm is set. When the
        /// link is not connected, no request is sent and the pass goes straight to the alive check.
        /// </summary>
        private static void ThreadReadInfo()
        {
            while (!m_bAlive && !m_bStopComm)
            {
                System.Threading.Thread.Sleep(20);

                if (mADSio != null && mADSio.bConnected)
                {
                    // 发送送读取系统信息 .
                    if (!mADRcp.SendBytePkt(PassiveRcp.GetInformation()))
                    {
                        // Only failures with an even count before the increment (0, 2, 4, ...)
                        // test whether to give up. Giving up happens once mReadInfoDelay is
                        // already above zero, and Connect's wait loop raises it too, so the thread
                        // can stop here with m_IsConnected false.
                        if (mReadInfoCount++ % 2 == 0)
                        {
                            if (m_bStopComm)
                            {
                                break;
                            }
                            if (mReadInfoDelay++ > 0)
                            {
                                mReadInfoDelay = 5;
                                mReadInfoCount = 0;
                                m_IsConnected = false;
                                break;
                            }
                        }
                        continue;
                    }
                }
                if (mADRcp.IsConnect) m_bAlive = true;
                mReadInfoCount = 0;
                System.Threading.Thread.Sleep(100);

                // 基础状态标志 .
                m_IsConnected = m_bAlive & mADSio.bConnected;
            }
            // If Connect is still waiting, this moves its counter back to 5 and lengthens the
            // wait.
            mReadInfoDelay = 5;
            Console.WriteLine(" End ThreadReadInfo()");
        }
        #endregion

        #region Notification Message .

        public static bool Connect()
        {
            if(m_IsConnected) DisConnect();
            InitCommunication();
            InitRcp(new PassiveRcp());

            // Cleared before the link opens, because the CONNECTED status starts the polling
            // thread, which would exit at once if an earlier DisConnect had left the flag set.
            m_bStopComm = false;
            mADSio.Connect(IniSettings.HostName, IniSettings.HostPort);

            mReadInfoDelay = 0;
            // Runs 50 rounds of 20 ms with messages pumped, then returns m_IsConnected as it
            // stands; the polling thread may still be running.
            while (mReadInfoDelay < 50)
            {
                mReadInfoDelay++;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return m_IsConnected;
        }

        public static void DisConnect()
        {
            // Set before closing, so a read-info thread that is still polling stops at its next
            // pass. It is waited for, since it uses the objects released below.
            m_bStopComm = true;
            Application.DoEvents();
            if (monThread != null) monThread.Join();

            if (mADSio != null) mADSio.DisConnect();
            UnInitRcp();
            UnInitCommunication();
        }

        /// <param name="iData"></param>
        public static void SendData(byte[] iData)
        {
            // Goes straight to the link rather than through the protocol object, and is dropped
            // silently while not connected.
            if(m_IsConnected ) mADSio.Send(iData);
        }
        #endregion
    }
}
