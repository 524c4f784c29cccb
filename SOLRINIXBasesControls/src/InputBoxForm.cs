using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// InputBox.Show 的输入框: 标题为提示文字, Enter 确认, Esc 取消(Value 为空)
    /// </summary>
    public class InputBoxForm : Form
    {
        private TextBox txtValue;

        /// <summary>
        /// 输入的值
        /// </summary>
        public string Value { get; private set; } = "";

        public InputBoxForm(string text, string defvalue)
        {
            txtValue = new TextBox();
            txtValue.Dock = DockStyle.Fill;
            txtValue.Text = defvalue;
            txtValue.KeyDown += new KeyEventHandler(txtValue_KeyDown);
            Controls.Add(txtValue);
            Text = text;
            ClientSize = new Size(300, txtValue.PreferredHeight);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Value = txtValue.Text;
                DialogResult = DialogResult.OK;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
