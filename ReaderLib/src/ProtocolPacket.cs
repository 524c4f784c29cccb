/*
 * Builds, parses and serializes reader frames laid out as preamble, two address bytes (low byte
 * first), code, type, length, payload and a checksum that makes the whole frame sum to zero modulo
 * 256. The command constructors and BuildCmdPacketByte fill the fields and set the checksum, and
 * ToArray then writes them out using the stored checksum. Append and the byte-array constructor
 * fill the same fields from a received frame. Static helpers compute the checksum over any buffer
 * range and convert between byte arrays and hex strings.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SOLRINIX.Device.Reader
{
	public class ProtocolPacket
	{
		public Byte Preamble
		{
			get; set;
		} = 0x7C;
		public Byte[] Address
		{
			get; set;
		} = { 0xFF, 0xFF };
		public Byte Code
		{
			get; set;
		} = 0x00;
		public Byte Type
		{
			get; set;
		} = 0x00;
		public Byte Length
		{
			get; set;
		} = 0x00;
		public Byte[] Payload
		{
			// Fixed 255-byte buffer; only the first Length bytes enter the checksum and normal
			// serialization.
			get; set;
		} = new Byte[0xFF];
		public Byte Checksum
		{
			get; set;
		} = 0x00;
		public PacketType PacketType
		{
			get; set;
		} = PacketType.AP;
		/// <summary>
		/// Reply types (low 7 bits of Type) that carry a tag: the answer to a command, and data the
		/// reader sends by itself (auto read).
		/// </summary>
		public enum TYPE : byte { RSP_CMD = 0x02, DADA_ENG = 0x05 }
		public ProtocolPacket() { }

		public ProtocolPacket(byte[] iData)
		{
			Append(iData);
		}

		public ProtocolPacket(Int32 nAddr, Byte nCode, Byte nType)
		{
			BuildCmdPacketByte(0x7C, (int)nAddr, nCode, nType, null);
		}

		public ProtocolPacket(Byte nCode, Byte nType, Byte[] ArgByte)
		{
			// Uses address 0xFFFF, which is stored as FF FF.
			BuildCmdPacketByte(0x7C, 0xFFFF, nCode, nType, ArgByte);
		}

		public ProtocolPacket(Int32 nAddr, Byte nCode, Byte nType, Byte[] ArgByte)
		{
			BuildCmdPacketByte(0x7C, (int)nAddr, nCode, nType, ArgByte);
		}

		public ProtocolPacket(Byte nHead, Int32 nAddr, Byte nCode, Byte nType, Byte[] ArgByte)
		{
			BuildCmdPacketByte(nHead, (int)nAddr, nCode, nType, ArgByte);
		}

		public Byte[] BuildCmdPacketByte(Byte nHead, Int32 nAddr, Byte nCode, Byte nType, Byte[] ArgByte)
		{
			Preamble = nHead;
			// Address is stored low byte first, so 0x1234 gives {0x34, 0x12}; bits above 16 are
			// dropped.
			Address[0] = (Byte)(nAddr);
			Address[1] = (Byte)(nAddr >> 8);
			Code = nCode;
			Type = nType;
			if (ArgByte != null)
			{
				Length = (Byte)(ArgByte.Length);
			}
			else
			{
				Length = 0;
			}
			// With null arguments Length is 0, so this loop copies nothing and ArgByte is never
			// read.
			for (int i = 0; i < Length; i++) Payload[i] = ArgByte[i];
			// Computed after every other field because it covers all of them; ToArray writes this
			// stored value without recomputing it.
			Checksum = CheckSum();
			return ToArray();
		}

		//接受的包格式：包头+地址+Code+Type+Length+数据+校验
		private Byte CheckSum()
		{
			Byte bySumOfArrayValues = 0;
			bySumOfArrayValues += Preamble;
			bySumOfArrayValues += Address[0];
			bySumOfArrayValues += Address[1];
			bySumOfArrayValues += Code;
			bySumOfArrayValues += Type;
			bySumOfArrayValues += Length;
			for (int idex = 0; idex < Length; idex++) bySumOfArrayValues += Payload[idex];
			// Two's complement of the wrapped byte sum: for 7C FF FF 01 00 00 the sum wraps to
			// 0x7B, the result is 0x85, and 0x7B + 0x85 wraps to 0.
			return Convert.ToByte(((~bySumOfArrayValues) + 0x01) & 0xFF);
		}

		/// <summary>
		/// Same rule applied to nLen bytes starting at nStartPos of any buffer, such as a received
		/// frame.
		/// </summary>
		public static Byte CheckSum(Byte[] btAryBuffer, int nStartPos, int nLen)
		{
			Byte bySumOfArrayValues = 0;
			for (int nIndex = nStartPos; nIndex < nStartPos + nLen; nIndex++)
			{
				bySumOfArrayValues += btAryBuffer[nIndex];
			}
			return Convert.ToByte(((~bySumOfArrayValues) + 0x01) & 0xFF);
		}
		/// <summary>
		/// 返回一个包含扩展Byte（十六进制:Xx）的字符串
		/// </summary>
		public static String ByteArrayToHexString(Byte[] bytArray)
		{
			StringBuilder stringBuilder = new StringBuilder(bytArray.Length * 3);

			foreach (Byte myByte in bytArray)
			{
				try
				{
					// Each byte becomes two hex digits with no separator; the whole string is
					// upper-cased at the end.
					stringBuilder.Append(Convert.ToString(myByte, 16).PadLeft(2, '0'));
				}
				catch
				{
					continue;
				}
			}
			return stringBuilder.ToString().ToUpper();
		}

		public static String ByteArrayToHexString(Char[] bytArray)
		{
			StringBuilder stringBuilder = new StringBuilder(bytArray.Length * 3);

			foreach (Char strByte in bytArray)
			{
				// The explicit cast keeps only the low 8 bits of each char.
				Byte myByte = (Byte)strByte;
				try
				{
					stringBuilder.Append(Convert.ToString(myByte, 16).PadLeft(2, '0'));
				}
				catch
				{
					continue;
				}
			}
			return stringBuilder.ToString().ToUpper();
		}

		public static String ByteArrayToHexString(byte[] bytes, Int32 index, Int32 count)
		{
			try
			{
				String hexString = "";
				for (Int32 i = 0; i < count; i++)
				{
					// Reads bytes[index] through bytes[index + count - 1]; an out-of-range read is
					// rethrown as a plain Exception with the same message.
					hexString += bytes[i + index].ToString("X2");
				}
				return hexString;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public static Byte[] HexStringToByteArray(String str)
		{
			try
			{
				str = str.Replace(" ", "");
				// Spaces are removed first, so "7C FF" yields {0x7C, 0xFF}; an odd digit count is
				// rejected.
				if ((str.Length & 1) > 0)
					throw new Exception("string length must be even");
				Byte[] bytes = new Byte[str.Length / 2];
				for (Int32 i = 0; i < str.Length; i += 2)
				{
					bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
				}
				return bytes;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public void Append(byte[] iDataArray)
		{
			int StartIndex = 0;
			int DataCount = iDataArray.Length;
			try
			{
				Preamble = iDataArray[StartIndex++];
				Address[0] = iDataArray[StartIndex++];
				Address[1] = iDataArray[StartIndex++];
				Code = iDataArray[StartIndex++];
				Type = iDataArray[StartIndex++];
				Length = iDataArray[StartIndex++];
				// The checksum sits right after the payload, at offset 6 + Length.
				Checksum = iDataArray[StartIndex + Length];
				// Copies every byte from offset 6 onward, trailing checksum included, and stops at
				// input index 255 at most.
				for (; StartIndex < (DataCount > 255 ? 255 : DataCount); StartIndex++) Payload[StartIndex - 6] = iDataArray[StartIndex];
			}
			catch (Exception error)
			{
				throw error;
			}
		}

		public byte[] ToArray()
		{
			List<byte> SendList = new List<byte>();
			SendList.Add(Preamble);
			SendList.AddRange(Address);
			SendList.Add(Code);
			SendList.Add(Type);
			SendList.Add(Length);
			// Code 0x11 with first payload byte 0x0E writes Length * 14 + 1 payload bytes and no
			// checksum; Length 2 gives 29 bytes.
			if (Code == 0x11 && Payload[0] == 0x0E)
			{
				for (int i = 0; i < Length * 14 + 1; i++)
				{
					try
					{
						SendList.Add(Payload[i]);
					}
					catch (Exception ex)
					{
						// Reads past the 255-byte buffer are logged and skipped, so the frame
						// comes out shorter.
						Console.WriteLine(ex.Message);
					}
				}
			}
			else
			{
				for (int i = 0; i < Length; i++)
				{
					try
					{
						SendList.Add(Payload[i]);
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.Message);
					}
				}
				// Ordinary frames end with the stored checksum.
				SendList.Add(this.Checksum);
			}
			return SendList.ToArray();
		}
	}
}
