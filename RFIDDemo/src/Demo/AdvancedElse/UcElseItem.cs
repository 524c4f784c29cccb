/*
 * Shows Get, Set and Default buttons and localizes their captions. The click handlers, ParseRsp,
 * PassOnKeys and syncParameters have empty bodies, so no command is sent and every packet is
 * ignored.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;

namespace Valsanex.Demo.AdvancedElse
{
    public partial class UcElseItem : SOLRINIX.Bases.Controls.BaseControl
    {
        public UcElseItem()
        {
            InitializeComponent(); 
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] nLng1 = { "Get", "Set", "Default" };
                string[] nLng2 = { "获取", "设置", "默认值" };
                string[] nLng3 = { "獲取", "設置", "默認值" };
                // There is one array per language, each in the order Get, Set, Default, and the
                // result is read by that position. If it has fewer than three entries, indexing
                // throws, and the empty catch leaves the remaining captions as they were.
                string[] txts = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/publicbutton", nLng1, nLng2, nLng3);

                int n = 0, i = 0;
                btnGet.Text = txts[i++];
                btnSet.Text = txts[i++];
                btnDef.Text = txts[i++];
            }
            catch { };
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }
         
        //解析指令响应
        public void ParseRsp(ProtocolPacket packet)
        {
            int n = 0;
            switch (packet.Code)
            { 
                default: break;
            }
        }

        /// <summary>
        /// Unlike in UcElseExtend, key events are not passed on to the base class here.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        public override void syncParameters()
        {
        }
        private void btnDef_Click(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
        }
    }
}
