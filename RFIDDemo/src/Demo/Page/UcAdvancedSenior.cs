/*
 * Hosts a stack of sub-pages chosen by device mode and relays page-level calls to them.
 * ControlLoad adds the specification and transmitter panels. ChangeLanguage, PassOnKeys and
 * ParseRsp forward to every child that has a method of that name, so a reply packet reaches
 * whichever child handles its code. syncParameters wraps three query commands between syncStart
 * and syncStop.
 */
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using Valsanex.AuxiliaryClass;
using Valsanex.Demo.AdvancedSenior;
using System;
using System.Windows.Forms;

namespace Valsanex.Demo.Page
{
    public partial class UcAdvancedSenior : SOLRINIX.Bases.Controls.BaseControl
    {
        public UcAdvancedSenior()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 线程安全方式添加操作控件，防止通过再次点击该菜单时重复出现相同的控件
        /// </summary>
        /// <param name="control"></param>
        private void AddNewControl(Control control)
        {
            // Runs on the UI thread via Invoke. A control whose exact type is already among the
            // children is not added, so repeated loads do not duplicate panels.
            Invoke(new MethodInvoker(() =>
            {
                try
                {
                    foreach (Control item in this.Controls)
                    {
                        if (item.GetType() == control.GetType())
                            return;
                    }

                    control.Dock = DockStyle.Top;
                    this.Controls.Add(control);
                    // BringToFront puts the new control first in z-order, and docking lays that
                    // control out last, so each new panel lands below those already docked.
                    control.BringToFront();
                }
                catch { }
            }));
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            // Mode "I" selects the 4a specification panel, and both branches add the same
            // transmitter panel. The children exist before the base ControlLoad runs.
            if (ADCommand.CheckDeviceMode("I"))
            {
                AddNewControl(new UcSpecification4a());
                AddNewControl(new UcTransmitter4a());
            }
            else
            {
                AddNewControl(new UcSpecification());
                AddNewControl(new UcTransmitter4a());
            }

            base.ControlLoad(sender, e);
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);

            // When the settings hold the QUERY key, a query panel is added instead, and the keys
            // are not forwarded to the children.
            if (IniSettings.KeyContains("QUERY"))
            {
                AddNewControl(new UcQuery());
            }
            else
            {
                foreach (Control item in this.Controls)
                {
                    item.InvokeMethodIfExists("PassOnKeys", item, e);
                }
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            foreach (Control item in this.Controls)
            {
                item.InvokeMethodIfExists("ChangeLanguage");
            }
        }

        public override void syncParameters()
        {
            int nSpecialCommand = 20;
            if (ADCommand.CheckDeviceMode("I"))
                nSpecialCommand = 100;
            syncStart(nSpecialCommand, 4);

            // When there is no reader, the method calls syncStop and returns before any query is
            // sent.
            if (ADCommand.ADRcp == null)
            {
                syncStop();
                return;
            }

            ADCommand.Command(0x52, 0x00, null);
            syncSleepDelay();
            ADCommand.Command(0x50, 0x00, null);
            syncSleepDelay();
            ADCommand.Command(0x58, 0x00, null);
            syncSleepDelay();
            syncStop();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            foreach (Control item in this.Controls)
            {
                // Each child decides for itself whether the packet's code concerns it, so every
                // packet goes to every child that has a ParseRsp.
                item.InvokeMethodIfExists("ParseRsp", packet);
            }
        }
    }
}
