/*
 * A user control that pairs a left-hand accordion menu with a right-hand page area, the second
 * pane of spcParaSettings, in which exactly one page is shown at a time. ControlLoad queues
 * InitBaseControl, which preloads several pages hidden and then opens the Inventory group. Menu
 * clicks go through SetBaseControl, which highlights the clicked button, reuses any page of the
 * same type already in the pane, shows it, hides the rest and then queues its syncParameters.
 * Reader responses, key events and language changes are passed on to the pages, and every loop
 * over the pane casts each child to BaseControl, so only BaseControl instances may be put there.
 */
namespace Valsanex.Demo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SOLRINIX.Bases.Controls;
    using SOLRINIX.Device;
    using SOLRINIX.Device.Reader;
    using SOLRINIX.Initializer;

    using Valsanex.AuxiliaryClass;
    using Valsanex.CustomControls;
    using Valsanex.Demo.Page;
    using Valsanex.LocalControls.Adpat;

    public partial class UcMainPage : BaseControl
    {
        /// <summary>
        /// Created on demand by PassOnKeys when the SOUND key is seen; a new window replaces it
        /// once it has been disposed, and a live one is only activated.
        /// </summary>
        private Valsanex.CustomControls.frmSound frmSound;

        public UcMainPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each menu group is relabelled inside its own try/catch, so an exception in one group,
        /// such as an index past the end of a returned array, leaves the later groups still
        /// relabelled; the pages are then relabelled as well.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                #region 第一市级菜单
                // The three arrays run in parallel, and their order must match the order of the
                // assignments below. The top-level labels turn every space into a line break, so
                // "Quick Settings" shows as two lines on the 46-pixel title buttons.
                string[] auSource = { "Inventory Tag", "Quick Settings", "Advanced Settings", "Tag Read/Write", "Factory Reset", "Reboot Reader" };
                string[] auzhCN = { "盘存演示", "快捷配置", "高级配置", "读写操作", "恢复出厂设置", "重启读卡器" };
                string[] auzhSimple = { "盘存演示", "快捷配置", "高級配置", "读写操作", "恢復出廠設置", "重啟設備" };
                // The result is read by position, in the same order as the arrays passed in.
                String[] auText = IniSettings.LoadLanguage("mm/mainpage", auSource, auzhCN, auzhSimple);
                int autemp = 0;
                // autemp++ walks the array, so inserting a label anywhere but at the end shifts
                // every later button.
                this.btnMenuInventory.Text = auText[autemp++].Replace(" ", "\r\n");    //盘存演示
                this.btnMenuSimple.Text = auText[autemp++].Replace(" ", "\r\n");       //快捷配置
                this.btnMenuAdvanced.Text = auText[autemp++].Replace(" ", "\r\n");     //高级配置
                this.btnMenuEpc.Text = auText[autemp++].Replace(" ", "\r\n");          //标签读写
                this.btnDefault.Text = auText[autemp++].Replace(" ", "\r\n");          //恢复出厂设置
                this.btnResetSystem.Text = auText[autemp++].Replace(" ", "\r\n");      //重启读写器
                #endregion
            }
            catch
            {
            }

            try
            {
                #region *盘存演示
                string[] auSourceMi = { "Inventory", "Tag Action" };
                string[] auzhCNMi = { "盘存", "标签操作" };
                string[] auzhSimpleMi = { "盘存", "標籤操作" };
                // Only the first entry has a button here; "Tag Action" is loaded but never shown.
                String[] auTextMi = IniSettings.LoadLanguage("mm/maininventory", auSourceMi, auzhCNMi, auzhSimpleMi);
                int autempMi = 0;
                this.btnInventoryTag.Text = auTextMi[autempMi++];    //盘存
                #endregion
            }
            catch
            {
            }

            try
            {
                #region 快捷配置
                // Entries map in order to the Usb, Net and Serial buttons.
                string[] auSourceSi = { "Desktop Reader", "Reserve", "Reserve2" };
                string[] auzhCNSi = { "发卡器", "保留1", "保留2" };
                string[] auzhSimpleSi = { "發行器", "保留1", "保留2" };
                String[] auTextSi = IniSettings.LoadLanguage("mm/mainsimple", auSourceSi, auzhCNSi, auzhSimpleSi);
                int autempSi = 0;
                this.btnSimpleUsb.Text = auTextSi[autempSi++];
                this.btnSimpleNet.Text = auTextSi[autempSi++];
                this.btnSimpleSerial.Text = auTextSi[autempSi++];
                #endregion
            }
            catch
            {
            }

            try
            {
                #region 高级配置
                string[] auSourceAv = { "Basic", "RF", "Antenna", "Else", "Scan" };
                string[] auzhCNAv = { "基本参数", "射频参数", "天线参数", "其他参数", "扫描参数" };
                string[] auzhSimpleAv = { "基本參數", "射頻參數", "天線參數", "其他參數", "扫描參數" };
                String[] auTextAv = IniSettings.LoadLanguage("mm/mainadvanced", auSourceAv, auzhCNAv, auzhSimpleAv);
                int autempAv = 0;
                this.btnAdvancedBase.Text = auTextAv[autempAv++];
                this.btnAdvancedSenior.Text = auTextAv[autempAv++];
                this.btnAdvancedAntenna.Text = auTextAv[autempAv++];
                this.btnAdvancedElse.Text = auTextAv[autempAv++];
                this.btnAdvancedScan.Text = auTextAv[autempAv++];
            
                // Scan shows only with a connected reader (ADRcp not null) whose type check for
                // "1" and class check for "3A" both pass; in every other case it is hidden, as it
                // is in the designer.
                if(ADCommand.ADRcp != null && ADCommand.CheckDeviceType("1") && ADCommand.CheckDeviceClass("3A"))
                {
                    this.btnAdvancedScan.Visible = true;
                }
                else
                {
                    this.btnAdvancedScan.Visible = false;
                }
                // Antenna shows for types D, S and M of any class, for W or T with class 2, and
                // for T with class 4. With no reader it is hidden.
                if (ADCommand.ADRcp != null && (
                    ADCommand.CheckDeviceType("D") ||
                    ADCommand.CheckDeviceType("S") ||
                    ADCommand.CheckDeviceType("M") ||
                    (ADCommand.CheckDeviceType("W") && ADCommand.CheckDeviceClass("2")) ||
                    (ADCommand.CheckDeviceType("T") && ADCommand.CheckDeviceClass("2")) ||
                    (ADCommand.CheckDeviceType("T") && ADCommand.CheckDeviceClass("4"))
                ))
                {
                    this.btnAdvancedAntenna.Visible = true;
                }
                else
                {
                    this.btnAdvancedAntenna.Visible = false; 
                }
                #endregion
            }
            catch
            {
            }

            try
            {
                #region 标签读写

                // Entries map to the quick, default and full write buttons; btn6BDefRW is not
                // relabelled and keeps its designer text.
                string[] auSourceEp = { "Simple Write", "Normal Write", "Custom Write" };
                string[] auzhCNEp = { "快速写卡", "标签操作", "定制写卡" };
                string[] auzhSimpleEp = { "快速寫卡", "標籤操作", "定制寫卡" };
                String[] auTextEp = IniSettings.LoadLanguage("mm/mainepc", auSourceEp, auzhCNEp, auzhSimpleEp);
                int autempEp = 0;
                this.btnEpcQuickRW.Text = auTextEp[autempEp++];
                this.btnEpcDefRW.Text = auTextEp[autempEp++];
                this.btnEpcFullRW.Text = auTextEp[autempEp++]; 

                #endregion
            }
            catch
            {
            }

            //刷新动态文本
            this.ChangeFont(this);

            //资料呈现
            foreach (BaseControl control in this.spcParaSettings.Panel2.Controls)
            {
                // Every page is relabelled, hidden or not, so a page shown later already carries
                // the current language.
                control.ChangeLanguage();
            }
        }

        /// <summary>
        /// InitBaseControl only queues its work, so the page preload runs after this handler
        /// returns.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            this.Show();
            this.InitBaseControl();
        }
        /// <summary>
        /// A response with code 0xd0, the code that the reboot, default and update buttons send,
        /// starts ResetOperation(2000). Every packet, 0xd0 included, is then passed on to
        /// BaseControl_ParseRsp.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            byte type = packet.Code;
            switch (type)
            {
                case 0xd0:
                    base.ResetOperation(2000);
                    break;

                default:
                    break;
            }
            this.BaseControl_ParseRsp(packet);
        }


        /// <summary>
        /// Each KeyContains test is independent, so one key event can open several windows. SUPER
        /// reveals the update button and turns btnDefault red, and btnDefault_Click reads that
        /// colour to choose its command form. ADJSON and ADWIFI act only when DeviceVersionNumber
        /// is at least 127. ATTRANS and ADWIFI open modal dialogs; the rest go through
        /// FormBase.AddAndShow.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("INVENTORY"))
            {
                this.pnlMenuInventory.Visible = true;
            }
            if (IniSettings.KeyContains("SUPER"))
            {
                this.btnSuperUpdate.Visible = true;
                this.btnDefault.ForeColor = System.Drawing.Color.Red;
            }
            if (IniSettings.KeyContains("SOUND"))
            {
                // At most one sound window is kept: it is created on first use, recreated after it
                // has been closed and disposed, and otherwise brought to the front.
                if (this.frmSound == null)
                {
                    this.frmSound = new Valsanex.CustomControls.frmSound();
                    this.frmSound.StartPosition = FormStartPosition.CenterScreen;
                    this.frmSound.Show();
                }
                else
                {
                    if (this.frmSound.IsDisposed)
                    {
                        this.frmSound = new Valsanex.CustomControls.frmSound();
                        this.frmSound.StartPosition = FormStartPosition.CenterScreen;
                        this.frmSound.Show();
                    }
                    else
                    {
                        this.frmSound.Activate();
                    }
                }
            }
            if (IniSettings.KeyContains("ADJSON"))
            {
                if (ADCommand.DeviceVersionNumber >= 127)
                {
                    FormBase.AddAndShow(new frmADJson(),true);
                }

            }
            if (IniSettings.KeyContains("ATTRANS"))
            {
                new frmATTran().ShowDialog();
            }
            if (IniSettings.KeyContains("ADWIFI"))
            {
                if (ADCommand.DeviceVersionNumber >= 127)
                {
                    new frmATWIFI().ShowDialog();
                }
            }
            if (IniSettings.KeyContains("AT4G"))
            {
                FormBase.AddAndShow(new frmAT4G(), false);
            }
            if (IniSettings.KeyContains("ATNET"))
            {
                FormBase.AddAndShow(new frmATNET(), false);
            }
            if (IniSettings.KeyContains("ADSUCONFIG"))
            {
                FormBase.AddAndShow(new FrmRegistryTables(), false);
            }
            // Only the visible page receives the key event.
            foreach (BaseControl control in this.spcParaSettings.Panel2.Controls)
            {
                if (control.Visible) control.PassOnKeys(sender, e);
            }
        }

        /// <summary>
        /// The high bit of Type is masked off before the test. For example, 0x81 &amp; 0x7F = 0x01
        /// leads to syncExit, while 0x82 gives 0x02 and does not. ParseRsp is then invoked by name
        /// on each visible page.
        /// </summary>
        private void BaseControl_ParseRsp(ProtocolPacket packet)
        {
            if ((packet.Type & 0x7F) == 0x00 || (packet.Type & 0x7F) == 0x01)
            {
                this.syncExit();
            }
            foreach (BaseControl control in this.spcParaSettings.Panel2.Controls)
            {
                if (control.Visible)
                {
                    control.InvokeMethodIfExists("ParseRsp", packet);
                }
            }
        }
        /// <summary>
        /// Every page button passes a fresh instance; when SetBaseControl finds a page of the same
        /// type already in the pane, it shows that one and never adds the fresh instance.
        /// </summary>
        private void btnAdvancedAntenna_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcAdvancedAnt(), sender);
        }

        private void btnAdvancedBase_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcAdvancedBase(), sender);
        }

        private void btnAdvancedElse_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcAdvancedElse(), sender);
        }

        private void btnAdvancedScan_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcAdvancedScan(), sender);
        }

        private void btnAdvancedSenior_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcAdvancedSenior(), sender);
        }

        /// <summary>
        /// MessageBoxDefaultButton.Button2 makes Cancel the default. A red btnDefault, set only by
        /// the SUPER key, sends 0xD3 with the four-byte parameter 55 AA AA 55; otherwise 0xD3 goes
        /// without parameters. After a 200 delay, 0xD0 follows.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to restore the factory settings?", "您确定要恢复出厂设置吗?"), this.btnDefault.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
            {
                // The foreground colour acts as the flag here; giving btnDefault any other
                // red-free style in code would change which command form is sent.
                if (this.btnDefault.ForeColor == System.Drawing.Color.Red)
                {
                    ByteBuilder param = new ByteBuilder();
                    param.Append(0x55);
                    param.Append(0xAA);
                    param.Append(0xAA);
                    param.Append(0x55);
                    ADCommand.Command(0xD3, 0x00, param.GetByteArray());
                    syncSleepDelay(200);
                }
                else
                {
                    ADCommand.Command(0xD3, 0x00, null);
                    syncSleepDelay(200);
                }

                ADCommand.Command(0xD0, 0x00, null);
                syncSleepDelay(-1);
            }
        }

        private void btnEpcDefRW_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcTagDefWrite(), sender);
        }

        private void btnEpcFullRW_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcTagFullWrite(), sender);
        }

        private void btnEpcQuickRW_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcTagQuickWrite(), sender);
        }

        private void btn6BDefRW_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new Valsanex.Demo.Page.UcTagDefWrite_6B(), sender);
        }

        private void btnInventoryTag_Click(object sender, EventArgs e)
        {
            this.SetBaseControl(new UcInventoryTag(), sender);
        }

        /// <summary>
        /// Acts only when this group is collapsed, so clicking the title of the open group does
        /// nothing. All child panels are hidden and all groups set back to AutoSize, then this
        /// group's child is shown and the group is stretched to the space left. For example, with
        /// pnlMenu 606 high and the other three groups 46 each, the height becomes 606 - 138 - 3 =
        /// 465. Its first page, Basic, is then selected.
        /// </summary>
        private void btnMenuAdvanced_Click(object sender, EventArgs e)
        {
            bool isVisible = this.pnlMenuChildAdvanced.Visible;
            if (!isVisible)
            {
                this.EnabledButtonforControl(this.pnlMenuChildAdvanced);
                this.pnlMenuChildInventory.Visible = this.pnlMenuChildSimple.Visible = this.pnlMenuChildAdvanced.Visible = this.pnlMenuChildEpc.Visible = false;
                this.pnlMenuInventory.AutoSize = this.pnlMenuSimple.AutoSize = this.pnlMenuAdvanced.AutoSize = this.pnlMenuEpc.AutoSize = true;
                this.pnlMenuChildAdvanced.Visible = true;
                this.pnlMenuAdvanced.AutoSize = false;
                this.pnlMenuAdvanced.Height = this.pnlMenu.Height - (this.pnlMenuInventory.Height + this.pnlMenuSimple.Height + this.pnlMenuEpc.Height) - 3;
                try
                {
                    // BeginInvoke defers the page switch until this click has been handled. An
                    // exception from queuing, such as a missing window handle, is swallowed and no
                    // page is selected.
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.SetBaseControl(new UcAdvancedBase(), this.btnAdvancedBase);
                    }));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same accordion steps as the Advanced group, opening the tag read/write group on the
        /// quick write page.
        /// </summary>
        private void btnMenuEpc_Click(object sender, EventArgs e)
        {
            bool isVisible = this.pnlMenuChildEpc.Visible;
            if (!isVisible)
            {
                this.EnabledButtonforControl(this.pnlMenuChildEpc);
                this.pnlMenuChildInventory.Visible = this.pnlMenuChildSimple.Visible = this.pnlMenuChildAdvanced.Visible = this.pnlMenuChildEpc.Visible = false;
                this.pnlMenuInventory.AutoSize = this.pnlMenuSimple.AutoSize = this.pnlMenuAdvanced.AutoSize = this.pnlMenuEpc.AutoSize = true;
                this.pnlMenuChildEpc.Visible = true;
                this.pnlMenuEpc.AutoSize = false;
                this.pnlMenuEpc.Height = this.pnlMenu.Height - (this.pnlMenuInventory.Height + this.pnlMenuSimple.Height + this.pnlMenuAdvanced.Height) - 3;
                try
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.SetBaseControl(new UcTagQuickWrite(), this.btnEpcQuickRW);
                    }));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same accordion steps, opening the inventory group on its single page.
        /// </summary>
        private void btnMenuInventory_Click(object sender, EventArgs e)
        {
            bool isVisible = this.pnlMenuChildInventory.Visible;
            if (!isVisible)
            {
                this.EnabledButtonforControl(this.pnlMenuChildInventory);

                this.pnlMenuChildInventory.Visible = this.pnlMenuChildSimple.Visible = this.pnlMenuChildAdvanced.Visible = this.pnlMenuChildEpc.Visible = false;
                this.pnlMenuInventory.AutoSize = this.pnlMenuSimple.AutoSize = this.pnlMenuAdvanced.AutoSize = this.pnlMenuEpc.AutoSize = true;
                this.pnlMenuChildInventory.Visible = true;
                this.pnlMenuInventory.AutoSize = false;
                // The inventory group takes whatever pnlMenu height the Simple, Advanced and Epc
                // groups leave, less 3 pixels.
                this.pnlMenuInventory.Height = this.pnlMenu.Height - (this.pnlMenuSimple.Height + this.pnlMenuAdvanced.Height + this.pnlMenuEpc.Height) - 3;
                try
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.SetBaseControl(new UcInventoryTag(), this.btnInventoryTag);
                    }));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same accordion steps, opening the quick settings group on the Usb page.
        /// </summary>
        private void btnMenuSimple_Click(object sender, EventArgs e)
        {
            bool isVisible = this.pnlMenuChildSimple.Visible;
            if (!isVisible)
            {
                this.EnabledButtonforControl(this.pnlMenuChildSimple);
                this.pnlMenuChildInventory.Visible = this.pnlMenuChildSimple.Visible = this.pnlMenuChildAdvanced.Visible = this.pnlMenuChildEpc.Visible = false;
                this.pnlMenuInventory.AutoSize = this.pnlMenuSimple.AutoSize = this.pnlMenuAdvanced.AutoSize = this.pnlMenuEpc.AutoSize = true;
                this.pnlMenuChildSimple.Visible = true;
                this.pnlMenuSimple.AutoSize = false;
                this.pnlMenuSimple.Height = this.pnlMenu.Height - (this.pnlMenuInventory.Height + this.pnlMenuAdvanced.Height + this.pnlMenuEpc.Height) - 3;

                try
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        this.SetBaseControl(new UcSimpleUsb(), this.btnSimpleUsb);
                    }));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// After confirmation (Cancel is the default) only 0xD0 is sent, followed by
        /// syncSleepDelay(-1).
        /// </summary>
        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(IniSettings.GetLanguageString("Are you sure to restart the system?", "您确定要重新启动系统吗?"), this.btnResetSystem.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
            {
                ADCommand.Command(0xD0, 0x00, null);
                syncSleepDelay(-1);

            }
        }

        /// <summary>
        /// Does nothing unless the connection type is TCP; when it is, it opens a UcSimpleSerial
        /// page.
        /// </summary>
        private void btnSimpleNet_Click(object sender, EventArgs e)
        {

            if (IniSettings.Communication != CommType.TCP) return;
            this.SetBaseControl(new UcSimpleSerial(), sender);
        }

        /// <summary>
        /// Does nothing unless the connection type is Serial.
        /// </summary>
        private void btnSimpleSerial_Click(object sender, EventArgs e)
        {
            if (IniSettings.Communication != CommType.Serial) return;
            this.SetBaseControl(new UcSimpleSerial(), sender);
        }

        /// <summary>
        /// Does nothing unless the connection type is USB.
        /// </summary>
        private void btnSimpleUsb_Click(object sender, EventArgs e)
        {
            if (IniSettings.Communication != CommType.USB) return;
            this.SetBaseControl(new UcSimpleUsb(), sender);

        }

        /// <summary>
        /// Runs with no confirmation. It sends 0xD2 with the parameter 55 AA AA 55, then 0xD0,
        /// calling syncSleepDelay(-1) after each.
        /// </summary>
        private void btnSuperUpdate_Click(object sender, EventArgs e)
        {
            ByteBuilder param = new ByteBuilder();
            param.Append(0x55);
            param.Append(0xAA);
            param.Append(0xAA);
            param.Append(0x55);
            ADCommand.Command(0xD2, 0x00, param.GetByteArray());
            this.syncSleepDelay(-1);
            ADCommand.Command(0xD0, 0x00, null);
            this.syncSleepDelay(-1);
        }
        /// <summary>
        /// Marks the clicked button as selected by disabling it, which also blocks a second click,
        /// and gives it highlight colours and bold text. Its siblings, matched by Name, are
        /// re-enabled in regular style. Every sibling is cast to Button.
        /// </summary>
        private void DisableButton(object sender)
        {
            foreach (Button control in ((Button)sender).Parent.Controls)
            {
                if (control.Name != ((Button)sender).Name)
                {
                    control.Enabled = true;
                    control.ForeColor = SystemColors.Highlight;
                    control.BackColor = System.Drawing.Color.White;
                    control.Font = new System.Drawing.Font(control.Font, FontStyle.Regular);
                }
                else
                {
                    ((Button)sender).Enabled = false;
                    ((Button)sender).ForeColor = System.Drawing.Color.Black;
                    ((Button)sender).BackColor = System.Drawing.SystemColors.Highlight;
                    ((Button)sender).Font = new System.Drawing.Font(((Button)sender).Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Re-enables and recolours every button in the panel about to open but leaves fonts as
        /// they are; DisableButton, reached through the queued page switch, sets the fonts.
        /// </summary>
        private void EnabledButtonforControl(Control control)
        {
            
            foreach (Button item in control.Controls)
            {
                item.Enabled = true;
                item.ForeColor = SystemColors.Highlight;
                item.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Adds six pages hidden so that later menu clicks find and reuse them; Antenna, Scan, full
        /// write, 6B and the quick settings pages are instead created on their first click. Each
        /// add is queued again by the one-argument SetBaseControl, and the Application.DoEvents
        /// calls pump those queued adds between steps.
        /// </summary>
        private void InitBaseControl()
        {
            try
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    this.SetBaseControl(new UcInventoryTag());
                    Application.DoEvents();
                    this.SetBaseControl(new UcAdvancedBase());
                    Application.DoEvents();
                    this.SetBaseControl(new UcAdvancedSenior());
                    Application.DoEvents();
                    this.SetBaseControl(new UcAdvancedElse());
                    Application.DoEvents();
                    this.SetBaseControl(new UcTagDefWrite());
                    Application.DoEvents();
                    this.SetBaseControl(new UcTagQuickWrite());
                    Application.DoEvents();
                    // With a connected W-type reader the whole quick settings group is hidden.
                    if (ADCommand.ADRcp != null && ADCommand.CheckDeviceType("W"))//W型设备隐藏快速设置
                    {
                        this.pnlMenuSimple.Visible = false;
                    }
                    // Opens the inventory group as the first view. Its queued switch to
                    // UcInventoryTag reuses the instance preloaded above, provided that add has
                    // already run.
                    this.btnMenuInventory_Click(this.btnMenuInventory, new EventArgs());
                }));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Adds the page hidden and docked to fill, with no check for an existing page of the same
        /// type; in the code here only InitBaseControl calls it, once for each type.
        /// </summary>
        private void SetBaseControl(BaseControl control)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    control.Visible = false;
                    control.Dock = DockStyle.Fill;
                    this.spcParaSettings.Panel2.Controls.Add(control);
                }));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Highlights the sender, then walks the pane and shows only the page whose type name
        /// matches, hiding all others. If none matches, the passed control is added and shown. The
        /// page's syncParameters is queued last, so it runs after the page is visible.
        /// </summary>
        private void SetBaseControl(BaseControl control, object sender)
        {
            {
                //设置效果
                this.DisableButton(sender);
                //简配效果，确保简配的接口只有一个亮着
                if (this.pnlMenuChildSimple == ((Button)sender).Parent)
                {
                    // For any button in the quick settings group, Serial and Net are hidden and
                    // reset to plain style, and only Usb stays visible.
                    this.btnSimpleSerial.Visible = this.btnSimpleNet.Visible = false;
                    this.btnSimpleUsb.Visible = true;
                    this.btnSimpleSerial.BackColor = this.btnSimpleNet.BackColor = System.Drawing.Color.White;
                    this.btnSimpleSerial.ForeColor = this.btnSimpleNet.ForeColor = System.Drawing.SystemColors.AppWorkspace;
                    this.btnSimpleSerial.Font = this.btnSimpleNet.Font = new System.Drawing.Font(this.btnSimpleNet.Font, FontStyle.Regular);
                }
                Application.DoEvents();
                bool find = false;
                BaseControl baseControl = null;
                foreach (BaseControl item in this.spcParaSettings.Panel2.Controls)
                {
                    Application.DoEvents();
                    // Matching uses the short type name, so two page classes with the same name in
                    // different namespaces count as the same page.
                    if (item.GetType().Name == control.GetType().Name)
                    {
                        find = true;
                        item.Visible = true;
                        baseControl = item;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
                Application.DoEvents();
                // When an instance already exists, the passed control is never added to the pane.
                if (!find)
                {
                    this.spcParaSettings.Panel2.Controls.Add(control);
                    control.Dock = DockStyle.Fill;
                    control.Visible = true;
                    baseControl = control;
                }
                Application.DoEvents();

                try
                {
                    // baseControl is null only if neither path set it; the null check skips the
                    // parameter sync in that case.
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        //进行控件数据的初始化
                        if (baseControl != null) baseControl.syncParameters();
                    }));
                }
                catch
                {
                }
           }
        }

    }
}
