using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using Valsanex.AuxiliaryClass;

namespace Valsanex.Demo.Page {
    /// <summary>
    /// 标签定义写
    /// </summary>
    public class UcTagDefWrite : BaseControl {
        /// <summary>
        /// TAB页
        /// </summary>
        private TabControl tabInformation;
        /// <summary>
        /// 锁操作TAB
        /// </summary>
        private TabPage tabLock;
        /// <summary>
        /// 销毁操作TAB
        /// </summary>
        private TabPage tabKill;
        /// <summary>
        /// 读写操作TAB
        /// </summary>
        private TabPage tabRW;
        /// <summary>
        /// 销毁操作Panel
        /// </summary>
        private Panel pnlKill;
        /// <summary>
        /// 销毁密码文本
        /// </summary>
        private FormatTextBox ftxtKillPwd;
        /// <summary>
        /// 销毁按钮
        /// </summary>
        private Button btnKill;
        /// <summary>
        /// 读写操作Panel
        /// </summary>
        private Panel pnlRW;
        /// <summary>
        /// 读取按钮
        /// </summary>
        private Button btnRead;
        /// <summary>
        /// 数据标签
        /// </summary>
        private Label lblData;
        /// <summary>
        /// 起始地址标签
        /// </summary>
        private Label lblStart;
        /// <summary>
        /// 标签内存标签
        /// </summary>
        private Label lblMem;
        /// <summary>
        /// 标签区下拉框
        /// </summary>
        private ComboBox cmbMem;
        /// <summary>
        /// 长度标签
        /// </summary>
        private Label lblLength;
        /// <summary>
        /// 起始地址文本
        /// </summary>
        private TextBox txtStart;
        /// <summary>
        /// 长度文本
        /// </summary>
        private TextBox txtLength;
        /// <summary>
        /// 写按钮
        /// </summary>
        private Button btnWrite;
        /// <summary>
        /// 销毁密码标签
        /// </summary>
        private Label lblKillPwd;
        /// <summary>
        /// 标签选择Panel
        /// </summary>
        private Panel pnlSelectItemTop;
        /// <summary>
        /// 单次读取按钮
        /// </summary>
        private Button btnScanTag;
        /// <summary>
        /// 选中项文本
        /// </summary>
        private TextBox txtSelectedItem;
        /// <summary>
        /// 数据文本
        /// </summary>
        private TextBox txtData;
        /// <summary>
        /// 锁操作Panel
        /// </summary>
        private Panel pnlLock;
        /// <summary>
        /// 锁操作按钮
        /// </summary>
        private Button btnLock;
        /// <summary>
        /// 锁行为下拉框
        /// </summary>
        private ComboBox cmbLockAction;
        /// <summary>
        /// 锁行为标签
        /// </summary>
        private Label lblLockAction;
        /// <summary>
        /// 锁类型下拉框
        /// </summary>
        private ComboBox cmbLockType;
        /// <summary>
        /// 锁类型标签
        /// </summary>
        private Label lblLockType;
        /// <summary>
        /// 标签选择Panel
        /// </summary>
        private Panel pnlSelectItem;
        /// <summary>
        /// 读写访问密码标签
        /// </summary>
        private Label lblAccessPwdRW;
        /// <summary>
        /// 读写访问密码文本
        /// </summary>
        private FormatTextBox ftxtAccessPwdRW;
        /// <summary>
        /// 锁访问密码标签
        /// </summary>
        private Label lblAccessPwdLock;
        /// <summary>
        /// 锁访问密码文本
        /// </summary>
        private FormatTextBox ftxtAccessPwdLock;
        /// <summary>
        /// 指定目标按钮
        /// </summary>
        private Button btnSelectTarget;
        /// <summary>
        /// 清除目标按钮
        /// </summary>
        private Button btnClearTarget;
        /// <summary>
        /// 查询目标按钮
        /// </summary>
        private Button btnGetTarget;
        /// <summary>
        /// 选中项标签
        /// </summary>
        private Label lblSelectedItem;
        /// <summary>
        /// 数据方式下拉框
        /// </summary>
        private ComboBox cmbData;
        /// <summary>
        /// 读写状态标签
        /// </summary>
        private Label lblRWStatus;
        /// <summary>
        /// 锁状态标签
        /// </summary>
        private Label lblLockStatus;
        /// <summary>
        /// 销毁状态标签
        /// </summary>
        private Label lblKillStatus;
        /// <summary>
        /// 标签内存Panel
        /// </summary>
        private Panel pnlMem;
        /// <summary>
        /// USER单选框
        /// </summary>
        private RadioButton rdbUSER;
        /// <summary>
        /// TID单选框
        /// </summary>
        private RadioButton rdbTID;
        /// <summary>
        /// EPC单选框
        /// </summary>
        private RadioButton rdbEPC;
        /// <summary>
        /// RFU单选框
        /// </summary>
        private RadioButton rdbRFU;
        /// <summary>
        /// TID类型文本
        /// </summary>
        private TextBox txtTidType;
        /// <summary>
        /// TID分析Panel
        /// </summary>
        private Panel pnlTIDParse;
        /// <summary>
        /// TID分析标签
        /// </summary>
        private Label lblTIDParse;
        /// <summary>
        /// 自定义功能TAB
        /// </summary>
        private TabPage tabCustomFun;
        /// <summary>
        /// Led操作Panel
        /// </summary>
        private Panel pnlLed;
        /// <summary>
        /// Led状态标签
        /// </summary>
        private Label lblLedStatus;
        /// <summary>
        /// Led访问密码标签
        /// </summary>
        private Label lblAccessPwdLed;
        /// <summary>
        /// Led按钮
        /// </summary>
        private Button btnLed;
        /// <summary>
        /// Led访问密码文本
        /// </summary>
        private FormatTextBox ftxtAccessPwdLed;
        /// <summary>
        /// 长亮复选框
        /// </summary>
        private CheckBox chkLedAlwaysOn;
        /// <summary>
        /// 块写操作按钮
        /// </summary>
        private Button btnBlockWrite;
        /// <summary>
        /// 块清除操作按钮
        /// </summary>
        private Button btnBlockErase;
        /// <summary>
        /// 锁住U9按键
        /// </summary>
        private Button btnLockU9;
        /// <summary>
        /// U9锁定状态标签
        /// </summary>
        private Label lblLockU9Status;
        /// <summary>
        /// 自动锁定选中标签功能按钮
        /// </summary>
        private Button btnAtuoLock;
        /// <summary>
        /// 自动锁定选中标签功能标志位
        /// </summary>
        private bool blAutoLockFlag = false;
        /// <summary>
        /// 时钟通知
        /// </summary>
        private Timer tmrClock;
        /// <summary>
        /// 选中项功能标识
        /// </summary>
        private bool isSelectItems = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcTagDefWrite() {
            InitializeComponent();
            // Index 1 is "01-EPC". Its SelectedIndexChanged checks rdbEPC, which sets start 2 and
            // length 6.
            this.cmbMem.SelectedIndex = 1;
            this.cmbData.SelectedIndex = 0;
            // Index 2 in cmbLockType is "EPC".
            this.cmbLockType.SelectedIndex = 2;
            this.cmbLockAction.SelectedIndex = 0;
            // Clears the placeholder texts the designer puts on the status labels.
            this.lblRWStatus.Text = this.lblLockStatus.Text = this.lblKillStatus.Text = "";
            // The custom tab stays hidden until PassOnKeys sees the "CUSTOM" key.
            this.tabInformation.TabPages.Remove(this.tabCustomFun);
        }

