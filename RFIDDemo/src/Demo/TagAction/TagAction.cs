/*
 * Declares the status codes and callback signatures for tag operations. AWSendStatus tracks the
 * send state of a command. AWTagStatus values combine an operation kind in the high byte with a
 * result in the low byte, as its two mask members show. The delegates fix the parameter shapes for
 * read, custom read, write and lock actions, and for actions with a string or no argument.
 */
using System;

namespace Valsanex.Demo.TagAction
{
    /// <summary>
    /// AW发送指令
    /// </summary>
    public enum AWSendStatus
    {
        //指令发送状态
        STOP = 0x0000,          //停止发送
        START = 0x0001,         //开始发送
        OVER = 0x0002,          //发送完成
    }
    /// <summary>
    /// 标签操作指令
    /// </summary>
    public enum AWTagStatus
    {
        TAG_NON = 0x0000,                                               //空
        TAG_OK = 0x0001,                                                //成功
        TAG_ERROR = 0x0002,                                             //错误
        /// <summary>
        /// Combining works bitwise: TAG_READ_DATA | TAG_OK = 0x0701. ANDing that with TAG_TYPE_MASK
        /// gives 0x0700, and ANDing it with TAG_ACTION_MASK gives 0x0001.
        /// </summary>
        TAG_TYPE_MASK = 0xFF00,                                         //标签类型掩码
        TAG_ACTION_MASK = 0x00FF,                                       //标签指令掩码
        /// <summary>
        /// The operation codes step by 0x0100 and use only the high byte, which leaves the low byte
        /// free for TAG_OK or TAG_ERROR.
        /// </summary>
        TAG_READ = 0x0100,                                              //盘存标签
        TAG_READ2 = 0x0200,                                             //实时盘存标签
        TAG_SELECT = 0x0300,                                            //Selected Tag
        TAG_SELECT2 = 0x0400,                                           //Selected Tag
        TAG_CLEAR = 0x0500,                                             //Non Selected Tag
        TAG_CLEAR2 = 0x0600,                                            //Non Selected Tag
        TAG_READ_DATA = 0x0700,                                         //读标签数据
        TAG_READ_DATA2 = 0x0800,                                        //Trigger读标签数据
        TAG_WRITE_DATA = 0x0900,                                        //写标签EPC
        TAG_WRITE_DATA2 = 0x0A00,                                       //Trigger写标签EPC
        TAG_READ_INFO = 0x0B00,                                         //自定义指令盘存
        TAG_READ_INFO2 = 0x0C00,                                        //Trigger自定义指令盘存
        TAG_WRITE_ACCESS = 0x0D00,                                      //写标签访问密码
        TAG_WRITE_ACCESS2 = 0x0E00,                                     //Trigger写标签访问密码
        TAG_READ_TID = 0x0F00,                                          //盘存标签TID
        TAG_READ_TID2= 0x1000,                                          //实时盘存标签TID
        TAG_LOCK = 0x1100,                                              //Lock Tag
        TAG_LOCK2 = 0x1200,                                             //Lock Tag
        TAG_UNLOCK = 0x1300,                                            //Unlock Tag
        TAG_UNLOCK2 = 0x1400,                                           //Unlock Tag

        /// <summary>
        /// TAG_OVER has the same value as TAG_TYPE_MASK (0xFF00), so a comparison by value cannot
        /// tell the two apart.
        /// </summary>
        TAG_OVER = 0xFF00,
    }

    /// <summary>
    /// The scalar parameters are single bytes, so each value is limited to 0-255, and the
    /// byte-array parameters carry variable-length data.
    /// </summary>
    public delegate void ReadDataUnsafe(Byte[] ap, Byte mb, Byte sa, Byte dl);
    public delegate void ReadInfoUnsafe(Byte[] ap, Byte mb, Byte sa, Byte dl, Byte sa1, Byte dl1, Byte sa2, Byte dl2);
    public delegate void WriteDataUnsafe(Byte[] ap, Byte mb, Byte sa, Byte dl, Byte[] dt);
    public delegate void LockUnsafe(Byte[] ap, Byte[] dt);
    public delegate void ActionStringUnsafe(string datString);
    public delegate void ActionNonUnsafe();
}
