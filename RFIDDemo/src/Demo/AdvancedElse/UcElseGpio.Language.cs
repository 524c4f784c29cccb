/*
 * Fills the GPIO settings panel with text for the current language. ChangeLanguage looks up three
 * string sets by key, each with English, simplified Chinese and traditional Chinese defaults, and
 * writes them by position into the Get, Set and Default buttons, into the control and parent
 * titles, and into eight identical per-GPIO control groups. The third set is read with one running
 * index, so the order of its entries must match the order in which labels, buttons, combo box
 * items and check boxes are written. Each lookup has its own try block, so a failure in one keeps
 * text already written and does not stop the others.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;

namespace Valsanex.Demo.AdvancedElse
{
    public partial class UcElseGpio : BaseControl
    {
        /// <summary>
        /// Two low bits set (binary 11), so it keeps values 0 to 3, the same range as the four
        /// entries placed in each cmbIOInExtend box.
        /// </summary>
        private const byte IOINEXTEND_MASK = 3;
        /// <summary>
        /// A single bit, bit 2 (binary 100), so it isolates one flag rather than a range of values.
        /// </summary>
        private const byte IOPUSH_MASK = 4;
        /// <summary>
        /// A single bit, bit 3 (binary 1000), one position above IOPUSH_MASK, so the two flags
        /// never share a bit.
        /// </summary>
        private const byte IORIGHT_MASK = 8;
        /// <summary>
        /// Three low bits (binary 111), values 0 to 7, the same range as the eight entries of each
        /// cmbIOInStatus list; the output status lists hold only six entries, 0 to 5.
        /// </summary>
        private const byte IOSTATUS_MASK = 7;
        /// <summary>
        /// Two low bits, values 0 to 3, matching the four cmbIOType entries, whose list position
        /// equals their two-digit binary prefix (entry 3 is the one starting with 11).
        /// </summary>
        private const byte IOTYPE_MASK = 3;
        /// <summary>
        /// Holds the Get, Set and Default buttons; ChangeLanguage labels them from the
        /// mm/publicbutton strings in exactly that order.
        /// </summary>
        private Panel pnlPublicButton;
        private Button btnDef;
        private Button btnSet;
        private Button btnGet;
        private Panel pnlGpioSettings;
        /// <summary>
        /// Beep settings group; ChangeLanguage sets none of its captions, so they do not change
        /// when the language changes.
        /// </summary>
        private GroupBox grbBeep;
        private Panel panel2;
        private Label lblBeepDelay;
        private Label label14;
        private NumericUpDown nudBeepDelay;
        private Button btnBeepTest;
        /// <summary>
        /// Controls for GPIO 8; the same set repeats for GPIO 7 down to 1, and the trailing digit
        /// names the GPIO. ChangeLanguage writes identical strings into the matching controls of
        /// all eight sets.
        /// </summary>
        private GroupBox grbGPIO8;
        private Panel pnlIOType8;
        private CheckBox chkIORight8;
        private CheckBox chkIOPush8;
        private Label lblIOExtend8;
        private Panel pnlIOExtend8;
        /// <summary>
        /// Separate output and input extend boxes; each gets its own four-entry list in
        /// ChangeLanguage.
        /// </summary>
        private ComboBox cmbIOOutExtend8;
        private ComboBox cmbIOInExtend8;
        private Label lblIOType8;
        private Panel panel26;
        /// <summary>
        /// Separate input and output status boxes; the input list gets eight entries and the output
        /// list six.
        /// </summary>
        private ComboBox cmbIOInStatus8;
        private ComboBox cmbIOOutStatus8;
        private Panel pnlIOMode8;
        private Button btnIOOpen8;
        private Button btnIOClose8;
        private Label lblIODelay8;
        private Label lblIODelaySymbol8;
        private NumericUpDown nudIODelay8;
        private ComboBox cmbIOType8;
        private Label lblIOMode8;
        private GroupBox grbGPIO7;
        private Panel pnlIOType7;
        private CheckBox chkIORight7;
        private CheckBox chkIOPush7;
        private Label lblIOExtend7;
        private Panel pnlIOExtend7;
        private ComboBox cmbIOOutExtend7;
        private ComboBox cmbIOInExtend7;
        private Label lblIOType7;
        private Panel panel22;
        private ComboBox cmbIOInStatus7;
        private ComboBox cmbIOOutStatus7;
        private Panel pnlIOMode7;
        private Button btnIOOpen7;
        private Button btnIOClose7;
        private Label lblIODelay7;
        private Label lblIODelaySymbol7;
        private NumericUpDown nudIODelay7;
        private ComboBox cmbIOType7;
        private Label lblIOMode7;
        private GroupBox grbGPIO6;
        private Panel pnlIOType6;
        private CheckBox chkIORight6;
        private CheckBox chkIOPush6;
        private Label lblIOExtend6;
        private Panel pnlIOExtend6;
        private ComboBox cmbIOOutExtend6;
        private ComboBox cmbIOInExtend6;
        private Label lblIOType6;
        private Panel panel18;
        private ComboBox cmbIOInStatus6;
        private ComboBox cmbIOOutStatus6;
        private Panel pnlIOMode6;
        private Button btnIOOpen6;
        private Button btnIOClose6;
        private Label lblIODelay6;
        private Label lblIODelaySymbol6;
        private NumericUpDown nudIODelay6;
        private ComboBox cmbIOType6;
        private Label lblIOMode6;
        private GroupBox grbGPIO5;
        private Panel pnlIOType5;
        private CheckBox chkIORight5;
        private CheckBox chkIOPush5;
        private Label lblIOExtend5;
        private Panel pnlIOExtend5;
        private ComboBox cmbIOOutExtend5;
        private ComboBox cmbIOInExtend5;
        private Label lblIOType5;
        private Panel panel12;
        private ComboBox cmbIOInStatus5;
        private ComboBox cmbIOOutStatus5;
        private Panel pnlIOMode5;
        private Button btnIOOpen5;
        private Button btnIOClose5;
        private Label lblIODelay5;
        private Label lblIODelaySymbol5;
        private NumericUpDown nudIODelay5;
        private ComboBox cmbIOType5;
        private Label lblIOMode5;
        private GroupBox grbGPIO4;
        private Panel pnlIOType4;
        private CheckBox chkIORight4;
        private CheckBox chkIOPush4;
        private Label lblIOExtend4;
        private Panel pnlIOExtend4;
        private ComboBox cmbIOOutExtend4;
        private ComboBox cmbIOInExtend4;
        private Label lblIOType4;
        private Panel panel17;
        private ComboBox cmbIOInStatus4;
        private ComboBox cmbIOOutStatus4;
        private Panel pnlIOMode4;
        private Button btnIOOpen4;
        private Button btnIOClose4;
        private Label lblIODelay4;
        private Label lblIODelaySymbol4;
        private NumericUpDown nudIODelay4;
        private ComboBox cmbIOType4;
        private Label lblIOMode4;
        private GroupBox grbGPIO3;
        private Panel pnlIOType3;
        private CheckBox chkIORight3;
        private CheckBox chkIOPush3;
        private Label lblIOExtend3;
        private Panel pnlIOExtend3;
        private ComboBox cmbIOOutExtend3;
        private ComboBox cmbIOInExtend3;
        private Label lblIOType3;
        private Panel panel13;
        private ComboBox cmbIOInStatus3;
        private ComboBox cmbIOOutStatus3;
        private Panel pnlIOMode3;
        private Button btnIOOpen3;
        private Button btnIOClose3;
        private Label lblIODelay3;
        private Label lblIODelaySymbol3;
        private NumericUpDown nudIODelay3;
        private ComboBox cmbIOType3;
        private Label lblIOMode3;
        private GroupBox grbGPIO2;
        private Panel pnlIOType2;
        private CheckBox chkIORight2;
        private CheckBox chkIOPush2;
        private Label lblIOExtend2;
        private Panel pnlIOExtend2;
        private ComboBox cmbIOOutExtend2;
        private ComboBox cmbIOInExtend2;
        private Label lblIOType2;
        private Panel panel9;
        private ComboBox cmbIOInStatus2;
        private ComboBox cmbIOOutStatus2;
        private Panel pnlIOMode2;
        private Button btnIOOpen2;
        private Button btnIOClose2;
        private Label lblIODelay2;
        private Label lblIODelaySymbol2;
        private NumericUpDown nudIODelay2;
        private ComboBox cmbIOType2;
        private Label lblIOMode2;
        private GroupBox grbGPIO1;
        private Panel pnlIOType1;
        private CheckBox chkIORight1;
        private CheckBox chkIOPush1;
        private Label lblIOExtend1;
        private Panel pnlIOExtend1;
        private ComboBox cmbIOOutExtend1;
        private ComboBox cmbIOInExtend1;
        private Label lblIOType1;
        private Panel panel6;
        private ComboBox cmbIOInStatus1;
        private ComboBox cmbIOOutStatus1;
        private Panel pnlIOMode1;
        private Button btnIOOpen1;
        private Button btnIOClose1;
        private Label lblIODelay1;
        private Label lblIODelaySymbol1;
        private NumericUpDown nudIODelay1;
        private ComboBox cmbIOType1;
        private Label lblIOMode1;
        /// <summary>
        /// Container for designer-managed components; it stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcElseGpio()
        {
            // Builds the child controls. Every field that ChangeLanguage touches must be assigned
            // by this call, or the first null field throws inside a lookup block and its empty
            // catch skips the rest of that block.
            this.InitializeComponent();
        }

        /// <summary>
        /// Can be called again after a language switch, because every combo box list is cleared and
        /// rebuilt instead of appended to, and captions are simply overwritten.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                // Default strings in the order they are read below: Get, Set, Default. The array
                // from LoadLanguage is consumed only by position, so adding or reordering an entry
                // means changing all three arrays and the index reads together.
                string[] enUS = new[] { "Get", "Set", "Default" };
                string[] zhCN = new[] { "获取", "设置", "默认值" };
                string[] zhTW = new[] { "獲取", "設置", "默認值" };
                var temp = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/publicbutton", enUS, zhCN, zhTW);
                int index = 0;
                //获取设置默认
                btnGet.Text = temp[index++];
                btnSet.Text = temp[index++];
                btnDef.Text = temp[index++];
            }
            catch { }
            // Kept in a separate try block so that a failure in the button strings cannot prevent
            // the title from being set, and the reverse.
            try
            {
                string[] enUS = new[] { "GPIO Settings" };
                string[] zhCN = new[] { "IO参数设置" };
                string[] zhTW = new[] { "IO參數配置" };
                var temp = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/else/title_gpio", enUS, zhCN, zhTW);
                int index = 0;
                // Chained assignment puts the same title on this control and on its container.
                // When Parent is null, the outer setter call throws and the empty catch ends this
                // block without any message.
                Parent.Text = Text = temp[index++];
            }
            catch { }
            try
            {
                // The 42 entries are read in a fixed sequence: group titles 0 to 7, shared
                // captions for delay, mode, type, extend, open and close at 8 to 13, type items 14
                // to 17, input status 18 to 25, output status 26 to 31, input extend 32 to 35,
                // output extend 36 to 39, push 40 and right 41. The zhCN and zhTW arrays follow
                // the same order.
                string[] enUS = new[] {"GPIO 1 (Trigger)", "GPIO 2 (WG D1)", "GPIO 3 (WG D0)", "GPIO 4 (Relay)",
                    "GPIO 5 (Trigger 2)", "GPIO 6 (Relay 2)", "GPIO 7 (LED RED)", "GPIO 8 (LED GREEN)", "IO Delay",
                    "IO Mode", "IO Type", "IO Extend", "Open", "Close","00-Disable","01-Input Mode","10-No Use",
                    "11-OutPut Mode","000-Low level effective no processing","001-High level effective no processing",
                    "010-Low level trigger reading","011-High level trigger reading","100-Low level input feedback",
                    "101-High level input feedback","110-Low level trigger reading and feedback signal","111-High level trigger reading and feedback signal",
                    "000-NO-Output NC signal for Command [Not auto reset]","001-NC-Output NO signal for Command [Not auto reset]",
                    "010-NO-Output NC signal for Reading [Delay auto reset]","011-NC-Output NO signal for Reading [Delay auto reset]",
                    "100-NO-Output NC signal for Command [Delay auto reset]","101-NC-Output NO signal for Command [Delay auto reset]",
                    "000-Continuous Input","001-Pulse Input","010-Continuous Input,Set output IO(key indicator)","011-Pulse input,Set output IO(key indicator)",
                    "000-Continuous Output","001-Pulse Output","010-Associated trigger input IO",
                    "011-Pulse Output,Associated trigger input IO(key indicator)","Push","Right"};
                string[] zhCN = new[] {"GPIO 1 (Trigger)", "GPIO 2 (WG D1)", "GPIO 3 (WG D0)", "GPIO 4 (Relay)",
                    "GPIO 5 (Trigger 2)", "GPIO 6 (Relay 2)", "GPIO 7 (LED RED)", "GPIO 8 (LED GREEN)", "IO延时",
                    "IO模式", "IO类型", "IO 扩展", "开", "关","00-禁用","01-输入模式","10-不使用",
                    "11-输出模式","000-低电平有效不处理", "001-高电平有效不处理",
                    "010-低电平触发读卡","011-高电平触发读卡","100-低电平输入反馈",
                    "101-高电平输入反馈","110-低电平触发读卡并反馈信号","111-高电平触发读卡并反馈信号",
                    "000-默认常开-命令输出闭合信号 [不自动复位]","001-默认常闭-命令输出断开信号 [不自动复位]",
                    "010-默认常开-读卡输出闭合信号 [延时自动复位]","011-默认常闭-读卡输出断开信号 [延时自动复位]",
                    "100-默认常开-命令输出闭合信号 [延时自动复位]","101-默认常闭-命令输出断开信号 [延时自动复位]",
                    "000-持续输入有效","001-按键输入有效","010-持续输入有效,置位关联输出IO(类似按键指示灯)",
                    "011-按键输入有效,置位关联输出IO(类似按键指示灯)","000-秒级输出","001-10ms级输出",
                    "010-秒级输出,关联触发输入IO(类似按键指示灯)","011-10ms级输出,关联触发输入IO(类似按键指示灯)","推送","仅一次"};
                string[] zhTW = new[] {"GPIO 1 (Trigger)", "GPIO 2 (WG D1)", "GPIO 3 (WG D0)", "GPIO 4 (Relay)",
                    "GPIO 5 (Trigger 2)", "GPIO 6 (Relay 2)", "GPIO 7 (LED RED)", "GPIO 8 (LED GREEN)", "IO延時",
                    "IO模式", "IO类型", "IO 擴展", "開", "關","00-禁用","01-輸入模式","10-未啟用",
                    "11-輸出模式","000-低電平有效不處理", "001-高電平有效不處理",
                    "010-低電平觸發讀卡","011-高電平觸發讀卡","100-低電平輸入反饋",
                    "101-高電平輸入反饋","110-低電平觸發讀卡並反饋信號","111-高電平觸發讀卡並反饋信號",
                    "000-默認常開-命令輸出閉合信號 [不自動復位]","001-默認常閉-命令輸出斷開信號 [不自動復位]",
                    "010-默認常開-讀卡輸出閉合信號 [延時自動復位]","011-默認常閉-讀卡輸出斷開信號 [延時自動復位]",
                    "100-默認常開-命令輸出閉合信號 [延時自動復位]","101-默認常閉-命令輸出斷開信號 [延時自動復位]",
                    "000-持續輸入有效","001-脈衝輸入有效","010-持續輸入有效,置位輸出IO(類似按鍵指示燈)",
                    "011-脈衝輸入有效,置位輸出IO(類似按鍵指示燈)","000-持續輸出","001-脈衝輸出",
                    "010-持續輸出.關聯觸發輸入IO(類似按鍵指示燈)","011-10ms级输出,關聯觸發輸入IO(類似按鍵指示燈)","推送","僅一次"};
                // Any array returned shorter than 42 entries makes a later read throw. Everything
                // written up to that point stays, and the remaining controls keep their previous
                // text.
                var temp = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/else/settings_gpio", enUS, zhCN, zhTW);
                int index = 0;
                // Entries 0 to 7 title the group boxes in GPIO order, so entry n-1 titles GPIO n.
                // Each chained caption assignment that follows consumes one entry for all eight
                // GPIOs, from 8 for the delay labels up to 13 for the Close buttons.
                grbGPIO1.Text = temp[index++];
                grbGPIO2.Text = temp[index++];
                grbGPIO3.Text = temp[index++];
                grbGPIO4.Text = temp[index++];
                grbGPIO5.Text = temp[index++];
                grbGPIO6.Text = temp[index++];
                grbGPIO7.Text = temp[index++];
                grbGPIO8.Text = temp[index++];
                //GPIO延时
                lblIODelay1.Text = lblIODelay2.Text = lblIODelay3.Text = lblIODelay4.Text = lblIODelay5.Text =
                    lblIODelay6.Text = lblIODelay7.Text = lblIODelay8.Text = temp[index++];
                //GPIO模式
                lblIOMode1.Text = lblIOMode2.Text = lblIOMode3.Text = lblIOMode4.Text = lblIOMode5.Text =
                    lblIOMode6.Text = lblIOMode7.Text = lblIOMode8.Text = temp[index++];
                //GPIO类型
                lblIOType1.Text = lblIOType2.Text = lblIOType3.Text = lblIOType4.Text = lblIOType5.Text =
                    lblIOType6.Text = lblIOType7.Text = lblIOType8.Text = temp[index++];
                //GPIO扩展
                lblIOExtend1.Text = lblIOExtend2.Text = lblIOExtend3.Text = lblIOExtend4.Text = lblIOExtend5.Text =
                    lblIOExtend6.Text = lblIOExtend7.Text = lblIOExtend8.Text = temp[index++];
                //开
                btnIOOpen1.Text = btnIOOpen2.Text = btnIOOpen3.Text = btnIOOpen4.Text = btnIOOpen5.Text =
                    btnIOOpen6.Text = btnIOOpen7.Text = btnIOOpen8.Text = temp[index++];
                //关
                btnIOClose1.Text = btnIOClose2.Text = btnIOClose3.Text = btnIOClose4.Text = btnIOClose5.Text =
                    btnIOClose6.Text = btnIOClose7.Text = btnIOClose8.Text = temp[index++];
                //IO类型
                cmbIOType1.Items.Clear();
                // Clearing before adding keeps repeated calls from stacking duplicate entries. The
                // type lists are rebuilt from entries 14 to 17.
                cmbIOType2.Items.Clear();
                cmbIOType3.Items.Clear();
                cmbIOType4.Items.Clear();
                cmbIOType5.Items.Clear();
                cmbIOType6.Items.Clear();
                cmbIOType7.Items.Clear();
                cmbIOType8.Items.Clear();
                // Each pass adds the same string to all eight boxes and advances index only on the
                // eighth Add, so one pass uses one entry. For example, the first pass adds entry
                // 14, the 00 entry, to every box as item 0, so item position matches the binary
                // prefix.
                for (int i = 0; i < 4; i++)
                {
                    cmbIOType1.Items.Add(temp[index]);
                    cmbIOType2.Items.Add(temp[index]);
                    cmbIOType3.Items.Add(temp[index]);
                    cmbIOType4.Items.Add(temp[index]);
                    cmbIOType5.Items.Add(temp[index]);
                    cmbIOType6.Items.Add(temp[index]);
                    cmbIOType7.Items.Add(temp[index]);
                    cmbIOType8.Items.Add(temp[index++]);
                }
                // Clearing the items leaves a box with no selection (SelectedIndex -1), so after a
                // rebuild each box lands on item 0 instead of showing nothing. A previously chosen
                // item is not restored here.
                if (cmbIOType1.SelectedIndex < 0) cmbIOType1.SelectedIndex = 0;
                if (cmbIOType2.SelectedIndex < 0) cmbIOType2.SelectedIndex = 0;
                if (cmbIOType3.SelectedIndex < 0) cmbIOType3.SelectedIndex = 0;
                if (cmbIOType4.SelectedIndex < 0) cmbIOType4.SelectedIndex = 0;
                if (cmbIOType5.SelectedIndex < 0) cmbIOType5.SelectedIndex = 0;
                if (cmbIOType6.SelectedIndex < 0) cmbIOType6.SelectedIndex = 0;
                if (cmbIOType7.SelectedIndex < 0) cmbIOType7.SelectedIndex = 0;
                if (cmbIOType8.SelectedIndex < 0) cmbIOType8.SelectedIndex = 0;
                //IO状态(输入)
                cmbIOInStatus1.Items.Clear();
                cmbIOInStatus2.Items.Clear();
                cmbIOInStatus3.Items.Clear();
                cmbIOInStatus4.Items.Clear();
                cmbIOInStatus5.Items.Clear();
                cmbIOInStatus6.Items.Clear();
                cmbIOInStatus7.Items.Clear();
                cmbIOInStatus8.Items.Clear();
                // Eight input status entries, 18 to 25, with prefixes 000 to 111, so item
                // positions 0 to 7 run in step with the prefix.
                for (int i = 0; i < 8; i++)
                {
                    cmbIOInStatus1.Items.Add(temp[index]);
                    cmbIOInStatus2.Items.Add(temp[index]);
                    cmbIOInStatus3.Items.Add(temp[index]);
                    cmbIOInStatus4.Items.Add(temp[index]);
                    cmbIOInStatus5.Items.Add(temp[index]);
                    cmbIOInStatus6.Items.Add(temp[index]);
                    cmbIOInStatus7.Items.Add(temp[index]);
                    cmbIOInStatus8.Items.Add(temp[index++]);
                }
                // Same fallback to item 0 as for the type boxes, for the same reason.
                if (cmbIOInStatus1.SelectedIndex < 0) cmbIOInStatus1.SelectedIndex = 0;
                if (cmbIOInStatus2.SelectedIndex < 0) cmbIOInStatus2.SelectedIndex = 0;
                if (cmbIOInStatus3.SelectedIndex < 0) cmbIOInStatus3.SelectedIndex = 0;
                if (cmbIOInStatus4.SelectedIndex < 0) cmbIOInStatus4.SelectedIndex = 0;
                if (cmbIOInStatus5.SelectedIndex < 0) cmbIOInStatus5.SelectedIndex = 0;
                if (cmbIOInStatus6.SelectedIndex < 0) cmbIOInStatus6.SelectedIndex = 0;
                if (cmbIOInStatus7.SelectedIndex < 0) cmbIOInStatus7.SelectedIndex = 0;
                if (cmbIOInStatus8.SelectedIndex < 0) cmbIOInStatus8.SelectedIndex = 0;
                //IO状态(输出)
                cmbIOOutStatus1.Items.Clear();
                cmbIOOutStatus2.Items.Clear();
                cmbIOOutStatus3.Items.Clear();
                cmbIOOutStatus4.Items.Clear();
                cmbIOOutStatus5.Items.Clear();
                cmbIOOutStatus6.Items.Clear();
                cmbIOOutStatus7.Items.Clear();
                cmbIOOutStatus8.Items.Clear();
                // Only six output status entries, 26 to 31, with prefixes 000 to 101, giving item
                // positions 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    cmbIOOutStatus1.Items.Add(temp[index]);
                    cmbIOOutStatus2.Items.Add(temp[index]);
                    cmbIOOutStatus3.Items.Add(temp[index]);
                    cmbIOOutStatus4.Items.Add(temp[index]);
                    cmbIOOutStatus5.Items.Add(temp[index]);
                    cmbIOOutStatus6.Items.Add(temp[index]);
                    cmbIOOutStatus7.Items.Add(temp[index]);
                    cmbIOOutStatus8.Items.Add(temp[index++]);
                }
                if (cmbIOOutStatus1.SelectedIndex < 0) cmbIOOutStatus1.SelectedIndex = 0;
                if (cmbIOOutStatus2.SelectedIndex < 0) cmbIOOutStatus2.SelectedIndex = 0;
                if (cmbIOOutStatus3.SelectedIndex < 0) cmbIOOutStatus3.SelectedIndex = 0;
                if (cmbIOOutStatus4.SelectedIndex < 0) cmbIOOutStatus4.SelectedIndex = 0;
                if (cmbIOOutStatus5.SelectedIndex < 0) cmbIOOutStatus5.SelectedIndex = 0;
                if (cmbIOOutStatus6.SelectedIndex < 0) cmbIOOutStatus6.SelectedIndex = 0;
                if (cmbIOOutStatus7.SelectedIndex < 0) cmbIOOutStatus7.SelectedIndex = 0;
                if (cmbIOOutStatus8.SelectedIndex < 0) cmbIOOutStatus8.SelectedIndex = 0;
                //IO扩展(输入)
                cmbIOInExtend1.Items.Clear();
                cmbIOInExtend2.Items.Clear();
                cmbIOInExtend3.Items.Clear();
                cmbIOInExtend4.Items.Clear();
                cmbIOInExtend5.Items.Clear();
                cmbIOInExtend6.Items.Clear();
                cmbIOInExtend7.Items.Clear();
                cmbIOInExtend8.Items.Clear();
                // Four input extend entries, 32 to 35, with prefixes 000 to 011.
                for (int i = 0; i < 4; i++)
                {
                    cmbIOInExtend1.Items.Add(temp[index]);
                    cmbIOInExtend2.Items.Add(temp[index]);
                    cmbIOInExtend3.Items.Add(temp[index]);
                    cmbIOInExtend4.Items.Add(temp[index]);
                    cmbIOInExtend5.Items.Add(temp[index]);
                    cmbIOInExtend6.Items.Add(temp[index]);
                    cmbIOInExtend7.Items.Add(temp[index]);
                    cmbIOInExtend8.Items.Add(temp[index++]);
                }
                if (cmbIOInExtend1.SelectedIndex < 0) cmbIOInExtend1.SelectedIndex = 0;
                if (cmbIOInExtend2.SelectedIndex < 0) cmbIOInExtend2.SelectedIndex = 0;
                if (cmbIOInExtend3.SelectedIndex < 0) cmbIOInExtend3.SelectedIndex = 0;
                if (cmbIOInExtend4.SelectedIndex < 0) cmbIOInExtend4.SelectedIndex = 0;
                if (cmbIOInExtend5.SelectedIndex < 0) cmbIOInExtend5.SelectedIndex = 0;
                if (cmbIOInExtend6.SelectedIndex < 0) cmbIOInExtend6.SelectedIndex = 0;
                if (cmbIOInExtend7.SelectedIndex < 0) cmbIOInExtend7.SelectedIndex = 0;
                if (cmbIOInExtend8.SelectedIndex < 0) cmbIOInExtend8.SelectedIndex = 0;
                //IO扩展(输出)
                cmbIOOutExtend1.Items.Clear();
                cmbIOOutExtend2.Items.Clear();
                cmbIOOutExtend3.Items.Clear();
                cmbIOOutExtend4.Items.Clear();
                cmbIOOutExtend5.Items.Clear();
                cmbIOOutExtend6.Items.Clear();
                cmbIOOutExtend7.Items.Clear();
                cmbIOOutExtend8.Items.Clear();
                // Four output extend entries, 36 to 39. After this loop index is 40.
                for (int i = 0; i < 4; i++)
                {
                    cmbIOOutExtend1.Items.Add(temp[index]);
                    cmbIOOutExtend2.Items.Add(temp[index]);
                    cmbIOOutExtend3.Items.Add(temp[index]);
                    cmbIOOutExtend4.Items.Add(temp[index]);
                    cmbIOOutExtend5.Items.Add(temp[index]);
                    cmbIOOutExtend6.Items.Add(temp[index]);
                    cmbIOOutExtend7.Items.Add(temp[index]);
                    cmbIOOutExtend8.Items.Add(temp[index++]);
                }
                if (cmbIOOutExtend1.SelectedIndex < 0) cmbIOOutExtend1.SelectedIndex = 0;
                if (cmbIOOutExtend2.SelectedIndex < 0) cmbIOOutExtend2.SelectedIndex = 0;
                if (cmbIOOutExtend3.SelectedIndex < 0) cmbIOOutExtend3.SelectedIndex = 0;
                if (cmbIOOutExtend4.SelectedIndex < 0) cmbIOOutExtend4.SelectedIndex = 0;
                if (cmbIOOutExtend5.SelectedIndex < 0) cmbIOOutExtend5.SelectedIndex = 0;
                if (cmbIOOutExtend6.SelectedIndex < 0) cmbIOOutExtend6.SelectedIndex = 0;
                if (cmbIOOutExtend7.SelectedIndex < 0) cmbIOOutExtend7.SelectedIndex = 0;
                if (cmbIOOutExtend8.SelectedIndex < 0) cmbIOOutExtend8.SelectedIndex = 0;

                //Push
                chkIOPush1.Text = temp[index];
                // All eight push check boxes share entry 40, and index advances only on the last
                // assignment.
                chkIOPush2.Text = temp[index];
                chkIOPush3.Text = temp[index];
                chkIOPush4.Text = temp[index];
                chkIOPush5.Text = temp[index];
                chkIOPush6.Text = temp[index];
                chkIOPush7.Text = temp[index];
                chkIOPush8.Text = temp[index++];
                //Right
                chkIORight1.Text = temp[index];
                // Entry 41 is the last read. Index ends at 42, the full length of each default
                // array.
                chkIORight2.Text = temp[index];
                chkIORight3.Text = temp[index];
                chkIORight4.Text = temp[index];
                chkIORight5.Text = temp[index];
                chkIORight6.Text = temp[index];
                chkIORight7.Text = temp[index];
                chkIORight8.Text = temp[index++];

            }
            catch { }
        }

        /// <summary>
        /// Runs the base class load handling only; this override adds nothing GPIO-specific on
        /// load.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

        }
    }
}
