using System;
using System.Runtime.InteropServices;
using System.IO.Ports;
using SOLRINIX.Device;

namespace SOLRINIX.Device.Reader.Peldevia
{
    public class PeldeviaCommand
    {
        #region calc funcion
        public static string CalcTagRssi(byte[] data)
        {
            double dSQRT;
            int Ii = (data[3]);
            int Qi = (data[2]);
            int NFi = (data[1]);
            int NFq = (data[0]);
            // Each channel's level in dB is 20*log10 of its raw count, minus that channel's noise
            // figure, minus the fixed 33 and 30 offsets. A raw count of 0 makes Log10 return
            // negative infinity, and the result then formats as "-∞".
            double ANT_PRi = 20 * Math.Log10(Ii) - NFi - 33 - 30;
            double ANT_PRq = 20 * Math.Log10(Qi) - NFq - 33 - 30;
            // Both channels go back from dB to linear amplitude so they can be combined as a
            // vector. Adding the dB values directly would give the wrong result.
            ANT_PRi = Math.Pow(10, ANT_PRi / 20);
            ANT_PRq = Math.Pow(10, ANT_PRq / 20);
            // The two channels are combined as sqrt(I^2 + Q^2). For example, I=100, Q=100 and both
            // noise figures 0 give -23 dB per channel, about 0.0708 linear each, a magnitude of
            // about 0.100, and "-20.0" as output.
            dSQRT = Math.Sqrt(Math.Pow(ANT_PRi, 2) + Math.Pow(ANT_PRq, 2));
            return string.Format("{0:0.0}", 20 * Math.Log10(dSQRT));

        }
        #endregion

        #region byte & struct function 
        /// <summary>
        /// Copies an unmanaged struct from bytes. A body longer than the struct is cut to the
        /// struct size. A shorter body leaves the rest of the unmanaged buffer uninitialised,
        /// because AllocHGlobal does not zero memory.
        /// </summary>
        public static T BytesToStruct<T>(byte[] body)
        {
            object obj = null;

            int size = Marshal.SizeOf(typeof(T));
            IntPtr buffer = Marshal.AllocHGlobal(size);

            try
            {
                // This bounds check keeps Marshal.Copy from writing past the size of the allocated
                // buffer.
                if (body.Length > size)
                    Marshal.Copy(body, 0, buffer, size);
                else
                    Marshal.Copy(body, 0, buffer, (int)body.Length);
                obj = Marshal.PtrToStructure(buffer, typeof(T));
            }
            finally
            {
                // The buffer is freed in finally, so it is released even when PtrToStructure
                // throws.
                Marshal.FreeHGlobal(buffer);
            }
            return (T)obj;
        }
        /// <summary>
        /// Returns exactly Marshal.SizeOf(T) bytes in marshalled layout. This can differ from the
        /// managed field sizes.
        /// </summary>
        public static byte[] StructToBytes<T>(T packet)
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] output = new byte[size];

            IntPtr buffer = Marshal.AllocHGlobal(size);

