using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using HidSharp;

namespace SOLRINIX.Device
{
    /// <summary>
    /// A reader's USB HID interface, found by GetHidDeviceList.
    /// </summary>
    public class HidInfo
    {
        public string SerialNumber { get; set; }
        public string DevicePath { get; set; }
    }

    /// <summary>
    /// USB HID link to a reader (HidSharp: Windows HID, Linux hidraw, macOS). Connect(devicePath, type)
    /// opens the device with that path, else the first reader of vendor 0x04D8. Each output report is
    /// report ID 0 and up to (report length - 1) frame bytes; each input report is handed on without
    /// its report ID.
    /// </summary>
    public class ADUsb : ADSio
    {
        public const int VENDOR_ID = 0x04D8;

        private HidStream mStream = null;
        private string mPath = "";
        private int mInputLength = 0;
        private int mOutputLength = 0;

        public ADUsb()
        {
        }

        private static IEnumerable<HidDevice> GetReaders(int vid, int pid)
        {
            return DeviceList.Local.GetHidDevices().Where(d => d.VendorID == vid && (pid < 0 || d.ProductID == pid));
        }

        private static string GetSerial(HidDevice device)
        {
            try
            {
                return device.GetSerialNumber();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Fills list with the HID devices of vendor vid (pid -1: any product; serial "": any).
        /// True when one was found.
        /// </summary>
        public static bool GetHidDeviceList(ref List<HidInfo> list, int vid, int pid, string serial)
        {
            list = new List<HidInfo>();
            foreach (HidDevice device in GetReaders(vid, pid))
            {
                string sn = GetSerial(device);
                if (serial.Length > 0 && sn != serial) continue;
                list.Add(new HidInfo { SerialNumber = sn, DevicePath = device.DevicePath });
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Fills list with the readers of vendor 0x04D8: Key the name shown, Value the device path.
        /// </summary>
        public static bool GetHidDeviceList(ref List<DictionaryEntry> list)
        {
            list = new List<DictionaryEntry>();
            foreach (HidDevice device in GetReaders(VENDOR_ID, -1))
            {
                list.Add(new DictionaryEntry(device.ToString() + " " + GetSerial(device), device.DevicePath));
            }
            return list.Count > 0;
        }

        /// <summary>
        /// CONNECTED carries the device release number (BCD) as its message.
        /// </summary>
        public override bool Connect(string hostOrPort, int portOrBaud)
        {
            Close();
            mPath = hostOrPort;
            OnStatus(StatusType.CONNECTING, "");
            HidDevice device;
            try
            {
                List<HidDevice> devices = GetReaders(VENDOR_ID, -1).ToList();
                device = devices.FirstOrDefault(d => d.DevicePath == hostOrPort) ?? devices.FirstOrDefault();
                if (device == null) throw new IOException("No USB reader found.");
                mInputLength = device.GetMaxInputReportLength();
                mOutputLength = device.GetMaxOutputReportLength();
                mStream = device.Open();
                mStream.ReadTimeout = Timeout.Infinite;
                mPath = device.DevicePath;
            }
            catch (Exception ex)
            {
                Close();
                OnStatus(StatusType.DISCONNECTED_ERROR, ex.Message);
                return false;
            }
            bConnected = true;
            StartReading(mStream, Math.Max(mInputLength, 2), 1);
            OnStatus(StatusType.CONNECTED, device.ReleaseNumberBcd.ToString());
            return true;
        }

        protected override void Close()
        {
            bConnected = false;
            if (mStream != null) mStream.Close();
            mStream = null;
        }

        public override void DisConnect()
        {
            bool wasConnected = bConnected;
            Close();
            if (wasConnected) OnStatus(StatusType.DISCONNECTED, "");
        }

        public override bool Send(byte[] data)
        {
            HidStream stream = mStream;
            if (!bConnected || stream == null) return false;
            try
            {
                int size = mOutputLength - 1;
                for (int start = 0; start < data.Length; start += size)
                {
                    byte[] report = new byte[mOutputLength];
                    Array.Copy(data, start, report, 1, Math.Min(size, data.Length - start));
                    stream.Write(report);
                }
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
            return "USB " + mPath;
        }
    }
}
