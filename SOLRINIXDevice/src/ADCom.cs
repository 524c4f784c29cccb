using System;
using System.IO;
using System.IO.Ports;

namespace SOLRINIX.Device
{
    /// <summary>
    /// Serial link to a reader: Connect(portName, baudRate), 8 data bits, one stop bit.
    /// </summary>
    public class ADCom : ADSio
    {
        private SerialPort mPort = null;
        private Stream mReader = null;
        private Stream mWriter = null;
        private Parity mParity = Parity.None;
        private Handshake mHandshake = Handshake.None;
        private string mPortName = "";
        private int mBaudRate = 0;

        public ADCom()
        {
        }

        /// <summary>
        /// parity and handshake are the System.IO.Ports.Parity and Handshake values (0 = None).
        /// </summary>
        public ADCom(int parity, int handshake)
        {
            mParity = (Parity)parity;
            mHandshake = (Handshake)handshake;
        }

        public override bool Connect(string hostOrPort, int portOrBaud)
        {
            Close();
            mPortName = hostOrPort;
            mBaudRate = portOrBaud;
            OnStatus(StatusType.CONNECTING, "");
            try
            {
                try
                {
                    mPort = new SerialPort(mPortName, mBaudRate, mParity, 8, StopBits.One);
                    mPort.Handshake = mHandshake;
                    mPort.ReadTimeout = 100;
                    mPort.Open();
                    mReader = mWriter = mPort.BaseStream;
                }
                catch (IOException) when (Path.IsPathRooted(mPortName) && File.Exists(mPortName))
                {
                    // A device path that won't open as a serial port (a pseudo-terminal, as from
                    // socat, has no modem lines to set) is read and written as a plain file.
                    mPort = null;
                    mReader = new FileStream(mPortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                    mWriter = new FileStream(mPortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                }
            }
            catch (Exception ex)
            {
                Close();
                OnStatus(StatusType.DISCONNECTED_ERROR, ex.Message);
                return false;
            }
            bConnected = true;
            // The port's stream and the plain file are read alike, on a thread of our own.
            StartReading(mReader, 4096, 0);
            OnStatus(StatusType.CONNECTED, "");
            return true;
        }

        protected override void Close()
        {
            bConnected = false;
            try
            {
                if (mPort != null && mPort.IsOpen) mPort.Close();
                else if (mReader != null)
                {
                    mReader.Close();
                    mWriter.Close();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            mPort = null;
            mReader = null;
            mWriter = null;
        }

        public override void DisConnect()
        {
            bool wasConnected = bConnected;
            Close();
            if (wasConnected) OnStatus(StatusType.DISCONNECTED, "");
        }

        public override bool Send(byte[] data)
        {
            Stream stream = mWriter;
            if (!bConnected || stream == null) return false;
            try
            {
                stream.Write(data, 0, data.Length);
                stream.Flush();
                return true;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return false;
            }
        }

        public override string ToString()
        {
            return mPortName + "," + mBaudRate;
        }
    }
}
