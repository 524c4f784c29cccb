using System;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// The reader's function registers (reply and write of command 0xE0): a 32-byte block, one byte
    /// a setting in this order: WG, reader type, only data, no RSSI, no CRC, NET, NET alive, BLE,
    /// battery, temperature, speed (20 ms steps). Bytes after these go back as they came.
    /// </summary>
    public class ReaderFun
    {
        public const int LENGTH = 32;

        private byte[] mData = new byte[LENGTH];

        /// <summary>
        /// Takes the first 32 bytes (fewer if the array is shorter).
        /// </summary>
        public void SetBytes(byte[] data)
        {
            Array.Copy(data, mData, Math.Min(data.Length, LENGTH));
        }

        public byte[] GetBytes()
        {
            return (byte[])mData.Clone();
        }

        private bool GetFlag(int index)
        {
            return mData[index] != 0;
        }

        private void SetFlag(int index, bool value)
        {
            mData[index] = (byte)(value ? 1 : 0);
        }

        public bool WG_Enable { get { return GetFlag(0); } set { SetFlag(0, value); } }
        public int Reader_Type { get { return mData[1]; } set { mData[1] = (byte)value; } }
        public bool Reader_Only_Data { get { return GetFlag(2); } set { SetFlag(2, value); } }
        public bool Reader_Rssi_Non { get { return GetFlag(3); } set { SetFlag(3, value); } }
        public bool Reader_Crc_Non { get { return GetFlag(4); } set { SetFlag(4, value); } }
        public bool Net_Enable { get { return GetFlag(5); } set { SetFlag(5, value); } }
        public bool Net_Alive { get { return GetFlag(6); } set { SetFlag(6, value); } }
        public bool Ble_Enable { get { return GetFlag(7); } set { SetFlag(7, value); } }
        public bool Batt_Enable { get { return GetFlag(8); } set { SetFlag(8, value); } }
        public bool Temp_Enable { get { return GetFlag(9); } set { SetFlag(9, value); } }
        public int Param_Speed { get { return mData[10]; } set { mData[10] = (byte)value; } }
    }
}
