using System;
using System.Collections.Generic;
using SOLRINIX.Bases;

namespace SOLRINIX.Device
{
    /// <summary>
    /// Growing byte buffer: request frames are appended field by field, replies gather here until a
    /// whole frame has arrived. The statics hand on to ConvertData.
    /// </summary>
    public class ByteBuilder
    {
        private List<byte> mData = new List<byte>();

        public ByteBuilder()
        {
        }

        public ByteBuilder(byte[] data)
        {
            Append(data);
        }

        public int Length
        {
            get { return mData.Count; }
        }

        public void Append(byte value)
        {
            mData.Add(value);
        }

        public void Append(sbyte value)
        {
            mData.Add((byte)value);
        }

        /// <summary>
        /// High byte first, as the readers send 16-bit fields (power 250 goes out as 00 FA).
        /// </summary>
        public void Append(ushort value)
        {
            mData.Add((byte)(value >> 8));
            mData.Add((byte)value);
        }

        /// <summary>
        /// A null array appends nothing.
        /// </summary>
        public void Append(byte[] data)
        {
            if (data != null) mData.AddRange(data);
        }

        /// <summary>
        /// The first length bytes of data.
        /// </summary>
        public void Append(byte[] data, int length)
        {
            for (int i = 0; i < length; i++) mData.Add(data[i]);
        }

        public byte GetAt(int index)
        {
            return mData[index];
        }

        public byte[] GetByteArray()
        {
            return mData.ToArray();
        }

        public byte[] GetByteArray(int start, int length)
        {
            return mData.GetRange(start, length).ToArray();
        }

        public void Clear()
        {
            mData.Clear();
        }

        /// <summary>
        /// A T built from the bytes held, through T's constructor that takes a byte[] (as
        /// ProtocolPacket's).
        /// </summary>
        public T GetStruct<T>()
        {
            return (T)Activator.CreateInstance(typeof(T), GetByteArray());
        }

        public static int XOR(byte[] buffer, int start, int size)
        {
            return ConvertData.XOR(buffer, start, size);
        }

        public static int XOR(List<byte> buffer, int start, int size)
        {
            return ConvertData.XOR(buffer, start, size);
        }

        public static byte[] GetData(byte[] bytArray, int start, int length)
        {
            return ConvertData.GetData(bytArray, start, length);
        }

        public static byte[] GetData(List<byte> bytArray, int start, int length)
        {
            return ConvertData.GetData(bytArray, start, length);
        }

        public static string ByteArrayToHexString(byte[] bytArray)
        {
            return ConvertData.ByteArrayToHexString(bytArray);
        }

        public static byte[] HexStringToByteArray(string hexStr)
        {
            return ConvertData.HexStringToByteArray(hexStr);
        }
    }
}
