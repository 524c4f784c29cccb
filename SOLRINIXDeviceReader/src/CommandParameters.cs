using System;
using System.Diagnostics;   //使用Debug时需要添加命名空间

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// 对象规范执行命令:CID1,CID2,RTN,DataLength,DataString and DataBytes.
    /// </summary>    
    public class CommandParameters : ICloneable
    {
        #region 属性全局变量。
        /// <summary>
        /// 获取或设置 CommandParameters
        /// </summary>  
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的读写器地址。3.0以上设备可以读取。
        /// </summary>
        public int Address { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的命令代码。3.0以上设备可以读取。
        /// </summary>  
        public int CID { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的命令CID1代码。3.0以上设备可以读取。
        /// </summary> 
        public int CID1 { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的命令CID2代码。3.0以上设备可以读取。
        /// </summary> 
        public int CID2 { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的RTN值。
        /// </summary> 
        public int RTN { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的Count值。
        /// </summary> 
        public int Count { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的Length值。
        /// </summary> 
        public int Length { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的Data长度。1.0、2.0 设备只能读取到长度，不能读到数据。
        /// </summary>   
        public int DataLength { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的Data数据(Data)，byte[]格式。
        /// </summary> 
        public byte[] DataBytes { get; set; }

        /// <summary>
        /// 获取或设置 CommandParameters 的Data数据(Data)，string格式。
        /// </summary> 
        public string DataString
        {
            get
            {
                // The hex text is not stored; it is rebuilt from DataBytes on every read.
                return ByteBuilder.ByteArrayToHexString(DataBytes);
            }
            set
            {
                // Setting the text replaces DataBytes; non-hex text sets DataBytes to null.
                DataBytes = ByteBuilder.HexStringToByteArray(value);
            }
        }
        #endregion

        /// <summary>
        /// 返回一个字符串，该字符串表示当前对象。
        /// </summary>   
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// 使用指定的命令名初始化 CommandParameters 类的新实例。
        /// </summary>   
        public CommandParameters()
        {
            Name = "";
        }

        /// <summary>
        /// 使用指定的命令名初始化 CommandParameters 类的新实例。
        /// </summary>   
        public CommandParameters(string name)
        {
            // Checked only in debug builds; release builds store a null name as given.
            Debug.Assert(name != null);
            Name = name;
        }

        /// <summary>
        /// 创建此实例的副本作为一个新的实例。
        /// </summary>
        public object Clone()
        {
            // A shallow copy: the clone shares the same DataBytes array.
            return this.MemberwiseClone();
        }
    }
}