            try
            {
                // fDeleteOld is false, so StructureToPtr does not call DestroyStructure on the
                // buffer. AllocHGlobal does not zero memory, so that old content is whatever was
                // left there.
                Marshal.StructureToPtr(packet, buffer, false);
                Marshal.Copy(buffer, output, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return output;
        }
        #endregion

        #region AD command function
        /*제품 정보 가져오기*/
        public static bool GetInformation(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_GET,
                PeldeviaRcp.RCP_CMD_INFO, null));
        }
        /*옵션 및 기능변경 설정 가져오기*/
        public static bool GetConfig(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_GET,
                PeldeviaRcp.RCP_CMD_AD_CUSTOM, null));
        }
        /*옵션 및 기능변경 설정*/
        public static bool SetConfig(ADRcp adr, byte[] dt)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_AD_CUSTOM, dt));
        }
        /*전용 이더넷 제품 IP 설정 가져오기*/
        public static bool GetAddress(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_GET,
                PeldeviaRcp.RCP_CMD_AD_ADDR, null));
        }
        /*전용 이더넷 제품 IP 설정*/
        public static bool SetAddress(ADRcp adr, int address)
        {
            ByteBuilder bytes = new ByteBuilder();
            // Sends only the low 16 bits of address, high byte first. For example, 0x1234 goes out
            // as 0x12 0x34, and bits above 16 are dropped.
            bytes.Append((byte)((address & 0xFF00) >> 8));
            bytes.Append((byte)((address & 0x00FF)));
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_AD_ADDR, bytes.GetByteArray()));
        }
        /*전용 외부 I/O 설정 가져오기*/
        public static bool GetIOOut(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_GET,
                PeldeviaRcp.RCP_CMD_AD_IOOUT, null));
        }
        /*전용 외부 I/O 설정*/
        public static bool SetIOOut(ADRcp adr, int type, int delay)
        {
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append((byte)(type));
            // delay is cut to one byte, so values above 255 wrap. For example, 300 becomes 44.
            bytes.Append((byte)(delay));
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_AD_IOOUT, bytes.GetByteArray()));
        }        
        /*전용 외부 출력 데이터 설정 가져오기*/
        public static bool GetOutCard(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_GET,
                PeldeviaRcp.RCP_CMD_AD_OUTCARD, null));
        }
        /*전용 외부 출력 데이터 설정*/
        public static bool SetOutCard(ADRcp adr, byte[] dt)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_AD_OUTCARD, dt));
        }
        /*리모트 IO 설정*/
        public static bool RemoteIO(ADRcp adr, int index, int status)
        {
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append((byte)(index));
            bytes.Append((byte)(status));
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_AD_REMOTE, bytes.GetByteArray()));
        }
        /*보안 태그 설정*/
        public static bool SecretTag(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_SECRET, null));
        }
        /*전용 시리얼 통신 보레이트 설정 가져오기*/
        public static bool GetBaudrate(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_GET,
                PeldeviaRcp.RCP_CMD_AD_UART, null));
        }
        /*전용 시리얼 통신 보레이트 설정*/
        public static bool SetBaudrate(ADRcp adr, int type, int baudrate)
        {
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append((byte)(type));
            // baudrate is sent as a one-byte code, not as a rate. 115200 would be cut to its low
            // byte.
            bytes.Append((byte)(baudrate));
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_SET,
                PeldeviaRcp.RCP_CMD_AD_UART, bytes.GetByteArray()));
        }
        /*근거리 스마트 태그 연속 리드*/
        public static bool Identify6C(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_READ_C_UII, null));
        }
        /*근거리 스마트 태그 데이터 1회 리드*/
        public static bool Read6C(ADRcp adr,
            byte[] ap,
        ushort ul,
        byte[] epc,
        byte mb, ushort sa, ushort dl)
        {
            ByteBuilder bytes = new ByteBuilder();
            // A null or short password is replaced by four zero bytes, so the payload layout stays
            // fixed.
            if (ap == null || ap.Length < 4) ap = new byte[4];
            bytes.Append(ap);   //access password
            // ul is a ushort, so it is appended as two bytes. epc must hold at least ul bytes, and
            // only those are sent.
            bytes.Append(ul);   //EPC len
            if (ul > 0) //EPC data
            {
                bytes.Append(epc, ul);
            }
            bytes.Append(mb);   //mem bank
            bytes.Append(sa);   //start addr
            bytes.Append(dl);   //데이터 len
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_READ_C_DT, bytes.GetByteArray()));
        }
        /*근거리 스마트 태그 데이터 1회 라이트*/
        public static bool Write6C(ADRcp adr,
            byte[] ap,
        ushort ul,
        byte[] epc,
        byte mb, ushort sa, ushort dl, byte[] dt)
        {
            ByteBuilder bytes = new ByteBuilder();
            // This uses the same fallback as Read6C: a missing or short password is sent as four
            // zero bytes.
            if (ap == null || ap.Length < 4) ap = new byte[4];
            bytes.Append(ap);   //access password
            bytes.Append(ul);   //EPC len
            if (ul > 0) //EPC data
            {
                bytes.Append(epc, ul);
            }
            bytes.Append(mb);   //mem bank
            bytes.Append(sa);   //start addr
            bytes.Append(dl);   //데이터 len
            // dt is appended after dl with no length check. The reader relies on dl to say how
            // much of it to use.
            bytes.Append(dt);   //데이터
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_WRIT_C_DT, bytes.GetByteArray()));
        }
        /*근거리 스마트 태그 연속적 다중 계속 리드*/
        public static bool StartAutoRead(ADRcp adr, int type, int mtnu, int mtime, int cycle)
        {
            // The payload is fixed at 5 bytes, led by the tag type passed in.
            byte[] arglen = new byte[5];
            arglen[0] = (byte)type;
            arglen[1] = (byte)mtnu;
            arglen[2] = (byte)mtime;
            // cycle goes out big-endian in two bytes. For example, 1000 is sent as 0x03 0xE8, and
            // values above 65535 are cut.
            arglen[3] = (byte)((cycle & 0xFF00) >> 8);
            arglen[4] = (byte)(cycle & 0x00FF);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_STRT_AUTO_READ_EX, arglen));
        }
        /*근거리 스마트 태그 연속적 다중 계속 리드 중지*/
        public static bool StopAutoRead(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                    PeldeviaRcp.RCP_CMD_STOP_AUTO_READ_EX, null));
        }
        /*스마트 태그 데이터 블록 이레이즈*/
        public static bool BlockErase6C(ADRcp adr,
            byte[] ap,
        ushort ul,
        byte[] epc,
        byte mb, ushort sa, ushort dl)
        {
            ByteBuilder bytes = new ByteBuilder();
            // Unlike Read6C and Write6C, ap is appended unchanged, so the caller must supply the
            // 4-byte password.
            bytes.Append(ap);   //access password
            bytes.Append(ul);   //EPC len
            if (ul > 0) //EPC data
            {
                bytes.Append(epc, ul);
            }
            bytes.Append(mb);   //mem bank
            bytes.Append(sa);   //start addr
            bytes.Append(dl);   //데이터 len
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_BLOCKERASE_C_DT, bytes.GetByteArray()));
        }
        /*스마트 태그 데이터 블록 라이트*/
        public static bool BlockWrite6C(ADRcp adr,
            byte[] ap,
        ushort ul,
        byte[] epc,
        byte mb, ushort sa, ushort dl, byte[] dt)
        {
            ByteBuilder bytes = new ByteBuilder();
            // The password has no 4-byte fallback here, so the caller supplies the full access
            // password.
            bytes.Append(ap);   //access password
            bytes.Append(ul);   //EPC len
            if (ul > 0) //EPC data
            {
                bytes.Append(epc, ul);
            }
            bytes.Append(mb);   //mem bank
            bytes.Append(sa);   //start addr
            bytes.Append(dl);   //데이터 len
            bytes.Append(dt);   //데이터
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_BLOCKWRITE_C_DT, bytes.GetByteArray()));
        }
        /*스마트 태그 잠금 설정*/
        public static bool Lock6C(ADRcp adr,
            byte[] ap,
        ushort ul,
        byte[] epc,
        byte[] ld)
        {
            ByteBuilder bytes = new ByteBuilder();
            // The password has no 4-byte fallback here. ld is appended unchanged after the EPC.
            bytes.Append(ap);   //access password
            bytes.Append(ul);   //EPC len
            if (ul > 0) //EPC data
            {
                bytes.Append(epc, ul);
            }
            bytes.Append(ld);   //데이터
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_LOCK_C, bytes.GetByteArray()));
        }
        /*스마트 태그 스마트 태그 사용 중지 설정*/
        public static bool Kill6C(ADRcp adr,
            byte[] kp,
        ushort ul,
        byte[] epc,
        byte recom)
        {
            ByteBuilder bytes = new ByteBuilder();
            // kp is appended unchanged, with no length fallback. recom is one byte at the end.
            bytes.Append(kp);   //kill password
            bytes.Append(ul);   //EPC len
            if (ul > 0) //EPC data
            {
                bytes.Append(epc, ul);
            }
            bytes.Append(recom);   //recommission
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_KILL_RECOM_C, bytes.GetByteArray()));
        }
        /*미국/유럽용 무선 모델 주파수 관련 설정 정보 가져오기*/
        public static bool GetFhLbt(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_GET_FH_LBT, null));
        }
        /*미국/유럽용 무선 모델 주파수 관련 설정*/
        public static bool SetFhLbt(ADRcp adr,
            ushort rt, ushort it,
            ushort cst, ushort rfl,
            byte rh, byte lbt, byte cw)
        {
            ByteBuilder bytes = new ByteBuilder();
            // The field order is fixed: four ushorts and then three bytes. Reordering these lines
            // changes the wire format.
            bytes.Append(rt);   //rt
            bytes.Append(it);   //it
            bytes.Append(cst);   //cst
            bytes.Append(rfl);   //rfl
            bytes.Append(rh);   //rh
            bytes.Append(lbt);   //lbt
            bytes.Append(cw);   //cw
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_SET_FH_LBT, bytes.GetByteArray()));
        }
        /*무선 모델 지역 설정 정보 가져오기*/
        public static bool GetRegion(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_GET_REGION, null));
        }
        /*무선 모델 지역 설정*/
        public static bool SetRegion(ADRcp adr, byte type)
        {
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append(type);   //type
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_SET_REGION, bytes.GetByteArray()));
        }
        /*근거리 모델 무선국 채널 값 설정 정보 가져오기*/
        public static bool GetChannel(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_GET_CH, null));
        }
        /*근거리 모델 무선국 채널 값 설정*/
        public static bool SetChannel(ADRcp adr, byte cn, byte cno)
        {
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append(cn);
            bytes.Append(cno);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_SET_CH, bytes.GetByteArray()));
        }
        /*근거리 모델 무선국 테이블 설정 정보 가져오기*/
        public static bool GetFrequencyTable(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_GET_HOPPING_TBL, null));
        }
        /*근거리 모델 무선국 테이블 설정*/
        public static bool SetFrequencyTable(ADRcp adr, ushort ts, byte[] cn)
        {
            ByteBuilder bytes = new ByteBuilder();
            // ts goes first as a ushort, then the raw channel bytes. Their count is taken from cn
            // as given.
            bytes.Append(ts);
            bytes.Append(cn);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_SET_HOPPING_TBL, bytes.GetByteArray()));
        }
        /*근거리 모델 무선국 출력 설정 정보 가져오기*/
        public static bool GetTxPower(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_GET_TX_PWR, null));
        }
        /*근거리 모델 무선국 출력 설정*/
        public static bool SetTxPower(ADRcp adr, ushort pwr)
        {
            ByteBuilder bytes = new ByteBuilder();
            bytes.Append(pwr);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_SET_TX_PWR, bytes.GetByteArray()));
        }
        /*리더기 내부 온도 가져오기*/
        public static bool GetTemperature(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_GET_TEMPERATURE, null));
        }
        /*리더기 RSSI 값 가져오기*/
        public static bool GetRssi(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_GET_RSSI, null));
        }
        /*리더기 리셋*/
        public static bool ResetSystem(ADRcp adr)
        {
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_CTL_RESET, null));
        }
        /*리더기 내부 레지스트리 업데이트(전원을 끄기 전에 수행)*/
        public static bool UpdateRegistry(ADRcp adr)
        {
            ByteBuilder bytes = new ByteBuilder();
            // A single byte with value 1 is sent as the flash-update argument.
            bytes.Append((sbyte)1);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_UPDATE_FLASH, bytes.GetByteArray()));
        }
        /*리더기 내부 레지스트리 초기화*/
        public static bool EraseRegistry(ADRcp adr)
        {
            ByteBuilder bytes = new ByteBuilder();
            // This sends the reset command with argument 0xFF. The plain ResetSystem sends no
            // payload.
            bytes.Append((byte)0xFF);
            return adr.SendBytePkt(adr.BuildCmdPacketByte((byte)PeldeviaRcp.RCP_MSG_CMD,
                PeldeviaRcp.RCP_CMD_CTL_RESET, bytes.GetByteArray()));
        }
        #endregion
    }
}