        public override void ChangeLanguage() {
            String[] englishList =
            { "Read Tags"                , "Single Read Tag"        , "Choice Item:"            , "Access Pwd(Hex)"                   , "READ/WRITE"
            , "LOCK"                     , "KILL"                   , "Target Memory"           , "Start Address(Word Ptr)"           , "Length(Word Count)"
            , "Data"                     , "Read tag menory"        , "Write data to tag"       , "Mask Mem"                          , "Action(pwd/perma)"
            , "Open"                     , "Perma Open"             , "PWD R/W"                 , "Perma NOT R/W"                     , "Lock"
            , "Kill Password(Hex)"       , "Kill / Recom"
            };
            String[] simpleChineseList =
            { "读取标签数"                , "读取标签"                , "选中项:"                 , "访问密码(Hex)"                     , "读写操作"
            , "锁定操作"                  , "销毁操作"                , "标签分区"                 , "起始地址(Word Ptr)"                , "长度(Word Count)"
            , "数据"                     , "读标签数据"              , "写数据到标签"              , "锁定块"                            , "操作类型"
            , "开放"                     , "永久开放"                , "锁定"                     , "永久锁定"                           , "锁定/解锁标签"
            , "销毁密码(Hex)"             , "销毁标签"
            };
            String[] traditionalChineseList =
            { "讀取標籤數"                , "讀取標籤"                , "選中項:"                 , "訪問密碼"                          , "讀/寫操作"
            , "鎖定操作"                  , "銷毀操作"                , "標籤分區"                 , "起始地址(Word Ptr)"               , "長度(Word Count)"
            , "數據"                     , "讀標籤數據"              , "寫數據到標籤"              , "鎖定分區"                          , "操作類型"
            , "開放"                     , "永久開放"                , "鎖定"                     , "永久鎖定"                          , "鎖定/解鎖標籤"
            , "銷毀密碼(Hex)"             , "銷毀標籤"
            };

            String[] titles = IniSettings.LoadLanguage("mm/epcdefwrite/base", englishList, simpleChineseList, traditionalChineseList);
            int selectedIndex = 0;
            int i = 0;
            // Entry 0 of each list is skipped, and the labels take entries 1 to 21 in order.
            // Inserting an entry into a list shifts every later label.
            i++;

            btnScanTag.Text = titles[i++];
            this.lblSelectedItem.Text = titles[i++];
            this.lblAccessPwdRW.Text = this.lblAccessPwdLock.Text = titles[i++];

            this.tabRW.Text = titles[i++];
            this.tabLock.Text = titles[i++];
            this.tabKill.Text = titles[i++];

            this.lblMem.Text = titles[i++];
            this.lblStart.Text = titles[i++];
            this.lblLength.Text = titles[i++];
            this.lblData.Text = titles[i++];
            this.btnRead.Text = titles[i++];
            this.btnWrite.Text = titles[i++];

            this.lblLockType.Text = titles[i++];
            this.lblLockAction.Text = titles[i++];
            // Items.Clear resets SelectedIndex to -1, so the choice is saved before the items are
            // rebuilt and restored after.
            selectedIndex = this.cmbLockAction.SelectedIndex;
            this.cmbLockAction.Items.Clear();
            this.cmbLockAction.Items.Add(titles[i++]);
            this.cmbLockAction.Items.Add(titles[i++]);
            this.cmbLockAction.Items.Add(titles[i++]);
            this.cmbLockAction.Items.Add(titles[i++]);
            this.cmbLockAction.SelectedIndex = selectedIndex;
            this.btnLock.Text = titles[i++];

            this.lblKillPwd.Text = titles[i++];
            this.btnKill.Text = titles[i++];

            tagsGridView1.ChangeLanguage((int)IniSettings.AppsLanguage);
        }

        #region override 重载
        /// <summary>
        /// 关闭控件
        /// </summary>
        public override void Close() {
            // Clears any reader target before the page closes, so the reader is not left holding
            // this page's target.
            this.btnClearTarget_Click(this.btnClearTarget, new EventArgs());
            base.Close();
        }

        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ControlLoad(object sender, EventArgs e) {
            base.ControlLoad(sender, e);
            tagsGridView1.SelectItemClick += new TagsGridView.SelectItemEventHandler(TagsGridView1_SelectItemClick);
        }

        /// <summary>
        /// 标签数据点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TagsGridView1_SelectItemClick(object sender, TagsGridView.SelectItemEventArgs e) {
            TagInfo info = tagsGridView1.GetTagInfo(e.Row);

            if (!this.isSelectItems) {
                String str = info.EPCString;
                // 24 hex characters are 12 bytes, the 6 words the EPC defaults read from word 2.
                // While a target is set, the box keeps the reader's target and grid clicks are
                // ignored.
                this.txtSelectedItem.Text = (str.Length > 24) ? str.Substring(0, 24) : str;
            }
        }

