using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// ProcessLoad 的进度窗口: 标题为进度说明, 进度条显示 当前值/最大值
    /// </summary>
    public class ProcessForm : Form
    {
        private ProgressBar pgbProcess;

        /// <summary>
        /// The window has no text until the three-argument SetValue gives it a title. Manual start
        /// position means the caller places it, and TopMost keeps it above the form doing the work.
        /// </summary>
        public ProcessForm()
        {
            pgbProcess = new ProgressBar();
            pgbProcess.Dock = DockStyle.Fill;
            Controls.Add(pgbProcess);
            ClientSize = new Size(300, 24);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
        }

        /// <summary>
        /// 前进1步
        /// </summary>
        public void SetValue()
        {
            SetValue(1);
        }

        /// <summary>
        /// 前进多步, 不超过最大值
        /// </summary>
        public void SetValue(int step)
        {
            pgbProcess.Value = Math.Min(pgbProcess.Maximum, pgbProcess.Value + step);
        }

        /// <summary>
        /// 设置当前值、最大值和标题
        /// </summary>
        public void SetValue(int value, int max, string title)
        {
            // Maximum is set before Value so the value is capped by the new maximum: SetValue(150,
            // 100, t) shows 100 of 100.
            pgbProcess.Maximum = Math.Max(0, max);
            pgbProcess.Value = Math.Max(0, Math.Min(pgbProcess.Maximum, value));
            Text = title;
        }
    }
}
