/*
 * Declares shared types for form controls: a bit-flag enum of button actions with preset
 * combinations, operator rights levels, search-type flags, two event delegate types, and two
 * interfaces. One interface holds standard button handlers; the other is for loading, listing,
 * showing and editing records of a type T. The Description attributes carry display text for each
 * value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using SOLRINIX.Bases;
namespace SOLRINIX.Bases.Controls
{
    #region 枚举
    /// <summary>
    /// 按钮动作类型
    /// </summary>
    [Flags]
    [Description("按钮动作类型")]
    public enum ActionType
    {
        /// <summary>
        /// Non is zero and sets no bit, so a combined value equals Non only when no action bit is
        /// present; each single action below takes one distinct bit.
        /// </summary>
        [Description("无动作")]
        Non = 0,
        [Description("水果")]
        Search = 1,
        [Description("查询")]
        Find = 1 << 1,
        [Description("水果")]
        Add = 1 << 2,
        [Description("水果")]
        Edit = 1 << 3,
        [Description("删除")]
        Delete = 1 << 4,
        [Description("查看")]
        Look = 1 << 5,
        [Description("导入")]
        Import = 1 << 6,
        [Description("导出")]
        Export = 1 << 7,
        [Description("打印")]
        Print = 1 << 8,
        [Description("水果")]
        Config = 1 << 9,
        [Description("选中")]
        Select = 1 << 10,
        [Description("审核")]
        Audit = 1 << 11,
        [Description("复核")]
        Check=1<<12,
        /// <summary>
        /// Ok starts at bit 16, so bits 13 to 15 are left unassigned; Other later sits alone at bit
        /// 24.
        /// </summary>
        [Description("确定")]
        Ok = 1 << 16,
        [Description("取消")]
        Cancel = 1 << 17,
        [Description("打开")]
        Open = 1 << 18,
        [Description("关闭")]
        Exit = 1 << 19,
        [Description("保存")]
        Save = 1 << 20,
        [Description("其他")]
        Other = 1 << 24,
        /// <summary>
        /// int.MaxValue sets every bit from 0 to 30, so All contains each single action declared
        /// here.
        /// </summary>
        [Description("所有操作")]
        All = int.MaxValue,
        /// <summary>
        /// Presets are unions of single bits: ActionSearch = 1 + 2 + 524288 + 256 + 128 = 524675.
        /// </summary>
        [Description("ActionSearch")]
        ActionSearch = Search | Find | Exit | Print | Export,
        /// <summary>
        /// ActionForm builds on ActionSearch, so changing ActionSearch also changes ActionForm.
        /// </summary>
        [Description("ActionForm")]
        ActionForm = ActionSearch | Add | Edit | Delete | Import,
        [Description("ActionSingle")]
        ActionSingle = Find | Add | Edit | Delete | Exit,
        [Description("ActionConfig")]
        ActionConfig = Config|ActionSingle,
        /// <summary>
        /// ActionConfirm = 65536 + 131072 = 196608, which is bits 16 and 17 only.
        /// </summary>
        [Description("ActionConfirm")]
        ActionConfirm=Ok|Cancel

    }
    /// <summary>
    /// 操作员等级类型
    /// </summary>
    [Description("操作员等级类型")]
    public enum RightsType
    {
        /// <summary>
        /// These levels are plain numbered values, not flags, so they cannot be combined; Super
        /// holds the lowest number.
        /// </summary>
        [Description("超级管理员")]
        Super = 0,
        [Description("管理员")]
        Admin = 1,
        [Description("操作员")]
        Operator = 2,
        [Description("监视员")]
        Look = 3
    }
    /// <summary>
    /// 查询类型
    /// </summary>
    [Flags]
    public enum TypeofSearch
    {
        Non = 0,
        Key = 1,
        Depart = 2,
        Name = 4,
        /// <summary>
        /// All is its own bit (128), not Key | Depart | Name (7), so a value of All does not
        /// contain the Key, Depart or Name bits.
        /// </summary>
        All = 128,
            
        
    }
    #endregion
    #region 事件委托
    /// <summary>
    /// 事件委托
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void MessageEventHandler(object sender, MessageEventArgs e);
    /// <summary>
    /// 事件委托
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void InfoEventHandler(object sender, InfoEventArgs e);
    #endregion
    #region 接口
    /// <summary>
    /// 窗口标准操作控制接口
    /// </summary>
    public interface IControl
    {
        /// <summary>
        /// Each handler has the (object, EventArgs) shape of EventHandler, so it can be subscribed
        /// directly to a button's Click event.
        /// </summary>
        void Find(object sender, EventArgs e);
        void Add(object sender, EventArgs e);
        void Edit(object sender, EventArgs e);
        void Delete(object sender, EventArgs e);
        void Export(object sender, EventArgs e);
        void Print(object sender, EventArgs e);
        void Config(object sender, EventArgs e);
        void Exit(object sender, EventArgs e);
    }
    /// <summary>
    /// 窗口自定义动作接口
    /// </summary>
    public interface IControlManage<T>
    {
        void InitForm();
        void LoadInfo();

        void ListInfo(List<T> infoList);
        void ShowInfo(T info);
        void SwitchForm(bool isEdit, bool isOverLoading);
        bool EditNewInfo();
    }
    #endregion
}
