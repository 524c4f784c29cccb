/*
 * Supplies a user control with a title strip docked at the top, and applies the application font,
 * colors and button styling read from IniSettings. It forwards OK, Cancel, message and item events
 * to subscribers. The designer wires Load to ControlLoad, which sets the title icon and colors,
 * calls the overridable ChangeLanguage, then walks the child tree to set fonts and button looks.
 * Subclasses fill in hooks such as ChangeLanguage, Stop, Play and syncParameters, and Stop runs
 * whenever the control becomes hidden. The sync members let a subclass run syncParameters on a
 * worker thread, with syncStart and syncStop bracketing a period whose delay settings are
 * temporarily replaced.
 */
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
namespace SOLRINIX.Bases.Controls
{
    [DefaultEvent("ControlLoad")]
    public class BaseControl : UserControl
    {
        #region P

        /// <summary>
        /// 按钮动作状类型
        /// </summary>
        [Description("按钮动作类型")]
        [Category("Behavior")]
        [DefaultValue(ActionType.Non)]
        public ActionType ActionState { get; set; } = ActionType.Non;

        /// <summary>
        /// 操作权限值类型
        /// </summary>
        [Description("操作权限类型")]
        [Category("Behavior")]
        [DefaultValue(RightsType.Operator)]
        public RightsType RightsType { get; set; } = RightsType.Operator;
        #endregion

        #region M c
        /// <summary>
        /// Builds the title strip first, then the paint styles, then takes the rights level from
        /// IniSettings.LoginLevel cast to RightsType, which replaces the Operator default set by
        /// the property initializer.
        /// </summary>
        public BaseControl()
        {
            InitializeComponent();
            SetStyles();
            ///权限状态
            RightsType = (RightsType)IniSettings.LoginLevel;
        }
        /// <summary>
        /// 自定义绘图
        /// </summary>
        private void SetStyles()
        {
            // UserPaint with AllPaintingInWmPaint and the double-buffer flags makes all painting
            // happen in one off-screen pass, ResizeRedraw repaints the whole control on every
            // resize, and UpdateStyles applies the new flags at once.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.DoubleBuffer, true);
            DoubleBuffered = true;
            UpdateStyles();
            AutoScaleMode = AutoScaleMode.Inherit ;
        }

        #region BaseControl事

        /// <summary>
        /// Raised by Cancel, OK, OutMessage, ItemsSelected and ItemsDoubleSelected; each raiser
        /// checks for subscribers first, so raising with none attached does nothing.
        /// </summary>
        public event EventHandler ClickCancel;
        public event EventHandler ClickOK;
        public event MessageEventHandler Message;
        public event InfoEventHandler ItemsClick;
        public event InfoEventHandler ItemsDoubleClick;

        #endregion

        /// <summary>
        /// 修改控件字体为全局字体
        /// </summary>
        /// <param name="control"></param>
        public virtual void ChangeFont(Control control)
        {
            // Only the root gets the global font directly; ChangeControlFont then copies each
            // parent's font down to its children, so the global font spreads through the tree
            // except into skipped or locked branches.
            control.Font = IniSettings.AppsFont;
            ChangeControlFont(control);
        }

        /// <summary>
        /// 标题栏文本
        /// </summary>
        [Browsable(true)]
        public virtual string Text
        {
            // Reads and writes the title label instead of the control's own text, so whatever is
            // assigned here appears in the title strip.
            get { return titleName.Text; }
            set { titleName.Text = value; }
        }

