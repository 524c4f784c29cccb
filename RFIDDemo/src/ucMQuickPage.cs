/*
 * Hosts the base-settings and quick-write child controls, each filling its own page of a tab
 * control, and passes calls on to them. A language change relabels both tabs and then lets each
 * child relabel itself. Key presses and response packets go only to the child whose tab is
 * selected.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex
{
    public partial class ucMQuickPage : SOLRINIX.Bases.Controls.BaseControl
    {
        //   Object_Declare
        ucMQuickBase mBaseSettings = new ucMQuickBase();
        ucMQuickWrite2 mQuickWrite = new ucMQuickWrite2();

        //   Method_Declare
        public ucMQuickPage()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the tab pages this code parents into
            // are created there.
            mQuickWrite.Parent = tabQuickWrite;
            mQuickWrite.Dock = DockStyle.Fill;
            mBaseSettings.Parent = tabBaseSettings;
            mBaseSettings.Dock = DockStyle.Fill;


        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void ChangeLanguage()
        {            
            int index = 0, index2 = 0;
            // If loading the titles fails, the tab text stays as it was and the children below are
            // still relabelled.
            try
            {
                string[] tbTitle = new string[] {
                    " BASE SETTINGS "," QUICK WRITE"
                };
                string[] tbcsTitle = new string[] {
                    "基本参数","快速写卡"
                };
                string[] tbfcsTitle = new string[] {
                    "基本參數","快速寫卡"
                };
                // The result follows the order of tbTitle, so te[0] labels base settings and te[1]
                // labels quick write.
                string[] te = IniSettings.LoadLanguage("mm/qs/title", tbTitle, tbcsTitle, tbfcsTitle);
                index2 = 0;
                tabBaseSettings.Text = te[index2++];
                tabQuickWrite.Text = te[index2++];


            }
            catch
            {

            }
            
              
            mBaseSettings.ChangeLanguage();
            mQuickWrite.ChangeLanguage();
          
        }


        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Only one tab can be selected at a time, so at most one child receives each key.
            if (tabBaseSettings == tabInfoPage.SelectedTab)
                mBaseSettings.PassOnKeys(sender, e);

            if (tabQuickWrite == tabInfoPage.SelectedTab)
                mQuickWrite.PassOnKeys(sender, e);
        }

        /// <summary>
        /// A response that arrives while neither tab page is selected reaches no child.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {

            if (tabBaseSettings == tabInfoPage.SelectedTab)
                mBaseSettings.ParseRsp(Data);

            if (tabQuickWrite == tabInfoPage.SelectedTab)
                mQuickWrite.ParseRsp(Data);
        }

    }
}