        /// <summary>
        /// 解析响应数据
        /// </summary>
        /// <param name="packet">通讯协议包</param>
        public void ParseRsp(ProtocolPacket packet) {
            switch (packet.Code) {
                case 0x20:                                  //强制响应
                    // Only the low seven bits of Type hold the result. The top bit is masked off
                    // before every comparison.
                    if ((packet.Type & 0x7F) == 0x02
                        || (packet.Type & 0x7F) == 0x05) {      //标签数据
                        TagInfo vt = ADCommand.ADRcp.ParsePacket(packet);
                        // 0xFFFF marks a missing RSSI. Any other value must fit in 0 to 255,
                        // because Convert.ToByte throws OverflowException above that.
                        if (vt.Rssi == 0xFFFF)
                            vt.RssiString = "null";
                        else
                            vt.RssiString = GetRssi(Convert.ToByte(vt.Rssi)) + "dBm";
                        this.TagsDataTableInsertTag(vt);
                    }
                    break;
                // LED commands are also sent with code 0x21, so every response here updates both
                // the read status and the LED status labels.
                case 0x21:                                  //读取标签数据
                    // Type 0 counts as data only when Length is above 3. Type 2 always counts.
                    if (((packet.Type & 0x7F) == 0x00 && packet.Length > 3) || (packet.Type & 0x7F) == 0x02) {      //数据读取成功
                        TagInfo tData = ADCommand.ADRcp.ParsePacket(packet);
                        if (tData.Rssi == 0xFFFF)
                            tData.RssiString = "null";
                        else
                            tData.RssiString = GetRssi(Convert.ToByte(tData.Rssi)) + "dBm";
                        this.TagsDataTableInsertTag(tData);

                        if (this.cmbData.SelectedIndex == 0) {
                            txtData.Text = tData.DataString;
                        } else {
                            txtData.Text = Encoding.GetEncoding("gbk").GetString(tData.DataBytes, 0, tData.DataBytes.Length);
                        }

                        // The TID type is shown only for a read of the TID area (cmbMem index 2)
                        // from word 0 with at least 2 words. The text boxes are read when the
                        // response arrives, not when the command was sent. Convert.ToInt32 throws
                        // FormatException on non-numeric text.
                        if (Convert.ToInt32(this.txtStart.Text) == 0 &&
                            Convert.ToInt32(this.txtLength.Text) >= 2 && this.cmbMem.SelectedIndex == 2) {
                            this.pnlTIDParse.Visible = true;
                            String tidStr = ConvertData.ByteArrayToHexString(tData.DataBytes);
                            this.txtTidType.Text = TagTidMeans.GetTagType(tidStr);
                        } else {
                            this.pnlTIDParse.Visible = false;
                        }
                    }
                    Application.DoEvents();
                    // Success here means type 0 or 2, whether or not any data was shown above.
                    this.lblRWStatus.Text = IniSettings.GetLanguageString("Read", "读操作") + (((packet.Type & 0x7F) == 0x00 || (packet.Type & 0x7F) == 0x02) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    this.lblRWStatus.ForeColor = ((packet.Type & 0x7F) == 0x00 || (packet.Type & 0x7F) == 0x02) ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7F) != 0x00 && (packet.Type & 0x7F) != 0x02) {
                        // On failure, the first payload byte is shown in hex as the error code.
                        this.lblRWStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }

                    this.lblLedStatus.Text = IniSettings.GetLanguageString("LED ON", "点灯") + (((packet.Type & 0x7F) == (byte)0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    this.lblLedStatus.ForeColor = ((packet.Type & 0x7F) == (byte)0x00) ? Color.Green : Color.Red;
                    break;
                case 0x22:                                  //写标签
                case 0x24:                                  //Block写标签
                    Application.DoEvents();
                    this.lblRWStatus.Text = IniSettings.GetLanguageString("Write", "写操作") + (((packet.Type & 0x7F) == 0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    this.lblRWStatus.ForeColor = ((packet.Type & 0x7F) == 0x00) ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7F) != 0x00) {
                        this.lblRWStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    break;
                case 0x26:                                  //锁标签
                    Application.DoEvents();
                    this.lblLockStatus.Text = this.cmbLockType.Text + " " + this.cmbLockAction.Text + IniSettings.GetLanguageString(" Action ", " 操作 ") + (((packet.Type & 0x7F) == 0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    this.lblLockStatus.ForeColor = ((packet.Type & 0x7F) == 0x00) ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7F) != 0x00) {
                        this.lblLockStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    // btnLockU9 also sends code 0x26, so the lock result is copied to its label as
                    // well.
                    this.lblLockU9Status.Text = this.lblLockStatus.Text;
                    this.lblLockU9Status.ForeColor = this.lblLockStatus.ForeColor;
                    break;
                case 0x28:                                  //销毁标签
                    Application.DoEvents();
                    this.lblKillStatus.Text = IniSettings.GetLanguageString("Kill", "销毁操作") + (((packet.Type & 0x7F) == 0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    this.lblKillStatus.ForeColor = ((packet.Type & 0x7F) == 0x00) ? Color.Green : Color.Red;
                    break;
                case 0x2C:                                  //指定作用目标查询
                    if ((packet.Type & 0x7F) == 0x00) {
                        // Device mode "I" reads the first payload byte differently. There, zero
                        // means a target is set; in other modes, 1 or 2 means so.
                        if (ADCommand.CheckDeviceMode("I") == true)
                            this.isSelectItems = (packet.Payload[0] == (byte)0x00); //不选中标签
                        else
                            this.isSelectItems = (packet.Payload[0] > 0) && (packet.Payload[0] < 3);//选中标签
                        if (this.isSelectItems) {                                                       //选中标签
                            // Payload[1] is the target length in bytes, and the target bytes start
                            // at offset 2.
                            this.txtSelectedItem.Text = ConvertData.ByteArrayToHexString(packet.Payload, 2, packet.Payload[1]);
                            // Select and Unselect stay mutually exclusive, and the text box is
                            // locked while a target is held.
                            this.btnSelectTarget.Enabled = false;
                            this.btnClearTarget.Enabled = true;
                            this.txtSelectedItem.ReadOnly = true;
                        } else {
                            this.txtSelectedItem.Text = "";
                            this.btnSelectTarget.Enabled = true;
                            this.btnClearTarget.Enabled = false;
                            this.txtSelectedItem.ReadOnly = false;
                        }
                    }
                    break;
                case 0x2D:                                  //指定作用目标
                    // After a set-target response, a 0x2C query is posted so its reply refreshes
                    // the buttons and the text. BeginInvoke defers it until this handler has
                    // returned on the UI thread.
                    this.BeginInvoke((MethodInvoker)delegate {
                        ADCommand.Command(0x2C, 0x00, null);
                        syncSleepDelay(-1);
                    });
                    break;
            }
        }

        /// <summary>
        /// 按键传递
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the key event padd</param>
        public override void PassOnKeys(object sender, KeyEventArgs e) {
            // The auto-lock button appears once the "AUTOLOCK" key has been seen. Nothing here
            // hides it again.
            if (IniSettings.KeyContains("AUTOLOCK"))
                this.btnAtuoLock.Visible = true;
            if (IniSettings.KeyContains("CUSTOM")) {
                // The Contains check stops the tab from being added twice when the key repeats.
                if (!this.tabInformation.TabPages.Contains(this.tabCustomFun)) {
                    this.tabInformation.TabPages.Add(this.tabCustomFun);
                    this.tabInformation.Refresh();
                }
                this.tabInformation.SelectedTab = this.tabCustomFun;
            }
        }

        /// <summary>
        /// 同步设备参数
        /// </summary>
        public override void syncParameters() {
            // Queries the reader's current target so the Select and Unselect buttons match it.
            ADCommand.Command(0x2C, 0x00, null);
            syncSleepDelay(-1);
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 自动批量PWD密码锁定标签(解锁)操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnAtuoLock_Click(object sender, EventArgs e) {
            // While this flag is set, tmrClock sends a lock with the current combo choices on
            // every tick.
            this.blAutoLockFlag = !this.blAutoLockFlag;
            this.btnAtuoLock.Text = this.blAutoLockFlag ? "Stop" : "Auto Lock";
        }

        /// <summary>
        /// 块清除操作
        /// </summary>
        private void btnBlockErase_Click(object sender, EventArgs e) {
            this.lblRWStatus.Text = "";
            tagsGridView1.Clear();

            // 转换开始和长度
            byte[] password = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart) || !int.TryParse(this.txtLength.Text, out nLength)) {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            byte start = (byte)nStart;
            byte length = (byte)nLength;

            // 设置指令参数
            ByteBuilder byteBuilder = new ByteBuilder();
            byteBuilder.Append(password);
            byteBuilder.Append(mem);
            byteBuilder.Append(start);
            byteBuilder.Append(length);

            ADCommand.Command(0x25, 0x00, byteBuilder.GetByteArray());
            syncSleepDelay(-1);
        }

        /// <summary>
        /// 块写数据操作
        /// </summary>
        private void btnBlockWrite_Click(object sender, EventArgs e) {
            this.lblRWStatus.Text = "";
            if (this.cmbData.SelectedIndex == 0) {
                // Hex format is checked only in HEX mode. Text mode sends whatever was typed.
                if (!RegexBase.IsHex(this.txtData.Text)) {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
            }
            tagsGridView1.Clear();

            // 转换开始和长度
            byte[] password = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart)) {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            int.TryParse(this.txtLength.Text, out nLength);
            byte start = (byte)nStart;
            byte length = (byte)nLength;

            // 转换并自动计算数据和长度
            byte[] data;
            if (this.cmbData.SelectedIndex == 0) {
                data = ConvertData.HexStringToByteArray(this.txtData.Text);
            } else {
                data = Encoding.GetEncoding("gbk").GetBytes(this.txtData.Text.Trim());
            }
            // Length counts 16-bit words, and an odd byte count is rounded down, so 5 bytes give
            // 2.
            length = (byte)(data.Length / 2);
            // txtLength is updated before the password check below, so it changes even when
            // nothing is sent.
            this.txtLength.Text = length.ToString();

            // 设置指令参数
            ByteBuilder byteBuilder = new ByteBuilder();
            // Only a 4-byte password is sent. Anything else returns without a message.
            if (password == null || password.Length != 4) return;
            byteBuilder.Append(password);
            byteBuilder.Append(mem);
            byteBuilder.Append(start);
            byteBuilder.Append(length);
            byteBuilder.Append(data);

            ADCommand.Command(0x24, 0x00, byteBuilder.GetByteArray());
            syncSleepDelay(-1);
        }

        /// <summary>
        /// 清除目标
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnClearTarget_Click(object sender, EventArgs e) {
            // Nothing is sent unless a target is set. Device mode "I" uses a first byte of 0x01,
            // and other modes use 0x00.
            if (this.isSelectItems) {
                ByteBuilder byteBuilder = new ByteBuilder();
                if (ADCommand.CheckDeviceMode("I") == true)
                    byteBuilder.Append((byte)0x01);
                else
                    byteBuilder.Append((byte)0x00);

                byteBuilder.Append((byte)0x00);
                ADCommand.Command(0x2D, 0x00, byteBuilder.GetByteArray());
                syncSleepDelay(-1);
            }
        }

        /// <summary>
        /// 查询目标
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnGetTarget_Click(object sender, EventArgs e) {
            ADCommand.Command(0x2C, 0x00, null);
            syncSleepDelay(-1);
        }

        /// <summary>
        /// 销毁操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnKill_Click(object sender, EventArgs e) {
            this.lblKillStatus.Text = "";
            byte[] killPwd = ConvertData.HexStringToByteArray(this.ftxtKillPwd.Text);
            ByteBuilder byteBuilder = new ByteBuilder();
            byteBuilder.Append(killPwd);
            // One zero byte follows the 4-byte kill password.
            byteBuilder.Append((sbyte)0x00);
            ADCommand.Command(0x28, 0x00, byteBuilder.GetByteArray());
        }

        /// <summary>
        /// 标签led操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLed_Click(object sender, EventArgs e) {
            this.lblLedStatus.Text = "";
            this.tagsGridView1.Clear();
            byte[] ledPwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdLed.Text);
            byte ledParam = 0x07;    //LED led3 led2 led1
            // Always On adds 0x10 to the base mode 0x01, giving 0x11.
            byte ledMode = (byte)(this.chkLedAlwaysOn.Checked ? (0x10 + 0x01) : 0x01);
            byte ledTime = 0x00;
            ByteBuilder byteBuilder = new ByteBuilder();
            byteBuilder.Append(ledPwd);
            byteBuilder.Append(ledParam);
            byteBuilder.Append(ledMode);
            byteBuilder.Append(ledTime);
            // This is sent with the read code 0x21, so its reply is handled in the 0x21 branch of
            // ParseRsp.
            ADCommand.Command(0x21, 0x00, byteBuilder.GetByteArray());
        }

        /// <summary>
        /// 锁标签操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnLock_Click(object sender, EventArgs e) {
            this.lblLockStatus.Text = "";
            byte[] lockData = GetLockData(this.cmbLockType.SelectedIndex, this.cmbLockAction.SelectedIndex);
            byte[] accessPwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdLock.Text);
            ByteBuilder byteBuilder = new ByteBuilder();
            byteBuilder.Append(accessPwd);
            byteBuilder.Append(lockData);
            ADCommand.Command(0x26, 0x00, byteBuilder.GetByteArray());
        }