        bool mTitleVisable = false;
        /// <summary>
        /// 标题栏是否可见
        /// </summary>
        [Description("标题栏是否可见")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool TitleVisable
        {
            get { return mTitleVisable; }
            set
            {
                mTitleVisable = value;
                // The value is also kept in the field because ControlLoad applies it to the strip
                // again on load.
                titleControl.Visible = mTitleVisable;
            }
        }

        /// <summary>
        /// 修改控件字体
        /// </summary>
        /// <param name="ctl"></param>
        private void ChangeControlFont(Control ctl)
        {
            if (ctl.Controls.Count > 0)
                foreach (Control control in ctl.Controls)
                {
                    // Skipping titleControl also stops the recursion into its icon and label, so
                    // the title keeps the bold font set in InitializeComponent.
                    if (control.Name != "titleControl" && control.Name != "titleName")
                    {
                        // A Tag of "LOCKFONT" keeps a control and its whole subtree on their own
                        // font and button styling; the continue also skips the TabPage color step
                        // for that control.
                        if (control.Tag != null && control.Tag.ToString() == "LOCKFONT")
                        {
                            continue;
                        }

                        // The font is set before recursing so each child inherits the value just
                        // given to its parent.
                        control.Font = ctl.Font;
                        ChangeControlFont(control);
                        SetBtnStyle(control);
                    }
                    // Tab pages and tab controls take this control's BackColor, which ControlLoad
                    // sets to AppsColor before it calls ChangeFont.
                    if (control.GetType() == new TabPage().GetType())
                    {
                        control.BackColor = BackColor;
                    }
                }

            if (ctl.GetType() == new TabControl().GetType())
            {
                ctl.BackColor = BackColor;
            }
        }

        /// <summary>
        /// Owner-draw handler for a TabControl: it clears the client area to white, then for each
        /// tab fills the header white, centers its text in black, and outlines the selected tab
        /// with a black rectangle.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = (TabControl)sender;

            SolidBrush activeBrush = new SolidBrush(Color.White);
            SolidBrush tpBrush = new SolidBrush(Color.Black);
            SolidBrush backgrounBrush = new SolidBrush(Color.White);

            Pen pen = new Pen(Color.FromArgb(0, 0, 0));

            StringFormat ftm = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
            };

            //清除标签原有的样式
            e.Graphics.FillRectangle(backgrounBrush, tab.ClientRectangle.X, tab.ClientRectangle.Y, tab.ClientRectangle.Size.Width, tab.ClientRectangle.Height);

            Rectangle barect = tab.GetTabRect(e.Index);
            //绘制标签样式
            e.Graphics.FillRectangle(activeBrush, barect);

            for (int i = 0; i < tab.TabPages.Count; i++)
            {
                //获取标签头面板容器
                Rectangle rect = tab.GetTabRect(i);
                //绘制标签头面板
                e.Graphics.FillRectangle(activeBrush, rect);

                //绘制标签头文本
                e.Graphics.DrawString(tab.Controls[i].Text, this.Font, tpBrush, rect, ftm);

                //当前选择面板边框
                if (tab.TabPages[i] == tab.SelectedTab)
                {
                    e.Graphics.DrawRectangle(pen, rect);
                }

            }
        }

        /// <summary>
        /// Controls are styled only if their runtime type name is exactly "Button". The handlers
        /// below switch colors on hover and press, and restore the base colors on leave, release,
        /// loss of focus or becoming disabled.
        /// </summary>
        public void SetBtnStyle(Control ctl)
        {
            if (ctl.GetType().Name != new Button().GetType().Name) return;
            var btn = (Button)ctl;
            btn.ForeColor = IniSettings.ButtonForeColor;
            btn.BackColor = IniSettings.ButtonBackColor;

            btn.MouseEnter += new EventHandler(btn_MouseEnter);
            btn.MouseLeave += new EventHandler(btn_MouseLeave);
            btn.MouseDown += new MouseEventHandler(btn_MouseDown);
            btn.MouseUp += new MouseEventHandler(btn_MouseUp);
            btn.EnabledChanged += btn_EnabledChanged;
            btn.LostFocus += btn_LostFocus;
        }

        void btn_LostFocus(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = IniSettings.ButtonForeColor;
            ((Button)sender).BackColor = IniSettings.ButtonBackColor;
        }

        void btn_EnabledChanged(object sender, EventArgs e)
        {
            if (((Button)sender).Enabled == false)
            {
                ((Button)sender).ForeColor = IniSettings.ButtonForeColor;
                ((Button)sender).BackColor = IniSettings.ButtonBackColor;
            }
        }

