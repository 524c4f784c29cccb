using System;
using System.Collections.Generic;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// 表示一个包含此读卡器读取的TagInfo信息的事件的数据类。
    /// </summary>
    public sealed class CardReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// 获取或设置一个值，该值表示 Card 是否通过数组传递数据
        /// </summary>   
        public bool IsArray { get; set; }

        /// <summary>
        /// 获取或设置一个值，该值表示 TagInfo（单个）。
        /// </summary>   
        public TagInfo Card { get; set; }

        /// <summary>
        /// 获取或设置一个值，该值传递数据清单值。
        /// </summary>  
        public List<TagInfo> Cards { get; set; }


        /// <summary>
        /// 使用指定的 TagInfo 初始化 CardReceivedEventArgs。
        /// </summary>  
        public CardReceivedEventArgs(TagInfo value)
        {
            // Only Card is set here; Cards stays null, so IsArray says which one to read.
            Card = value;
            IsArray = false;
        }
        /// <summary>
        /// 使用指定的 List<TagInfo> 初始化 CardReceivedEventArgs。
        /// </summary>  
        public CardReceivedEventArgs(List<TagInfo> value)
        {
            // Only Cards is set here; Card stays null.
            Cards = value;
            IsArray = true;
        }
    }
}
