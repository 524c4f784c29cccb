using SOLRINIX.Bases.Controls;
using System.Windows.Forms;

namespace Valsanex
{
    /// <summary>
    /// 测试窗体 (OPENTEST key word, TEST button): shows the test menu TEST.ucTTest.
    /// </summary>
    public class frmTest : BaseForm
    {
        public frmTest()
        {
            TEST.ucTTest ucTTest1 = new TEST.ucTTest();
            ucTTest1.Dock = DockStyle.Fill;
            pnlDrawing.Controls.Add(ucTTest1);
            ClientSize = new System.Drawing.Size(400, 600);
            Name = "frmTest";
            Text = "TEST";
        }
    }
}