        void btn_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ForeColor = IniSettings.ButtonForeColor;
            ((Button)sender).BackColor = IniSettings.ButtonBackColor;
            // After release, focus moves to the base control itself, away from the clicked button.
            this.Focus();
        }

        /// <summary>
        /// On press the text takes the normal background color and the background takes
        /// ButtonDownColor.
        /// </summary>
        void btn_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ForeColor = IniSettings.ButtonBackColor;
            ((Button)sender).BackColor = IniSettings.ButtonDownColor;
        }

        /// <summary>
        /// Hover swaps the two base colors between text and background.
        /// </summary>
        void btn_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = IniSettings.ButtonBackColor;
            ((Button)sender).BackColor = IniSettings.ButtonForeColor;
        }

        void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = IniSettings.ButtonForeColor;
            ((Button)sender).BackColor = IniSettings.ButtonBackColor;
        }

        /// <summary>
        /// Docking is applied from the back of the z-order, so sending the title strip back after
        /// the repaint keeps it on the top edge ahead of any other top-docked children.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            titleControl.SendToBack();
        }

        /// <summary>
        /// 点击退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Cancel(object sender, EventArgs e)
        {
            if (this.ClickCancel != null)
            {
                this.ClickCancel(sender, e);
            }
        }

        /// <summary>
        /// 点击确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void OK(object sender, EventArgs e)
        {
            if (this.ClickOK != null)
            {
                this.ClickOK(sender, e);
            }
        }

        public virtual void Close()
        {
        }

        public virtual void ChangeLanguage()
        {
        }

        /// <summary>
        /// 回车
        /// </summary>
        public virtual void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab keystroke so focus moves to the next control; Escape goes
            // through Cancel and raises ClickCancel.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Cancel(sender, e);
            }
        }

        /// <summary>
        /// 控件开始加载时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void ControlLoad(object sender, EventArgs e)
        {
            // The icon is drawn onto a bitmap of its own size because PictureBox.Image takes an
            // Image, not an Icon; if any exception occurs here, an empty 128 by 128 bitmap is used
            // instead.
            try
            {
                var temp = IniSettings.TitleIcon;
                Bitmap bmp = new Bitmap(temp.Width, temp.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawIcon(temp, new Rectangle(0, 0, temp.Width, temp.Height));
                }
                titleIcon.Image = bmp;
            }
            catch
            {
                titleIcon.Image = new Bitmap(128, 128);
            }

            // BackColor is set before ChangeFont so that tab controls reached during the font walk
            // copy the application color.
            titleControl.Visible = mTitleVisable;
            this.BackColor = IniSettings.AppsColor;
            titleControl.BackColor = IniSettings.TitleBackColor;
            ChangeLanguage();

            //公共设置
            ChangeFont(this);

            // Same z-order step as in Refresh, so the title strip keeps the top edge after the
            // children are restyled.
            this.titleControl.SendToBack();
        }

        /// <summary>
        /// Raisers that a subclass calls to pass its messages and item clicks out to subscribers.
        /// </summary>
        public virtual void OutMessage(object sender, MessageEventArgs e)
        {
            if (Message != null)
            {
                this.Message(sender, e);
            }
        }

        public virtual void ItemsSelected(object sender, InfoEventArgs e)
        {
            if (ItemsClick != null)
            {
                ItemsClick(sender, e);
            }
        }

        public virtual void ItemsDoubleSelected(object sender, InfoEventArgs e)
        {
            if (ItemsDoubleClick != null)
            {
                ItemsDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Empty hooks for subclasses; Stop() is also called by the VisibleChanged handler each
        /// time the control is hidden.
        /// </summary>
        public virtual void Stop()
        {

        }
        public virtual void Play()
        {

        }

        public virtual void Stop(int index)
        {

        }

        public virtual void Play(int index)
        {

        }


        /// <summary>
        /// VisibleChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseControl_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) Stop();
        }


        /// <summary>
        /// Optionally waits delaycount milliseconds in 20 ms steps, pumping messages when on the UI
        /// thread, then starts syncParameters on a new thread. Example: 100 gives 100 / 20 = 5
        /// steps, 30 gives one step, and 15 gives none.
        /// </summary>
        public void ResetOperation(int delaycount = 0)
        {
            if (delaycount > 0)
            {
                for (int index = 0; index < (delaycount / 20); index++)
                {
                    if (!InvokeRequired) System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            // No new sync thread starts while syncStart has set SyncProcessing.
            if (SyncProcessing) return;
            // At most one sync thread runs at a time; a call made while it is alive starts nothing
            // and is not queued.
            if (SyncThread == null || SyncThread.IsAlive == false)
            {
                SyncThread = new Thread(new ThreadStart(syncParameters));
                SyncThread.Start();
            }
        }

        /// <summary>
        /// Clears the flag that syncSleepDelay raises for the length of its wait.
        /// </summary>
        public void syncExit()
        {
            if (SyncExit) SyncExit = false;
        }

        /// <summary>
        /// Waits SyncDelayCount steps of SyncSleepdelay milliseconds each. A positive delaytime is
        /// instead split over the count: 200 with the default count of 10 gives 20 ms steps, and
        /// integer division makes 205 give 20 ms steps as well.
        /// </summary>
        public void syncSleepDelay(int delaytime = -1)
        {
            int delaycount, sleepdelay;
            delaycount = SyncDelayCount;
            sleepdelay = SyncSleepdelay;
            if (delaytime > 0)
            {
                sleepdelay = delaytime / delaycount;
            }

            SyncExit = true;
            if (delaycount > 0)
            {
                if (SyncExit == false) return;
                // At least two steps always run, so a count of 1 still sleeps twice. The syncs run
                // on a worker, which pumps no window messages: under Mono a worker's DoEvents takes
                // the X events that the window waits for, and the window hangs.
                for (int index = 0; index < Math.Max(2, delaycount); index++)
                {
                    if (!InvokeRequired) System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(sleepdelay);
                }
            }
            SyncExit = false;
        }

        /// <summary>
        /// Saves the current delay and count, then replaces each only if the new value is positive,
        /// so -1 keeps the current setting. Example: a delay of 10 with syncStart(50) becomes 50,
        /// the count stays 10, and syncStop restores 10. A second start before a stop overwrites
        /// the saved pair.
        /// </summary>
        public void syncStart(int sleepdelay, int delaycount = -1)
        {
            SyncProcessing = true;
            SyncSleepdelayTemp = SyncSleepdelay;
            SyncDelayCountTemp = SyncDelayCount;
            if (sleepdelay > 0)
            {
                SyncSleepdelay = sleepdelay;
            }
            if (delaycount > 0)
            {
                SyncDelayCount = delaycount;
            }
        }

        public void syncStop()
        {
            SyncSleepdelay = SyncSleepdelayTemp;
            SyncDelayCount = SyncDelayCountTemp;
            SyncProcessing = false;
        }

        public virtual void syncParameters()
        {

        }

        /// <summary>
        /// Saved copies that syncStop restores; they start equal to the working values, so a
        /// syncStop without a syncStart leaves both settings at 10.
        /// </summary>
        protected int SyncDelayCountTemp = 10;
        protected int SyncSleepdelayTemp = 10;
        protected int SyncDelayCount = 10;
        /// <summary>
        /// SyncDelayCount under the name the older pages use.
        /// </summary>
        protected int SyncDelayTime { get { return SyncDelayCount; } set { SyncDelayCount = value; } }
        protected int SyncSleepdelay = 10;
        /// <summary>
        /// True between syncStart and syncStop; ResetOperation checks it.
        /// </summary>
        protected bool SyncProcessing = false;
        protected bool SyncExit = false;
        protected Thread SyncThread = null;

        #endregion

        #region 

        private Label titleName;
        private PictureBox titleIcon;
        private Panel titleControl;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 28-pixel title strip docked at the top, with the icon docked left and the label
        /// filling the rest, and wires Load to ControlLoad, VisibleChanged to the Stop hook and
        /// KeyDown to PassOnKeys.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleControl = new System.Windows.Forms.Panel();
            this.titleName = new System.Windows.Forms.Label();
            this.titleIcon = new System.Windows.Forms.PictureBox();
            this.titleControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.BackColor = System.Drawing.SystemColors.Highlight;
            this.titleControl.Controls.Add(this.titleName);
            this.titleControl.Controls.Add(this.titleIcon);
            this.titleControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleControl.Location = new System.Drawing.Point(0, 0);
            this.titleControl.Name = "titleControl";
            this.titleControl.Padding = new System.Windows.Forms.Padding(3);
            this.titleControl.Size = new System.Drawing.Size(900, 28);
            this.titleControl.TabIndex = 0;
            // 
            // titleName
            // 
            this.titleName.BackColor = System.Drawing.SystemColors.GrayText;
            this.titleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.titleName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.titleName.Location = new System.Drawing.Point(27, 3);
            this.titleName.Name = "titleName";
            this.titleName.Size = new System.Drawing.Size(870, 22);
            this.titleName.TabIndex = 0;
            this.titleName.Text = "TitleName";
            this.titleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // titleIcon
            // 
            this.titleIcon.BackColor = System.Drawing.SystemColors.GrayText;
            this.titleIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.titleIcon.Location = new System.Drawing.Point(3, 3);
            this.titleIcon.Name = "titleIcon";
            this.titleIcon.Size = new System.Drawing.Size(24, 22);
            this.titleIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.titleIcon.TabIndex = 12;
            this.titleIcon.TabStop = false;
            // 
            // BaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.titleControl);
            this.DoubleBuffered = true;
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(900, 680);
            this.Load += new System.EventHandler(this.ControlLoad);
            this.VisibleChanged += new System.EventHandler(this.BaseControl_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PassOnKeys);
            this.titleControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.titleIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
