/*
 * Hosts panels as pages of one tab control, adding each page at most once, keyed by the panel's
 * Name, and forwarding calls to the panels on the selected page. ControlLoad queues four default
 * pages, selects the output page and refreshes their language; PassOnKeys may add more pages
 * depending on settings keys. Responses, key presses and page switches reach those panels by
 * method name through InvokeMethodIfExists, mostly queued with BeginInvoke to run later on the UI
 * thread.
 */
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using System;
using System.Reflection;
using System.Windows.Forms;
using Valsanex.AuxiliaryClass;
using Valsanex.Demo.AdvancedElse;

namespace Valsanex.Demo.Page;
public partial class UcAdvancedElse : SOLRINIX.Bases.Controls.BaseControl
{
    public UcAdvancedElse()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Tabs are matched by Name, so a control whose name already has a tab is not added; that tab
    /// is selected instead and the passed control is dropped.
    /// </summary>
    public void AddNewPags(SOLRINIX.Bases.Controls.BaseControl baseControl)
    {
        foreach (TabPage cTab in this.tabInfoPage.TabPages)
        {
            if (cTab.Name == baseControl.Name)
            {
                if (this.tabInfoPage.TabPages.Contains(cTab))
                {
                     this.tabInfoPage.SelectedTab = cTab;
                }
                return;
            }
        }

        // The tab takes the control's name so later lookups by Name find it.
        var tabPage = new TabPage();
        tabPage.Name = baseControl.Name;
        tabPage.Controls.Add(baseControl);
        foreach (Control c in tabPage.Controls)
        {
            c.Dock = DockStyle.Fill;
        }
        this.tabInfoPage.TabPages.Add(tabPage);
    }

    /// <summary>
    /// Only the Name of baseControl is used to find the tab; with no matching tab nothing happens.
    /// The syncParameters call is queued so it runs after the selection has changed.
    /// </summary>
    public void ShowPags(SOLRINIX.Bases.Controls.BaseControl baseControl)
    {
        try
        {
            foreach (TabPage cTab in this.tabInfoPage.TabPages)
            {
                if (cTab.Name == baseControl.Name)
                {
                    if (this.tabInfoPage.TabPages.Contains(cTab))
                    {
                        this.tabInfoPage.SelectedTab = cTab;
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            foreach (Control c in tabInfoPage.SelectedTab.Controls)
                            {
                                c.InvokeMethodIfExists("syncParameters");
                            }
                        }));
                    }
                    return;
                }
            }
        }
        catch { }
    }

    public override void ChangeLanguage()
    {
        if (this.tabInfoPage.TabCount == 0) return;
        BeginInvoke(new MethodInvoker(() =>
        {
            // The children of the tab control are its TabPages, so the inner loop reaches the
            // panels hosted on each page.
            foreach (Control c in this.tabInfoPage.Controls)
            {
                foreach (Control cc in c.Controls)
                {
                    cc.InvokeMethodIfExists("ChangeLanguage");
                }
            }
        }));
    }

    public override void ControlLoad(object sender, EventArgs e)
    {
        base.ControlLoad(sender, e);
        // Queued so the pages are created after the load handler has returned.
        BeginInvoke(new MethodInvoker(() =>
        {
            AddNewPags(new AdvancedElse.UcElseOutput());
            Application.DoEvents();
            AddNewPags(new AdvancedElse.UcElseGpio());
            Application.DoEvents();
            AddNewPags(new AdvancedElse.UcElseEncryption());
            Application.DoEvents();
            AddNewPags(new AdvancedElse.UcElseExtend());
            Application.DoEvents();
            // A fresh instance serves only as a Name key for selecting the output page added
            // above.
            ShowPags(new AdvancedElse.UcElseOutput());
            // The tabs added above get their titles.
            ChangeLanguage();
        }));
    }

    public void ParseRsp(ProtocolPacket packet)
    {
        if (this.tabInfoPage.TabCount == 0 || this.tabInfoPage.SelectedTab == null) return;
        BeginInvoke(new MethodInvoker(() =>
        {
            // Only the panels on the selected page receive the response.
            foreach (Control c in this.tabInfoPage.SelectedTab.Controls)
            {
                c.InvokeMethodIfExists("ParseRsp", packet);
            }
        }));
    }

    public override void PassOnKeys(object sender, KeyEventArgs e)
    {
        // These pages go through AddNewPags, so pressing the key again selects the existing page
        // instead of adding a second one.
        if (IniSettings.KeyContains("TEST"))
        {
            AddNewPags(new UcElseGpio2());
            ShowPags(new UcElseGpio2());
        }
        if (IniSettings.KeyContains("LIMIT"))
        {
            AddNewPags(new UcElseCustomData());
            ShowPags(new UcElseCustomData());
        }
        if (IniSettings.KeyContains("NET") || IniSettings.KeyContains("HEART"))
        {
            AddNewPags(new UcElseNet());
            ShowPags(new UcElseNet());
        }

        if (this.tabInfoPage.TabCount == 0 || this.tabInfoPage.SelectedTab == null) return;
        foreach (Control c in this.tabInfoPage.SelectedTab.Controls)
        {
            // Keys are forwarded synchronously, with each child control passed as its own sender.
            c.InvokeMethodIfExists("PassOnKeys", c, e);
        }
    }

    private void tabInfoPage_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.tabInfoPage.TabCount == 0 || this.tabInfoPage.SelectedTab == null) return;
        BeginInvoke(new MethodInvoker(() =>
        {
            foreach (Control c in tabInfoPage.SelectedTab.Controls)
            {
                c.InvokeMethodIfExists("syncParameters");
            }
        }));
    }
}
