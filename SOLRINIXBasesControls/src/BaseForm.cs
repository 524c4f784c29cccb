/*
 * A base window that draws its own title bar: the form's Text is mirrored into a label beside an
 * icon. On Load, the icon, colours, language and fonts are applied in that order, and fonts spread
 * from the form down through its children. KeyPreview lets the form see every key first, turning
 * Enter into Tab and Escape into Cancel, which raises ClickCancel and closes. OK only raises
 * ClickOK and leaves closing to its handlers.
 */
using SOLRINIX.Initializer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// Form counterpart of BaseControl: a title bar (titleControl) above the drawing panel
    /// (pnlDrawing) that derived forms fill, app font and colours from IniSettings, ControlLoad on
    /// Load, and PassOnKeys on every key (Enter moves to the next control, Escape cancels).
    /// </summary>
    [DefaultEvent("ControlLoad")]
    public class BaseForm : Form
    {
        public event EventHandler ClickCancel;
        public event EventHandler ClickOK;

        protected Panel titleControl;
        protected Panel pnlDrawing;
        private Label titleName;
        private PictureBox titleIcon;

        public BaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改控件字体为全局字体
        /// </summary>
        /// <param name="control"></param>
        public virtual void ChangeFont(Control control)
        {
            control.Font = IniSettings.AppsFont;
            ChangeControlFont(control);
        }

        /// <summary>
        /// Each child takes its parent's font, except the title bar and controls tagged LOCKFONT.
        /// </summary>
        private void ChangeControlFont(Control ctl)
        {
            foreach (Control control in ctl.Controls)
            {
                // Skipped controls are not recursed into, so the whole title bar, and everything
                // inside a LOCKFONT control, keeps its own font.
                if (control == titleControl || (control.Tag != null && control.Tag.ToString() == "LOCKFONT")) continue;
                // Each level takes the font its parent has just been given, so the app font set at
                // the top reaches every nested control.
                control.Font = ctl.Font;
                ChangeControlFont(control);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // This keeps the drawn title in step with every change to Text.
            titleName.Text = Text;
        }

        /// <summary>
        /// 窗体开始加载时调用
        /// </summary>
        public virtual void ControlLoad(object sender, EventArgs e)
        {
            try
            {
                // If the icon is missing or cannot be converted, the catch puts a blank 128x128
                // bitmap in its place.
                titleIcon.Image = IniSettings.TitleIcon.ToBitmap();
            }
            catch
            {
                titleIcon.Image = new Bitmap(128, 128);
            }
            this.BackColor = IniSettings.AppsColor;
            titleControl.BackColor = IniSettings.TitleBackColor;
            ChangeLanguage();
            ChangeFont(this);
            // The title bar docks first, above pnlDrawing.
            titleControl.SendToBack();
        }

        public virtual void ChangeLanguage()
        {
        }

        /// <summary>
        /// 回车
        /// </summary>
        public virtual void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SendKeys moves focus as Tab would. The Enter key is not marked handled, so the
                // focused control still receives it.
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Cancel(sender, e);
            }
        }

        /// <summary>
        /// 点击确定
        /// </summary>
        public virtual void OK(object sender, EventArgs e)
        {
            ClickOK?.Invoke(sender, e);
        }

        /// <summary>
        /// 点击退出: 关闭窗体
        /// </summary>
        public virtual void Cancel(object sender, EventArgs e)
        {
            ClickCancel?.Invoke(sender, e);
            // ClickCancel runs before Close, so its handlers see the form still open.
            Close();
        }

        private void InitializeComponent()
        {
            this.titleControl = new Panel();
            this.titleName = new Label();
            this.titleIcon = new PictureBox();
            this.pnlDrawing = new Panel();
            this.titleControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.BackColor = SystemColors.Highlight;
            this.titleControl.Controls.Add(this.titleName);
            this.titleControl.Controls.Add(this.titleIcon);
            this.titleControl.Dock = DockStyle.Top;
            this.titleControl.Name = "titleControl";
            this.titleControl.Padding = new Padding(3);
            this.titleControl.Size = new Size(600, 28);
            // 
            // titleName
            // 
            this.titleName.Dock = DockStyle.Fill;
            this.titleName.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            this.titleName.ForeColor = Color.WhiteSmoke;
            this.titleName.Name = "titleName";
            this.titleName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // titleIcon
            // 
            this.titleIcon.Dock = DockStyle.Left;
            this.titleIcon.Name = "titleIcon";
            this.titleIcon.Size = new Size(24, 22);
            this.titleIcon.SizeMode = PictureBoxSizeMode.Zoom;
            this.titleIcon.TabStop = false;
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Dock = DockStyle.Fill;
            this.pnlDrawing.Name = "pnlDrawing";
            this.pnlDrawing.Size = new Size(600, 372);
            this.pnlDrawing.TabIndex = 1;
            // 
            // BaseForm
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.pnlDrawing);
            this.Controls.Add(this.titleControl);
            this.KeyPreview = true;
            this.Name = "BaseForm";
            this.Load += new EventHandler(this.ControlLoad);
            this.KeyDown += new KeyEventHandler(this.PassOnKeys);
            this.titleControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