        /// <summary>
        /// 标签u9锁定操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockU9_Click(object sender, EventArgs e) {
            this.lblLockU9Status.Text = "";
            ByteBuilder byteBuilder = new ByteBuilder();
            // A fixed seven-byte payload is sent instead of one built by GetLockData. The reply
            // comes back as code 0x26.
            byteBuilder.Append(new byte[] { 0x00, 0x00, 0x00, 0x00 });
            byteBuilder.Append(new byte[] { 0xFF, 0xFF, 0xFF });
            ADCommand.Command(0x26, 0x00, byteBuilder.GetByteArray());
        }

        /// <summary>
        /// 标签读取操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnRead_Click(object sender, EventArgs e) {
            this.lblRWStatus.Text = "";
            tagsGridView1.Clear();

            // 转换开始和长度
            byte[] password = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            // The cmbMem index is sent as the memory bank byte, so its items must stay in 00 to 03
            // order.
            byte mem = (byte)this.cmbMem.SelectedIndex;
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart) || !int.TryParse(this.txtLength.Text, out nLength)) {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            byte start = (byte)nStart;
            byte length = (byte)nLength;

            ByteBuilder byteBuilder = new ByteBuilder();
            byteBuilder.Append(password);
            byteBuilder.Append(mem);
            byteBuilder.Append(start);
            byteBuilder.Append(length);
            ADCommand.Command(0x21, 0x00, byteBuilder.GetByteArray());
        }

        /// <summary>
        /// 单次读标签值操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnScanTag_Click(object sender, EventArgs e) {
            // Clears the statuses and the grid so only tags from this read are listed.
            this.lblRWStatus.Text = this.lblLockStatus.Text = this.lblKillStatus.Text = "";
            tagsGridView1.Clear();
            ADCommand.Command(0x20, 0x00, null);
        }

        /// <summary>
        /// 指定选中标签操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnSelectTarget_Click(object sender, EventArgs e) {
            if (!this.isSelectItems) {
                if (this.txtSelectedItem.Text.Length == 0) {
                    MessageBox.Show(IniSettings.GetLanguageString("Please select tag item!", "请先选中标签!"));
                    return;
                }
                byte tmpPoint = 0;
                // Device mode "I" uses pointer byte 0x00 and other modes use 0x02. The same mode
                // split appears in the clear command and in the 0x2C parse.
                if (ADCommand.CheckDeviceMode("I") == true)
                    tmpPoint = 0x00;
                else
                    tmpPoint = 0x02;
                // Two hex characters make one byte, so 24 characters give 12 bytes. An odd
                // character count drops the last half-byte from the length.
                byte tmpLengh = (byte)(this.txtSelectedItem.Text.Length / 2);
                byte[] tmpData = ConvertData.HexStringToByteArray(this.txtSelectedItem.Text);
                ByteBuilder byteBuilder = new ByteBuilder();
                byteBuilder.Append(tmpPoint);
                byteBuilder.Append(tmpLengh);
                byteBuilder.Append(tmpData);
                ADCommand.Command(0x2D, 0x00, byteBuilder.GetByteArray());
            }
        }

        /// <summary>
        /// 标签写操作
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void btnWrite_Click(object sender, EventArgs e) {
            this.lblRWStatus.Text = "";
            byte[] data;
            if (this.cmbData.SelectedIndex == 0) {
                // Spaces are stripped and the result is written back before the hex check.
                this.txtData.Text = this.txtData.Text.Trim().Replace(" ", "");
                if (!RegexBase.IsHex(this.txtData.Text)) {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
                // Hex data must be whole 16-bit words. For example, "1234ABCD" is 8 characters, 4
                // bytes, 2 words.
                if (this.txtData.Text.Replace(" ", "").Length % 4 > 0) {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入4的倍数字符!"));
                    return;
                }
                data = ConvertData.HexStringToByteArray(this.txtData.Text);
            } else {
                // Text is encoded as GBK, where a Chinese character takes 2 bytes. The byte count
                // must be even to fill whole words.
                data = Encoding.GetEncoding("gbk").GetBytes(this.txtData.Text.Trim());
                if (data.Length % 2 > 0) {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入2的倍数字符,中文占2个字符!"));
                    return;
                }
            }
            tagsGridView1.Clear();

            // 转换开始和长度
            byte[] password = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            // The (byte) cast keeps the low 8 bits, so 256 becomes 0 and 300 becomes 44.
            // A start that is no number is refused; the length is taken from the data below.
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart)) {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            int.TryParse(this.txtLength.Text, out nLength);
            byte start = (byte)nStart;
            byte length = (byte)nLength;

            if (data.Length % 2 != 0) {
                MessageBox.Show(IniSettings.GetLanguageString("The data length is error!", "数据长度错误,2的倍或者4的倍数!"));
            } else {
                // 转换并自动计算数据和长度
                length = (byte)(data.Length / 2);
                this.txtLength.Text = length.ToString();

                // 设置指令参数
                ByteBuilder byteBuilder = new ByteBuilder();
                byteBuilder.Append(password);
                byteBuilder.Append(mem);
                byteBuilder.Append(start);
                byteBuilder.Append(length);
                byteBuilder.Append(data);

                ADCommand.Command(0x22, 0x00, byteBuilder.GetByteArray());
            }
        }

        private void cmbData_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void cmbMem_SelectedIndexChanged(object sender, EventArgs e) {
            // The radio buttons sit in a hidden panel and only carry the default start and length
            // for each bank. Their handlers don't test Checked, so they also run when a button is
            // cleared.
            switch (this.cmbMem.SelectedIndex) {
                case 0x00:
                    this.rdbRFU.Checked = true;
                    break;
                case 0x01:
                    this.rdbEPC.Checked = true;
                    break;
                case 0x02:
                    this.rdbTID.Checked = true;
                    break;
                case 0x03:
                    this.rdbUSER.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 获取锁操作的数据
        /// </summary>
        /// <param name="type">the type</param>
        /// <param name="action">the action</param>
        /// <returns>the byte array</returns>
        private byte[] GetLockData(int type, int action) {
            // Builds the three-byte lock payload from the cmbLockType and cmbLockAction indexes,
            // so reordering either combo's items changes which bits are sent. For one area, the
            // action value sits at bit type*2 and its mask at bit type*2+10. For example, type 2
            // with action 2 gives 2<<4 = 0x0020 plus 0x02<<14 = 0x8000, so 0x008020, sent as the
            // bytes 00 80 20.
            byte[] val;
            int maskMoveBit = type * 2;
            int actionBit = action << maskMoveBit;
            // Index 5 is the last cmbLockType item. It applies the same action to areas 0, 2, 3
            // and 4 in one payload.
            if (type != 5) {
                int actionMask = 0;
                switch (action) {
                    case 0:
                    case 2:
                        // Actions 0 and 2 share mask 0x02, actions 1 and 3 use 0x03. Any other
                        // index leaves the mask at zero.
                        actionMask = 0x02;
                        break;
                    case 1:
                        actionMask = 0x03;
                        break;
                    case 3:
                        actionMask = 0x03;
                        break;
                }
                actionBit += actionMask << (maskMoveBit + 10);
            } else {
                actionBit = 0;
                for (int i = 0; i < 5; i++) {
                    // Index 1, the second cmbLockType item, is left out of the all-area payload.
                    if (i == 1)
                        continue;
                    maskMoveBit = i * 2;
                    int tmpActionBit = action << maskMoveBit;
                    int actionMask = 0;
                    switch (action) {
                        case 0:
                        case 2:
                            actionMask = 0x02;
                            break;
                        case 1:
                            actionMask = 0x03;
                            break;
                        case 3:
                            actionMask = 0x03;
                            break;
                    }
                    tmpActionBit += actionMask << (maskMoveBit + 10);
                    // Each area uses its own bit pairs, so adding them gives the same result as
                    // OR-ing them.
                    actionBit += tmpActionBit;
                }
            }
            // The payload is big-endian over 24 bits. The highest mask pair, type 4 at bits 18 and
            // 19, lands in val[0].
            val = new byte[3];
            val[0] = (byte)(actionBit >> 0x10);
            val[1] = (byte)(actionBit >> 8);
            val[2] = (byte)actionBit;
            return val;
        }

        /// <summary>
        /// 获取信号强度
        /// </summary>
        /// <param name="rssi">the rssi</param>
        /// <returns>the rssi string</returns>
        private string GetRssi(byte rssi) {
            // The byte is read as a signed value, then 20 is added and 3 is taken away. For
            // example, 0xB0 is -80 as an sbyte, giving -80 + 20 - 3 = -63.
            int val = (sbyte)rssi;
            val -= Convert.ToInt32("-20", 10);
            val -= Convert.ToInt32("3", 10);
            return val.ToString();
        }

        /// <summary>
        /// EPC选择事件
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void rdbEPC_CheckedChanged(object sender, EventArgs e) {
            // The EPC defaults read 6 words (12 bytes) starting at word 2.
            this.txtStart.Text = "2";
            this.txtLength.Text = "6";
        }

        /// <summary>
        /// RFU选择事件
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void rdbRFU_CheckedChanged(object sender, EventArgs e) {
            this.txtStart.Text = "0";
            this.txtLength.Text = "4";
        }

        /// <summary>
        /// TID选择事件
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void rdbTID_CheckedChanged(object sender, EventArgs e) {
            this.txtStart.Text = "0";
            this.txtLength.Text = "6";
        }

        /// <summary>
        /// USER选择事件
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void rdbUSER_CheckedChanged(object sender, EventArgs e) {
            this.txtStart.Text = "0";
            this.txtLength.Text = "8";
        }

        /// <summary>
        /// 标签改变事件
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void tabInformation_SelectedIndexChanged(object sender, EventArgs e) {
            this.lblRWStatus.Text = this.lblLockStatus.Text = this.lblKillStatus.Text = "";
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// 操作LIST控件插入标签
        /// </summary>
        /// <param name="cp">the tag info</param>
        private void TagsDataTableInsertTag(TagInfo cp) {
            // When called from another thread, Invoke runs the insert on the UI thread and blocks
            // the caller until it finishes.
            if (this.InvokeRequired) {
                TagsTableInsertTagUnsafe dg = new TagsTableInsertTagUnsafe(TagsDataTableInsertTag);
                this.Invoke(dg, new object[] { cp });
            } else {
                if (tagsGridView1.TagsTableInsert(cp)) {
                    // 成功写入
                }
            }
        }

        /// <summary>
        /// 时钟通知
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void tmrClock_Tick(object sender, EventArgs e) {
            // tmrClock runs every 200 ms from load, so auto lock sends about five lock commands
            // per second.
            if (this.blAutoLockFlag) {
                this.btnLock_Click(this.btnLock, e);
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// 标签数据盒
        /// </summary>
        private TagsGridView tagsGridView1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabInformation = new System.Windows.Forms.TabControl();
            this.tabRW = new System.Windows.Forms.TabPage();
            this.pnlRW = new System.Windows.Forms.Panel();
            this.cmbMem = new System.Windows.Forms.ComboBox();
            this.btnBlockErase = new System.Windows.Forms.Button();
            this.btnBlockWrite = new System.Windows.Forms.Button();
            this.pnlTIDParse = new System.Windows.Forms.Panel();
            this.lblTIDParse = new System.Windows.Forms.Label();
            this.txtTidType = new System.Windows.Forms.TextBox();
            this.pnlMem = new System.Windows.Forms.Panel();
            this.rdbUSER = new System.Windows.Forms.RadioButton();
            this.rdbTID = new System.Windows.Forms.RadioButton();
            this.rdbEPC = new System.Windows.Forms.RadioButton();
            this.rdbRFU = new System.Windows.Forms.RadioButton();
            this.lblRWStatus = new System.Windows.Forms.Label();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.lblAccessPwdRW = new System.Windows.Forms.Label();
            this.ftxtAccessPwdRW = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblMem = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabLock = new System.Windows.Forms.TabPage();
            this.pnlLock = new System.Windows.Forms.Panel();
            this.btnAtuoLock = new System.Windows.Forms.Button();
            this.lblLockStatus = new System.Windows.Forms.Label();
            this.lblAccessPwdLock = new System.Windows.Forms.Label();
            this.ftxtAccessPwdLock = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnLock = new System.Windows.Forms.Button();
            this.cmbLockAction = new System.Windows.Forms.ComboBox();
            this.lblLockAction = new System.Windows.Forms.Label();
            this.cmbLockType = new System.Windows.Forms.ComboBox();
            this.lblLockType = new System.Windows.Forms.Label();
            this.tabKill = new System.Windows.Forms.TabPage();
            this.pnlKill = new System.Windows.Forms.Panel();
            this.lblKillStatus = new System.Windows.Forms.Label();
            this.lblKillPwd = new System.Windows.Forms.Label();
            this.btnKill = new System.Windows.Forms.Button();
            this.ftxtKillPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.tabCustomFun = new System.Windows.Forms.TabPage();
            this.pnlLed = new System.Windows.Forms.Panel();
            this.btnLockU9 = new System.Windows.Forms.Button();
            this.lblLockU9Status = new System.Windows.Forms.Label();
            this.chkLedAlwaysOn = new System.Windows.Forms.CheckBox();
            this.lblLedStatus = new System.Windows.Forms.Label();
            this.lblAccessPwdLed = new System.Windows.Forms.Label();
            this.btnLed = new System.Windows.Forms.Button();
            this.ftxtAccessPwdLed = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlSelectItemTop = new System.Windows.Forms.Panel();
            this.lblSelectedItem = new System.Windows.Forms.Label();
            this.pnlSelectItem = new System.Windows.Forms.Panel();
            this.txtSelectedItem = new System.Windows.Forms.TextBox();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.btnScanTag = new System.Windows.Forms.Button();
            this.btnClearTarget = new System.Windows.Forms.Button();
            this.btnGetTarget = new System.Windows.Forms.Button();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tagsGridView1 = new SOLRINIX.Device.Reader.TagsGridView();
            this.tabInformation.SuspendLayout();
            this.tabRW.SuspendLayout();
            this.pnlRW.SuspendLayout();
            this.pnlTIDParse.SuspendLayout();
            this.pnlMem.SuspendLayout();
            this.tabLock.SuspendLayout();
            this.pnlLock.SuspendLayout();
            this.tabKill.SuspendLayout();
            this.pnlKill.SuspendLayout();
            this.tabCustomFun.SuspendLayout();
            this.pnlLed.SuspendLayout();
            this.pnlSelectItemTop.SuspendLayout();
            this.pnlSelectItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.tabRW);
            this.tabInformation.Controls.Add(this.tabLock);
            this.tabInformation.Controls.Add(this.tabKill);
            this.tabInformation.Controls.Add(this.tabCustomFun);
            this.tabInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabInformation.ItemSize = new System.Drawing.Size(120, 20);
            this.tabInformation.Location = new System.Drawing.Point(0, 300);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.SelectedIndex = 0;
            this.tabInformation.Size = new System.Drawing.Size(820, 180);
            this.tabInformation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabInformation.TabIndex = 2;
            this.tabInformation.SelectedIndexChanged += new System.EventHandler(this.tabInformation_SelectedIndexChanged);
            // 
            // tabRW
            // 
            this.tabRW.Controls.Add(this.pnlRW);
            this.tabRW.Location = new System.Drawing.Point(4, 24);
            this.tabRW.Name = "tabRW";
            this.tabRW.Padding = new System.Windows.Forms.Padding(3);
            this.tabRW.Size = new System.Drawing.Size(812, 152);
            this.tabRW.TabIndex = 4;
            this.tabRW.Text = "READ/WRITE";
            this.tabRW.UseVisualStyleBackColor = true;
            // 
            // pnlRW
            // 
            this.pnlRW.Controls.Add(this.cmbMem);
            this.pnlRW.Controls.Add(this.btnBlockErase);
            this.pnlRW.Controls.Add(this.btnBlockWrite);
            this.pnlRW.Controls.Add(this.pnlTIDParse);
            this.pnlRW.Controls.Add(this.pnlMem);
            this.pnlRW.Controls.Add(this.lblRWStatus);
            this.pnlRW.Controls.Add(this.cmbData);
            this.pnlRW.Controls.Add(this.lblAccessPwdRW);
            this.pnlRW.Controls.Add(this.ftxtAccessPwdRW);
            this.pnlRW.Controls.Add(this.txtData);
            this.pnlRW.Controls.Add(this.btnWrite);
            this.pnlRW.Controls.Add(this.lblLength);
            this.pnlRW.Controls.Add(this.txtStart);
            this.pnlRW.Controls.Add(this.txtLength);
            this.pnlRW.Controls.Add(this.lblData);
            this.pnlRW.Controls.Add(this.lblStart);
            this.pnlRW.Controls.Add(this.lblMem);
            this.pnlRW.Controls.Add(this.btnRead);
            this.pnlRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRW.Location = new System.Drawing.Point(3, 3);
            this.pnlRW.Name = "pnlRW";
            this.pnlRW.Size = new System.Drawing.Size(806, 146);
            this.pnlRW.TabIndex = 0;
            // 
            // cmbMem
            // 
            this.cmbMem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMem.FormattingEnabled = true;
            this.cmbMem.Items.AddRange(new object[] {
            "00-RFU",
            "01-EPC",
            "02-TID",
            "03-USER"});
            this.cmbMem.Location = new System.Drawing.Point(450, 7);
            this.cmbMem.Name = "cmbMem";
            this.cmbMem.Size = new System.Drawing.Size(96, 25);
            this.cmbMem.TabIndex = 1;
            this.cmbMem.TabStop = false;
            this.cmbMem.SelectedIndexChanged += new System.EventHandler(this.cmbMem_SelectedIndexChanged);
            // 
            // btnBlockErase
            // 
            this.btnBlockErase.Location = new System.Drawing.Point(723, 35);
            this.btnBlockErase.Name = "btnBlockErase";
            this.btnBlockErase.Size = new System.Drawing.Size(80, 30);
            this.btnBlockErase.TabIndex = 21;
            this.btnBlockErase.TabStop = false;
            this.btnBlockErase.Text = "BlockErase";
            this.btnBlockErase.UseVisualStyleBackColor = true;
            this.btnBlockErase.Visible = false;
            this.btnBlockErase.Click += new System.EventHandler(this.btnBlockErase_Click);
            // 
            // btnBlockWrite
            // 
            this.btnBlockWrite.Location = new System.Drawing.Point(723, 65);
            this.btnBlockWrite.Name = "btnBlockWrite";
            this.btnBlockWrite.Size = new System.Drawing.Size(80, 30);
            this.btnBlockWrite.TabIndex = 20;
            this.btnBlockWrite.TabStop = false;
            this.btnBlockWrite.Text = "BlockWrite";
            this.btnBlockWrite.UseVisualStyleBackColor = true;
            this.btnBlockWrite.Visible = false;
            this.btnBlockWrite.Click += new System.EventHandler(this.btnBlockWrite_Click);
            // 
            // pnlTIDParse
            // 
            this.pnlTIDParse.Controls.Add(this.lblTIDParse);
            this.pnlTIDParse.Controls.Add(this.txtTidType);
            this.pnlTIDParse.Location = new System.Drawing.Point(170, 99);
            this.pnlTIDParse.Name = "pnlTIDParse";
            this.pnlTIDParse.Size = new System.Drawing.Size(376, 30);
            this.pnlTIDParse.TabIndex = 19;
            this.pnlTIDParse.Visible = false;
            // 
            // lblTIDParse
            // 
            this.lblTIDParse.AutoSize = true;
            this.lblTIDParse.Location = new System.Drawing.Point(3, 7);
            this.lblTIDParse.Name = "lblTIDParse";
            this.lblTIDParse.Size = new System.Drawing.Size(67, 17);
            this.lblTIDParse.TabIndex = 19;
            this.lblTIDParse.Text = "TID Parse:";
            // 
            // txtTidType
            // 
            this.txtTidType.Location = new System.Drawing.Point(125, 4);
            this.txtTidType.Name = "txtTidType";
            this.txtTidType.ReadOnly = true;
            this.txtTidType.Size = new System.Drawing.Size(251, 23);
            this.txtTidType.TabIndex = 17;
            this.txtTidType.TabStop = false;
            this.txtTidType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlMem
            // 
            this.pnlMem.Controls.Add(this.rdbUSER);
            this.pnlMem.Controls.Add(this.rdbTID);
            this.pnlMem.Controls.Add(this.rdbEPC);
            this.pnlMem.Controls.Add(this.rdbRFU);
            this.pnlMem.Location = new System.Drawing.Point(552, 4);
            this.pnlMem.Name = "pnlMem";
            this.pnlMem.Size = new System.Drawing.Size(251, 28);
            this.pnlMem.TabIndex = 16;
            this.pnlMem.Visible = false;
            // 
            // rdbUSER
            // 
            this.rdbUSER.AutoSize = true;
            this.rdbUSER.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbUSER.Location = new System.Drawing.Point(180, 0);
            this.rdbUSER.Name = "rdbUSER";
            this.rdbUSER.Size = new System.Drawing.Size(69, 28);
            this.rdbUSER.TabIndex = 3;
            this.rdbUSER.TabStop = true;
            this.rdbUSER.Text = "USER区";
            this.rdbUSER.UseVisualStyleBackColor = true;
            this.rdbUSER.CheckedChanged += new System.EventHandler(this.rdbUSER_CheckedChanged);
            // 
            // rdbTID
            // 
            this.rdbTID.AutoSize = true;
            this.rdbTID.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbTID.Location = new System.Drawing.Point(122, 0);
            this.rdbTID.Name = "rdbTID";
            this.rdbTID.Size = new System.Drawing.Size(58, 28);
            this.rdbTID.TabIndex = 2;
            this.rdbTID.TabStop = true;
            this.rdbTID.Text = "TID区";
            this.rdbTID.UseVisualStyleBackColor = true;
            this.rdbTID.CheckedChanged += new System.EventHandler(this.rdbTID_CheckedChanged);
            // 
            // rdbEPC
            // 
            this.rdbEPC.AutoSize = true;
            this.rdbEPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbEPC.Location = new System.Drawing.Point(62, 0);
            this.rdbEPC.Name = "rdbEPC";
            this.rdbEPC.Size = new System.Drawing.Size(60, 28);
            this.rdbEPC.TabIndex = 1;
            this.rdbEPC.TabStop = true;
            this.rdbEPC.Text = "EPC区";
            this.rdbEPC.UseVisualStyleBackColor = true;
            this.rdbEPC.CheckedChanged += new System.EventHandler(this.rdbEPC_CheckedChanged);
            // 
            // rdbRFU
            // 
            this.rdbRFU.AutoSize = true;
            this.rdbRFU.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbRFU.Location = new System.Drawing.Point(0, 0);
            this.rdbRFU.Name = "rdbRFU";
            this.rdbRFU.Size = new System.Drawing.Size(62, 28);
            this.rdbRFU.TabIndex = 0;
            this.rdbRFU.TabStop = true;
            this.rdbRFU.Text = "密码区";
            this.rdbRFU.UseVisualStyleBackColor = true;
            this.rdbRFU.CheckedChanged += new System.EventHandler(this.rdbRFU_CheckedChanged);
            // 
            // lblRWStatus
            // 
            this.lblRWStatus.AutoSize = true;
            this.lblRWStatus.Location = new System.Drawing.Point(597, 106);
            this.lblRWStatus.Name = "lblRWStatus";
            this.lblRWStatus.Size = new System.Drawing.Size(94, 17);
            this.lblRWStatus.TabIndex = 15;
            this.lblRWStatus.Text = "Read Succeed!";
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "HEX",
            "ASCII"});
            this.cmbData.Location = new System.Drawing.Point(170, 68);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(96, 25);
            this.cmbData.TabIndex = 14;
            this.cmbData.TabStop = false;
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // lblAccessPwdRW
            // 
            this.lblAccessPwdRW.AutoSize = true;
            this.lblAccessPwdRW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessPwdRW.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdRW.Name = "lblAccessPwdRW";
            this.lblAccessPwdRW.Size = new System.Drawing.Size(141, 15);
            this.lblAccessPwdRW.TabIndex = 9;
            this.lblAccessPwdRW.Text = "Access Password (HEX)";
            this.lblAccessPwdRW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftxtAccessPwdRW
            // 
            this.ftxtAccessPwdRW.ErrorInvalid = false;
            this.ftxtAccessPwdRW.InputChar = '0';
            this.ftxtAccessPwdRW.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdRW.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdRW.MaxLength = 8;
            this.ftxtAccessPwdRW.Name = "ftxtAccessPwdRW";
            this.ftxtAccessPwdRW.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwdRW.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hex;
            this.ftxtAccessPwdRW.TabIndex = 0;
            this.ftxtAccessPwdRW.TabStop = false;
            this.ftxtAccessPwdRW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Arial", 10F);
            this.txtData.Location = new System.Drawing.Point(295, 69);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(251, 23);
            this.txtData.TabIndex = 4;
            this.txtData.TabStop = false;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(597, 65);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(120, 30);
            this.btnWrite.TabIndex = 7;
            this.btnWrite.TabStop = false;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(292, 42);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(130, 17);
            this.lblLength.TabIndex = 12;
            this.lblLength.Text = "Length (Word Count)";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(170, 39);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(96, 23);
            this.txtStart.TabIndex = 2;
            this.txtStart.TabStop = false;
            this.txtStart.Text = "2";
            this.txtStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(450, 39);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(96, 23);
            this.txtLength.TabIndex = 3;
            this.txtLength.TabStop = false;
            this.txtLength.Text = "6";
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 72);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(35, 17);
            this.lblData.TabIndex = 13;
            this.lblData.Text = "Data";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 42);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(152, 17);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "Start Address (Word Ptr)";
            // 
            // lblMem
            // 
            this.lblMem.AutoSize = true;
            this.lblMem.Location = new System.Drawing.Point(292, 11);
            this.lblMem.Name = "lblMem";
            this.lblMem.Size = new System.Drawing.Size(99, 17);
            this.lblMem.TabIndex = 10;
            this.lblMem.Text = "Target Memory";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(597, 35);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(120, 30);
            this.btnRead.TabIndex = 6;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabLock
            // 
            this.tabLock.Controls.Add(this.pnlLock);
            this.tabLock.Location = new System.Drawing.Point(4, 24);
            this.tabLock.Name = "tabLock";
            this.tabLock.Padding = new System.Windows.Forms.Padding(3);
            this.tabLock.Size = new System.Drawing.Size(812, 152);
            this.tabLock.TabIndex = 2;
            this.tabLock.Text = "LOCK";
            this.tabLock.UseVisualStyleBackColor = true;
            // 
            // pnlLock
            // 
            this.pnlLock.AutoSize = true;
            this.pnlLock.Controls.Add(this.btnAtuoLock);
            this.pnlLock.Controls.Add(this.lblLockStatus);
            this.pnlLock.Controls.Add(this.lblAccessPwdLock);
            this.pnlLock.Controls.Add(this.ftxtAccessPwdLock);
            this.pnlLock.Controls.Add(this.btnLock);
            this.pnlLock.Controls.Add(this.cmbLockAction);
            this.pnlLock.Controls.Add(this.lblLockAction);
            this.pnlLock.Controls.Add(this.cmbLockType);
            this.pnlLock.Controls.Add(this.lblLockType);
            this.pnlLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLock.Location = new System.Drawing.Point(3, 3);
            this.pnlLock.Name = "pnlLock";
            this.pnlLock.Size = new System.Drawing.Size(806, 146);
            this.pnlLock.TabIndex = 0;
            // 
            // btnAtuoLock
            // 
            this.btnAtuoLock.Location = new System.Drawing.Point(723, 35);
            this.btnAtuoLock.Name = "btnAtuoLock";
            this.btnAtuoLock.Size = new System.Drawing.Size(80, 30);
            this.btnAtuoLock.TabIndex = 17;
            this.btnAtuoLock.TabStop = false;
            this.btnAtuoLock.Text = "Atuo Lock";
            this.btnAtuoLock.UseVisualStyleBackColor = true;
            this.btnAtuoLock.Visible = false;
            this.btnAtuoLock.Click += new System.EventHandler(this.btnAtuoLock_Click);
            // 
            // lblLockStatus
            // 
            this.lblLockStatus.AutoSize = true;
            this.lblLockStatus.Location = new System.Drawing.Point(597, 78);
            this.lblLockStatus.Name = "lblLockStatus";
            this.lblLockStatus.Size = new System.Drawing.Size(91, 17);
            this.lblLockStatus.TabIndex = 16;
            this.lblLockStatus.Text = "Lock Succeed!";
            // 
            // lblAccessPwdLock
            // 
            this.lblAccessPwdLock.AutoSize = true;
            this.lblAccessPwdLock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessPwdLock.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdLock.Name = "lblAccessPwdLock";
            this.lblAccessPwdLock.Size = new System.Drawing.Size(141, 15);
            this.lblAccessPwdLock.TabIndex = 4;
            this.lblAccessPwdLock.Text = "Access Password (HEX)";
            this.lblAccessPwdLock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftxtAccessPwdLock
            // 
            this.ftxtAccessPwdLock.ErrorInvalid = false;
            this.ftxtAccessPwdLock.InputChar = '0';
            this.ftxtAccessPwdLock.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdLock.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdLock.MaxLength = 8;
            this.ftxtAccessPwdLock.Name = "ftxtAccessPwdLock";
            this.ftxtAccessPwdLock.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwdLock.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hex;
            this.ftxtAccessPwdLock.TabIndex = 0;
            this.ftxtAccessPwdLock.TabStop = false;
            this.ftxtAccessPwdLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(597, 35);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(120, 30);
            this.btnLock.TabIndex = 3;
            this.btnLock.TabStop = false;
            this.btnLock.Text = "Lock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // cmbLockAction
            // 
            this.cmbLockAction.DisplayMember = "2";
            this.cmbLockAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockAction.FormattingEnabled = true;
            this.cmbLockAction.Items.AddRange(new object[] {
            "Open",
            "Perma Open",
            "PWD R/W",
            "Perma NOT R/W"});
            this.cmbLockAction.Location = new System.Drawing.Point(450, 38);
            this.cmbLockAction.Name = "cmbLockAction";
            this.cmbLockAction.Size = new System.Drawing.Size(98, 25);
            this.cmbLockAction.TabIndex = 2;
            this.cmbLockAction.TabStop = false;
            this.cmbLockAction.Tag = "";
            // 
            // lblLockAction
            // 
            this.lblLockAction.AutoSize = true;
            this.lblLockAction.Location = new System.Drawing.Point(292, 42);
            this.lblLockAction.Name = "lblLockAction";
            this.lblLockAction.Size = new System.Drawing.Size(78, 17);
            this.lblLockAction.TabIndex = 6;
            this.lblLockAction.Text = "Lock Action:";
            this.lblLockAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLockType
            // 
            this.cmbLockType.DisplayMember = "2";
            this.cmbLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockType.FormattingEnabled = true;
            this.cmbLockType.Items.AddRange(new object[] {
            "USER",
            "TID",
            "EPC",
            "Access Pwd",
            "Kill Pwd",
            "All-Area"});
            this.cmbLockType.Location = new System.Drawing.Point(170, 38);
            this.cmbLockType.Name = "cmbLockType";
            this.cmbLockType.Size = new System.Drawing.Size(96, 25);
            this.cmbLockType.TabIndex = 1;
            this.cmbLockType.TabStop = false;
            this.cmbLockType.Tag = "";
            // 
            // lblLockType
            // 
            this.lblLockType.AutoSize = true;
            this.lblLockType.Location = new System.Drawing.Point(12, 42);
            this.lblLockType.Name = "lblLockType";
            this.lblLockType.Size = new System.Drawing.Size(70, 17);
            this.lblLockType.TabIndex = 5;
            this.lblLockType.Text = "Lock Type:";
            this.lblLockType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabKill
            // 
            this.tabKill.Controls.Add(this.pnlKill);
            this.tabKill.Location = new System.Drawing.Point(4, 24);
            this.tabKill.Name = "tabKill";
            this.tabKill.Padding = new System.Windows.Forms.Padding(3);
            this.tabKill.Size = new System.Drawing.Size(812, 152);
            this.tabKill.TabIndex = 0;
            this.tabKill.Text = "KILL";
            this.tabKill.UseVisualStyleBackColor = true;
            // 
            // pnlKill
            // 
            this.pnlKill.AutoSize = true;
            this.pnlKill.Controls.Add(this.lblKillStatus);
            this.pnlKill.Controls.Add(this.lblKillPwd);
            this.pnlKill.Controls.Add(this.btnKill);
            this.pnlKill.Controls.Add(this.ftxtKillPwd);
            this.pnlKill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKill.Location = new System.Drawing.Point(3, 3);
            this.pnlKill.Name = "pnlKill";
            this.pnlKill.Size = new System.Drawing.Size(806, 146);
            this.pnlKill.TabIndex = 0;
            // 
            // lblKillStatus
            // 
            this.lblKillStatus.AutoSize = true;
            this.lblKillStatus.Location = new System.Drawing.Point(597, 47);
            this.lblKillStatus.Name = "lblKillStatus";
            this.lblKillStatus.Size = new System.Drawing.Size(81, 17);
            this.lblKillStatus.TabIndex = 17;
            this.lblKillStatus.Text = "Kill Succeed!";
            // 
            // lblKillPwd
            // 
            this.lblKillPwd.AutoSize = true;
            this.lblKillPwd.Location = new System.Drawing.Point(12, 12);
            this.lblKillPwd.Name = "lblKillPwd";
            this.lblKillPwd.Size = new System.Drawing.Size(120, 17);
            this.lblKillPwd.TabIndex = 2;
            this.lblKillPwd.Text = "Kill Password(HEX):";
            this.lblKillPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKill
            // 
            this.btnKill.Location = new System.Drawing.Point(597, 5);
            this.btnKill.Name = "btnKill";
            this.btnKill.Size = new System.Drawing.Size(120, 30);
            this.btnKill.TabIndex = 1;
            this.btnKill.TabStop = false;
            this.btnKill.Text = "Kill";
            this.btnKill.UseVisualStyleBackColor = true;
            this.btnKill.Click += new System.EventHandler(this.btnKill_Click);
            // 
            // ftxtKillPwd
            // 
            this.ftxtKillPwd.ErrorInvalid = false;
            this.ftxtKillPwd.InputChar = '0';
            this.ftxtKillPwd.InputMask = "HHHHHHHH";
            this.ftxtKillPwd.Location = new System.Drawing.Point(170, 8);
            this.ftxtKillPwd.MaxLength = 8;
            this.ftxtKillPwd.Name = "ftxtKillPwd";
            this.ftxtKillPwd.Size = new System.Drawing.Size(96, 23);
            this.ftxtKillPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hex;
            this.ftxtKillPwd.TabIndex = 0;
            this.ftxtKillPwd.TabStop = false;
            this.ftxtKillPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabCustomFun
            // 
            this.tabCustomFun.Controls.Add(this.pnlLed);
            this.tabCustomFun.Location = new System.Drawing.Point(4, 24);
            this.tabCustomFun.Name = "tabCustomFun";
            this.tabCustomFun.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomFun.Size = new System.Drawing.Size(812, 152);
            this.tabCustomFun.TabIndex = 5;
            this.tabCustomFun.Text = "CUSTOM";
            this.tabCustomFun.UseVisualStyleBackColor = true;
            // 
            // pnlLed
            // 
            this.pnlLed.Controls.Add(this.btnLockU9);
            this.pnlLed.Controls.Add(this.lblLockU9Status);
            this.pnlLed.Controls.Add(this.chkLedAlwaysOn);
            this.pnlLed.Controls.Add(this.lblLedStatus);
            this.pnlLed.Controls.Add(this.lblAccessPwdLed);
            this.pnlLed.Controls.Add(this.btnLed);
            this.pnlLed.Controls.Add(this.ftxtAccessPwdLed);
            this.pnlLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLed.Location = new System.Drawing.Point(3, 3);
            this.pnlLed.Name = "pnlLed";
            this.pnlLed.Size = new System.Drawing.Size(806, 146);
            this.pnlLed.TabIndex = 1;
            // 
            // btnLockU9
            // 
            this.btnLockU9.Location = new System.Drawing.Point(597, 41);
            this.btnLockU9.Name = "btnLockU9";
            this.btnLockU9.Size = new System.Drawing.Size(80, 30);
            this.btnLockU9.TabIndex = 18;
            this.btnLockU9.TabStop = false;
            this.btnLockU9.Text = "Lock U9";
            this.btnLockU9.UseVisualStyleBackColor = true;
            this.btnLockU9.Click += new System.EventHandler(this.btnLockU9_Click);
            // 
            // lblLockU9Status
            // 
            this.lblLockU9Status.AutoSize = true;
            this.lblLockU9Status.Location = new System.Drawing.Point(686, 48);
            this.lblLockU9Status.Name = "lblLockU9Status";
            this.lblLockU9Status.Size = new System.Drawing.Size(60, 17);
            this.lblLockU9Status.TabIndex = 17;
            this.lblLockU9Status.Text = "Succeed!";
            // 
            // chkLedAlwaysOn
            // 
            this.chkLedAlwaysOn.AutoSize = true;
            this.chkLedAlwaysOn.Location = new System.Drawing.Point(301, 11);
            this.chkLedAlwaysOn.Name = "chkLedAlwaysOn";
            this.chkLedAlwaysOn.Size = new System.Drawing.Size(87, 21);
            this.chkLedAlwaysOn.TabIndex = 18;
            this.chkLedAlwaysOn.Text = "Always On";
            this.chkLedAlwaysOn.UseVisualStyleBackColor = true;
            // 
            // lblLedStatus
            // 
            this.lblLedStatus.AutoSize = true;
            this.lblLedStatus.Location = new System.Drawing.Point(686, 11);
            this.lblLedStatus.Name = "lblLedStatus";
            this.lblLedStatus.Size = new System.Drawing.Size(60, 17);
            this.lblLedStatus.TabIndex = 17;
            this.lblLedStatus.Text = "Succeed!";
            // 
            // lblAccessPwdLed
            // 
            this.lblAccessPwdLed.AutoSize = true;
            this.lblAccessPwdLed.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdLed.Name = "lblAccessPwdLed";
            this.lblAccessPwdLed.Size = new System.Drawing.Size(143, 17);
            this.lblAccessPwdLed.TabIndex = 2;
            this.lblAccessPwdLed.Text = "Access Password (HEX)";
            this.lblAccessPwdLed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLed
            // 
            this.btnLed.Location = new System.Drawing.Point(597, 5);
            this.btnLed.Name = "btnLed";
            this.btnLed.Size = new System.Drawing.Size(80, 30);
            this.btnLed.TabIndex = 1;
            this.btnLed.TabStop = false;
            this.btnLed.Text = "Led On";
            this.btnLed.UseVisualStyleBackColor = true;
            this.btnLed.Click += new System.EventHandler(this.btnLed_Click);
            // 
            // ftxtAccessPwdLed
            // 
            this.ftxtAccessPwdLed.ErrorInvalid = false;
            this.ftxtAccessPwdLed.InputChar = '0';
            this.ftxtAccessPwdLed.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdLed.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdLed.MaxLength = 8;
            this.ftxtAccessPwdLed.Name = "ftxtAccessPwdLed";
            this.ftxtAccessPwdLed.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwdLed.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hex;
            this.ftxtAccessPwdLed.TabIndex = 0;
            this.ftxtAccessPwdLed.TabStop = false;
            this.ftxtAccessPwdLed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlSelectItemTop
            // 
            this.pnlSelectItemTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectItemTop.Controls.Add(this.lblSelectedItem);
            this.pnlSelectItemTop.Controls.Add(this.pnlSelectItem);
            this.pnlSelectItemTop.Controls.Add(this.btnSelectTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnScanTag);
            this.pnlSelectItemTop.Controls.Add(this.btnClearTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnGetTarget);
            this.pnlSelectItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectItemTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectItemTop.Name = "pnlSelectItemTop";
            this.pnlSelectItemTop.Size = new System.Drawing.Size(820, 36);
            this.pnlSelectItemTop.TabIndex = 0;
            // 
            // lblSelectedItem
            // 
            this.lblSelectedItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSelectedItem.Location = new System.Drawing.Point(168, 0);
            this.lblSelectedItem.Name = "lblSelectedItem";
            this.lblSelectedItem.Size = new System.Drawing.Size(100, 34);
            this.lblSelectedItem.TabIndex = 4;
            this.lblSelectedItem.Text = "Selected Item";
            this.lblSelectedItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSelectItem
            // 
            this.pnlSelectItem.Controls.Add(this.txtSelectedItem);
            this.pnlSelectItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelectItem.Location = new System.Drawing.Point(268, 0);
            this.pnlSelectItem.Name = "pnlSelectItem";
            this.pnlSelectItem.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.pnlSelectItem.Size = new System.Drawing.Size(240, 34);
            this.pnlSelectItem.TabIndex = 5;
            // 
            // txtSelectedItem
            // 
            this.txtSelectedItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSelectedItem.Location = new System.Drawing.Point(3, 6);
            this.txtSelectedItem.Name = "txtSelectedItem";
            this.txtSelectedItem.Size = new System.Drawing.Size(234, 23);
            this.txtSelectedItem.TabIndex = 0;
            this.txtSelectedItem.TabStop = false;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.AutoSize = true;
            this.btnSelectTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectTarget.Location = new System.Drawing.Point(508, 0);
            this.btnSelectTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(93, 34);
            this.btnSelectTarget.TabIndex = 1;
            this.btnSelectTarget.TabStop = false;
            this.btnSelectTarget.Text = "Select";
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // btnScanTag
            // 
            this.btnScanTag.AutoSize = true;
            this.btnScanTag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScanTag.Location = new System.Drawing.Point(0, 0);
            this.btnScanTag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnScanTag.Name = "btnScanTag";
            this.btnScanTag.Size = new System.Drawing.Size(180, 34);
            this.btnScanTag.TabIndex = 0;
            this.btnScanTag.TabStop = false;
            this.btnScanTag.Text = "Single Read Tag";
            this.btnScanTag.UseVisualStyleBackColor = true;
            this.btnScanTag.Click += new System.EventHandler(this.btnScanTag_Click);
            // 
            // btnClearTarget
            // 
            this.btnClearTarget.AutoSize = true;
            this.btnClearTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearTarget.Enabled = false;
            this.btnClearTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearTarget.Location = new System.Drawing.Point(601, 0);
            this.btnClearTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearTarget.Name = "btnClearTarget";
            this.btnClearTarget.Size = new System.Drawing.Size(123, 34);
            this.btnClearTarget.TabIndex = 2;
            this.btnClearTarget.TabStop = false;
            this.btnClearTarget.Text = "Unselect";
            this.btnClearTarget.UseVisualStyleBackColor = true;
            this.btnClearTarget.Click += new System.EventHandler(this.btnClearTarget_Click);
            // 
            // btnGetTarget
            // 
            this.btnGetTarget.AutoSize = true;
            this.btnGetTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGetTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetTarget.Location = new System.Drawing.Point(724, 0);
            this.btnGetTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetTarget.Name = "btnGetTarget";
            this.btnGetTarget.Size = new System.Drawing.Size(94, 34);
            this.btnGetTarget.TabIndex = 3;
            this.btnGetTarget.TabStop = false;
            this.btnGetTarget.Text = "Check";
            this.btnGetTarget.UseVisualStyleBackColor = true;
            this.btnGetTarget.Visible = false;
            this.btnGetTarget.Click += new System.EventHandler(this.btnGetTarget_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 200;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tagsGridView1
            // 
            this.tagsGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tagsGridView1.Location = new System.Drawing.Point(0, 36);
            this.tagsGridView1.Name = "tagsGridView1";
            this.tagsGridView1.Size = new System.Drawing.Size(820, 264);
            this.tagsGridView1.StopTags = 200;
            this.tagsGridView1.TabIndex = 77;
            // 
            // UcTagDefWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tagsGridView1);
            this.Controls.Add(this.tabInformation);
            this.Controls.Add(this.pnlSelectItemTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcTagDefWrite";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlSelectItemTop, 0);
            this.Controls.SetChildIndex(this.tabInformation, 0);
            this.Controls.SetChildIndex(this.tagsGridView1, 0);
            this.tabInformation.ResumeLayout(false);
            this.tabRW.ResumeLayout(false);
            this.pnlRW.ResumeLayout(false);
            this.pnlRW.PerformLayout();
            this.pnlTIDParse.ResumeLayout(false);
            this.pnlTIDParse.PerformLayout();
            this.pnlMem.ResumeLayout(false);
            this.pnlMem.PerformLayout();
            this.tabLock.ResumeLayout(false);
            this.tabLock.PerformLayout();
            this.pnlLock.ResumeLayout(false);
            this.pnlLock.PerformLayout();
            this.tabKill.ResumeLayout(false);
            this.tabKill.PerformLayout();
            this.pnlKill.ResumeLayout(false);
            this.pnlKill.PerformLayout();
            this.tabCustomFun.ResumeLayout(false);
            this.pnlLed.ResumeLayout(false);
            this.pnlLed.PerformLayout();
            this.pnlSelectItemTop.ResumeLayout(false);
            this.pnlSelectItemTop.PerformLayout();
            this.pnlSelectItem.ResumeLayout(false);
            this.pnlSelectItem.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
