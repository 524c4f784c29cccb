/*
 * Holds a reader's basic parameter set as named byte fields and converts it to and from the raw
 * data bytes of a device frame. ToArray writes the fields in a fixed order, and AddRange reads
 * them back in that same order from an 18-byte layout: ten single bytes, five password bytes, the
 * buzzer byte and two reserve bytes. The byte-array constructor fills a new instance through
 * AddRange, and Clone gives a shallow copy.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// 表示 ABasicParameters 实现类。
    /// </summary>  
    public class ABasicParameters : ICloneable
    {
        #region 属性全局变量。
        /// <summary>
        /// 获取或设置功率大小（值越小功率越小【0-30】）
        /// </summary>
        public byte PowerSize { get; set; }

        /// <summary>
        /// 获取或设置发卡时是否检查已存字节好判断开卡成功 0x01选择【0x01从第43个字节起读取4个字节的数据（恒为0x0000FFFF）比较!】
        /// </summary>
        public byte Reserve { get; set; }

        /// <summary>
        /// 获取或设置重复数据间隔时间(0-63)【单位秒】,0xFF/0x00表示无屏蔽功能。
        /// </summary>
        public byte SameIDinterval { get; set; }

        /// <summary>
        /// 获取或设置工作模式(0 拷贝模式[标准蜂鸣器模式];    1 发卡模式[原卡模式,3.0设备无此模式];   2 读内码模式[拷贝模式变种];    3 自动发卡模式;)
        /// </summary>
        public byte WorkMode { get; set; }

        /// <summary>
        /// 获取或设置输出模式(0 Wiegand 26;  1 Wiegand 34;    2 Rs232232_RX;   3 Rs232232_TX;  4  模式PI;   5 模式PII;  6 模式PIII)
        /// </summary>
        public byte OutputMode { get; set; }

        /// <summary>
        /// 获取或设置调整Wiegand26偏移量。(内码转换为转换码的偏移量,0xFF 表示按字节偏移)
        /// </summary>
        public byte ByteOffset { get; set; }

        /// <summary>
        /// 获取或设置输出间隔(ms)。调整与其他卡距离，适合密集开卡[拷贝时可修改]。
        /// </summary>
        public byte OutInterval { get; set; }

        /// <summary>
        /// 获取或设置脉冲宽度(us)。调整波形适应卡片[拷贝时可修改]。
        /// </summary>
        public byte PulseWidth { get; set; }

        /// <summary>
        /// 获取或设置脉冲周期(us)。调整波形适应卡片[拷贝时可修改]。
        /// </summary>
        public byte PulsePeriod { get; set; }

        /// <summary>
        /// 获取或设置接收ID[0开卡、1读卡]长度选择;Wiegand长度。码值[0x28,0x22,0x1A]=40(Wiegand 34)、34(Wiegand 26)、26(Wiegand 22)用于选择读写器工作模式。
        /// </summary>
        public byte RcvIDLength { get; set; }

        /// <summary>
        /// 获取或设置开卡口令(5字节)。
        /// </summary>
        public byte[] Password { get; set; }

        /// <summary>
        /// 获取或设置发卡成功音[客户定制用(1:开通 0：关闭)]。
        /// </summary>
        public byte Buzzer { get; set; }

        /// <summary>
        /// 获取或设置预留字段,写固定值 0X0000。
        /// </summary>
        public byte[] Reserve2 { get; set; }

        #endregion

        /// <summary>
        /// 返回参数集对应的数据帧的DateBytes 数据。
        /// </summary>   
        public Byte[] ToArray()
        {
            // The write order here must match the read order in AddRange. With the default 5-byte
            // Password and 2-byte Reserve2 the result is 18 bytes, but the array lengths are not
            // checked here, so other lengths change the total size.
            List<Byte> resultList = new List<Byte>();
            resultList.Add(this.PowerSize);
            resultList.Add(this.Reserve);
            resultList.Add(this.SameIDinterval);
            resultList.Add(this.WorkMode);
            resultList.Add(this.OutputMode);
            resultList.Add(this.ByteOffset);
            resultList.Add(this.OutInterval);
            resultList.Add(this.PulseWidth);
            resultList.Add(this.PulsePeriod);
            resultList.Add(this.RcvIDLength);
            // A Password of any length other than 5 shifts Buzzer and Reserve2 in the output. For
            // example, a 6-byte Password puts Buzzer at index 16 instead of 15, and AddRange would
            // then read them back at the wrong positions.
            resultList.AddRange(this.Password);
            resultList.Add(this.Buzzer);
            resultList.AddRange(this.Reserve2);
            return resultList.ToArray();
        }
        /// <summary>
        /// 从设备数据帧的DateBytes 数据转换为命令参数类。
        /// </summary> 
        public bool AddRange(Byte[] data)
        {
            // The index i advances by one for each byte read, so a frame shorter than 18 bytes
            // throws IndexOutOfRangeException partway through. Fields assigned before that point
            // keep their new values and later ones keep their old values. Bytes past index 17 are
            // ignored.
            int i = 0;
            try
            {
                this.PowerSize = data[i++];
                this.Reserve = data[i++];
                this.SameIDinterval = data[i++];
                this.WorkMode = data[i++];
                this.OutputMode = data[i++];
                this.ByteOffset = data[i++];
                this.OutInterval = data[i++];
                this.PulseWidth = data[i++];
                this.PulsePeriod = data[i++];
                this.RcvIDLength = data[i++];
                // A fresh array is created on each parse, so a clone that shares the previous
                // Password array is not changed by this call.
                this.Password = new byte[5];
                this.Password[0] = data[i++];
                this.Password[1] = data[i++];
                this.Password[2] = data[i++];
                this.Password[3] = data[i++];
                this.Password[4] = data[i++];
                this.Buzzer = data[i++];
                this.Reserve2 = new byte[2];
                this.Reserve2[0] = data[i++];
                this.Reserve2[1] = data[i++];
                return true;
            }
            catch (Exception ex)
            {
                // The only signals of failure are the console message and the false return value.
                Console.WriteLine(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 返回一个字符串，该字符串表示当前对象。
        /// </summary> 
        public override string ToString()
        {
            // Returns the type name through object.ToString, not any of the field values.
            return base.ToString();
        }
        /// <summary>
        /// 初始化 ABasicParameters 类的新实例。
        /// </summary>
        public ABasicParameters()
        {
            // These are the defaults used when no frame is parsed. Password and Reserve2 start out
            // all zero.
            this.PowerSize = 0x00;
            this.Reserve = 0x01;
            this.SameIDinterval = 0x14;
            this.WorkMode = 0x00;
            this.OutputMode = 0x00;
            this.ByteOffset = 0x00;
            this.OutInterval = 0x1E;
            this.PulseWidth = 0x0A;
            this.PulsePeriod = 0x0F;
            this.RcvIDLength = 0x04;
            this.Password = new byte[5];
            this.Buzzer = 0x01;
            this.Reserve2 = new byte[2];
        }

        /// <summary>
        /// The arrays and Buzzer are set first so they are non-null even when data ends before
        /// AddRange reaches them. The other fields start at zero rather than the parameterless
        /// constructor's defaults, and the bool result of AddRange is not kept.
        /// </summary>
        public ABasicParameters(Byte[] dataArray)
        {
            this.Password = new byte[5];
            this.Buzzer = 0x01;
            this.Reserve2 = new byte[2];
            this.AddRange(dataArray);
        }

        public object Clone()
        {
            // The copy is shallow, so the clone and the original share the same Password and
            // Reserve2 arrays until AddRange replaces them on one of the two.
            return this.MemberwiseClone();
        }
    }
}
