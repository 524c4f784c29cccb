/*
 * Hosts the reader pages as tabs and routes reader responses and key input to the page controls.
 * The constructor docks each page control into its tab. Reader type "0" or "1" keeps the Scan tab
 * and opens on it; any other type removes that tab. ParseRsp routes each response by its code:
 * some go to fixed pages, and the tag-operation codes go only to the page on the selected tab.
 * Changing tabs stops the background work of pages that are no longer visible.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Initializer;

namespace Valsanex
{
    public partial class uMAllPage : BaseControl
    {
        public uMAllPage()
        {
            InitializeComponent();
            mBaseSettings.Parent = tabBaseSettings;
            mBaseSettings.Dock = DockStyle.Fill;
            mSeniorSettings.Parent = tabSeniorSettings;
            mSeniorSettings.Dock = DockStyle.Fill;
            mReadDemo.Parent = tabReadDemo;
            mReadDemo.Dock = DockStyle.Fill;
            mWriteEPC.Parent = tabWriteEPC;
            mWriteEPC.Dock = DockStyle.Fill;
            mCustomSettings.Parent = tabCustomSettings;
            mCustomSettings.Dock = DockStyle.Fill;
            mQuickWrite.Parent = tabQuickWrite;
            mQuickWrite.Dock = DockStyle.Fill;
            mCopyTid.Parent = tabCopyTid;
            mCopyTid.Dock = DockStyle.Fill;
            mImportWrite.Parent = tabImportWrite;
            mImportWrite.Dock = DockStyle.Fill;
            mScan.Parent = tabScan;
            mScan.Dock = DockStyle.Fill;

            // Type is compared as a string, so only the exact values "0" and "1" keep the Scan
            // tab.
            if (ADCommand.ADRcp.Type == "0" || ADCommand.ADRcp.Type == "1")
            {
                tabInfoPage.SelectedTab = tabScan;
            }
            else
            {
                // A removed tab keeps its control and can be added back by PassOnKeys when the
                // SCAN key is present.
                tabInfoPage.TabPages.Remove(tabScan);
                tabInfoPage.SelectedTab = tabReadDemo;
            }
            tabInfoPage.Refresh();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void ChangeLanguage()
        {
            try
            {
                // The position in each array must match the order of the assignments below. The
                // Scan tab has no entry, so its designer text is kept.
                string[] english = new string[] { " READ DEMO ", " BASE SETTINGS ", " SENIOR SETTINGS ", " EPC(GEN 2) READ&&WRITE ", " CUSTOM SETTINGS ", " QUICK WRITE", " COPY TID ", " IMPORT WRITE" };
                string[] simplified = new string[] { "读卡演示", "基本参数", "高级参数", "EPC(GEN 2) 读写操作", "自定义参数", "快速写卡", "复制TID", "导入写卡" };
                string[] traditional = new string[] { "讀卡演示", "基本參數", "高級參數", "EPC(GEN 2) 讀寫操作", "自定義參數", "快速寫卡", "複製TID", "導入寫卡" };
                // If loading fails or too few texts come back, the tabs already set keep their new
                // text and the rest keep their old text. The font and child language updates after
                // the catch still run.
                string[] texts = IniSettings.LoadLanguage("mm/base", english, simplified, traditional);
                int index = 0;
                tabReadDemo.Text = texts[index++];
                tabBaseSettings.Text = texts[index++];
                tabSeniorSettings.Text = texts[index++];
                tabWriteEPC.Text = texts[index++];
                tabCustomSettings.Text = texts[index++];
                tabQuickWrite.Text = texts[index++];
                tabCopyTid.Text = texts[index++];
                tabImportWrite.Text = texts[index++];
            }
            catch
            {
            }
            ChangeFont(this);
            mReadDemo.ChangeLanguage();
            mBaseSettings.ChangeLanguage();
            mSeniorSettings.ChangeLanguage();
            mWriteEPC.ChangeLanguage();
            mCustomSettings.ChangeLanguage();
            mQuickWrite.ChangeLanguage();
            mCopyTid.ChangeLanguage();
            mImportWrite.ChangeLanguage();
            mScan.ChangeLanguage();
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // The four key checks run in order, so each one can override the tab chosen before it.
            // With both CUSTOM and IMPORT present, Import Write ends up selected. Re-added tabs go
            // to the end of the strip, and the Contains check keeps a tab from being added twice.
            if (IniSettings.KeyContains("CUSTOM"))
            {
                if (!tabInfoPage.TabPages.Contains(tabCustomSettings))
                {
                    tabInfoPage.TabPages.Add(tabCustomSettings);
                    tabInfoPage.Refresh();
                }
                tabInfoPage.SelectedTab = tabCustomSettings;
            }
            if (IniSettings.KeyContains("TID"))
            {
                if (!tabInfoPage.TabPages.Contains(tabCopyTid))
                {
                    tabInfoPage.TabPages.Add(tabCopyTid);
                    tabInfoPage.Refresh();
                }
                tabInfoPage.SelectedTab = tabCopyTid;
            }
            if (IniSettings.KeyContains("SCAN"))
            {
                if (!tabInfoPage.TabPages.Contains(tabScan))
                {
                    tabInfoPage.TabPages.Add(tabScan);
                    tabInfoPage.Refresh();
                }
                tabInfoPage.SelectedTab = tabScan;
            }
            if (IniSettings.KeyContains("IMPORT"))
            {
                if (!tabInfoPage.TabPages.Contains(tabImportWrite))
                {
                    tabInfoPage.TabPages.Add(tabImportWrite);
                    tabInfoPage.Refresh();
                }
                tabInfoPage.SelectedTab = tabImportWrite;
            }

            // Keys reach only the Base, Read, Write EPC, Senior and Custom pages, and only when
            // that page's tab is selected.
            if (tabInfoPage.SelectedTab == tabBaseSettings) mBaseSettings.PassOnKeys(sender, e);
            if (tabInfoPage.SelectedTab == tabReadDemo) mReadDemo.PassOnKeys(sender, e);
            if (tabInfoPage.SelectedTab == tabWriteEPC) mWriteEPC.PassOnKeys(sender, e);
            if (tabInfoPage.SelectedTab == tabSeniorSettings) mSeniorSettings.PassOnKeys(sender, e);
            if (tabInfoPage.SelectedTab == tabCustomSettings) mCustomSettings.PassOnKeys(sender, e);
        }

        public void ParseRsp(ProtocolPacket Data)
        {
            // Responses whose code is not listed here are dropped without effect.
            switch (Data.Code)
            {
                case 130:
                    // Longer packets (over 12) with type 0 are decoded as ASCII text rather than
                    // passed on. Every other 130 packet goes to the custom settings page.
                    if (Data.Length > 12 && (Data.Type & 127) == 0)
                    {
                        string message = System.Text.Encoding.ASCII.GetString(Data.Payload, 0, (int)Data.Length);
                    }
                    else
                    {
                        mCustomSettings.ParseRsp(Data);
                    }
                    break;
                case 135:
                case 189:
                    mBaseSettings.ParseRsp(Data);
                    break;
                case 129:
                case 131:
                    // Codes 129 and 131 always reach the base settings page. The read page gets
                    // them as well, but only while its tab is open.
                    if (tabInfoPage.SelectedTab == tabReadDemo)
                    {
                        mReadDemo.ParseRsp(Data);
                    }
                    mBaseSettings.ParseRsp(Data);
                    break;
                case 132:
                case 133:
                case 134:
                case 136:
                case 214:
                case 215:
                    mCustomSettings.ParseRsp(Data);
                    break;
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                case 85:
                case 86:
                case 87:
                case 88:
                case 89:
                case 90:
                case 91:
                    mSeniorSettings.ParseRsp(Data);
                    break;
                case 32:
                case 33:
                case 34:
                case 44:
                case 45:
                    // Tag operation results go only to the page on the selected tab, so a page
                    // that is not visible never sees them.
                    if (tabInfoPage.SelectedTab == tabWriteEPC)
                    {
                        mWriteEPC.ParseRsp(Data);
                    }
                    if (tabInfoPage.SelectedTab == tabReadDemo) mReadDemo.ParseRsp(Data);
                    if (tabInfoPage.SelectedTab == tabCopyTid) mCopyTid.ParseRsp(Data);
                    if (tabInfoPage.SelectedTab == tabImportWrite) mImportWrite.ParseRsp(Data);
                    if (tabInfoPage.SelectedTab == tabQuickWrite) mQuickWrite.ParseRsp(Data);
                    break;
            }
        }

        private void tabInfoPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaving Copy TID, Import Write or Quick Write stops that page. The Scan page is not
            // stopped here.
            if (tabInfoPage.SelectedTab != tabCopyTid) mCopyTid.Stop();
            if (tabInfoPage.SelectedTab != tabImportWrite) mImportWrite.Stop();
            if (tabInfoPage.SelectedTab != tabQuickWrite) mQuickWrite.Stop();
            if (tabInfoPage.SelectedTab == tabReadDemo)
            {
                // Pending UI messages are processed before and after the configuration request is
                // sent for the Read Demo tab. Any other tab stops the read page instead.
                Application.DoEvents();
                GaltevoCommand.GetConfig(ADCommand.ADRcp);
                Application.DoEvents();
            }
            else
            {
                mReadDemo.Stop();
            }
        }
    }
}
