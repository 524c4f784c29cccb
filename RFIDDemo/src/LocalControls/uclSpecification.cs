/*
 * Reads and writes the reader's frequency region and channel table by sending command packets
 * through ADCommand.ADRcp and updating the UI from replies passed to ParseRsp. The button handlers
 * only send requests: 0x52 gets the region, 0x53 sets it, 0x56 gets the channel table and 0x57
 * sets it. regionParamsOld holds the region the device last reported, and regionParamsNew holds
 * the one picked in cmbRegion. The channel-table panel is enabled only while the two match, so the
 * table is edited against the device's current region.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;


namespace Valsanex.LocalControls
{
    public partial class uclSpecification : UserControl
    {
        /// <summary>
        /// A channel plan: first channel frequency, channel spacing and channel count. Index and
        /// SubIndex hold the cmbRegion index, and ShowRegionParamsNew compares them.
        /// </summary>
        private class RegionParams
        {
            public string Name;
            public Double Start;    // MHz
            public double Step;     // MHz
            public int Count;
            public int Index;
            public int SubIndex;

            /// <summary>
            /// Defaults to the FCC plan with index 2, the same plan that initRegtion gives for
            /// combo item 2 ("USA").
            /// </summary>
            public RegionParams()
            {
                Name = "FCC";
                Start = 902.25;
                Step = 0.5;
                Count = 52;
                Index = 2;
                SubIndex = 2;
            }

            public RegionParams(string name, Double start, double step, int count, int index, int SubIdx)
            {
                Name = name;
                Start = start;
                Step = step;
                Count = count;
                Index = index;
                SubIndex = SubIdx;
            }

            /// <summary>
            /// The upper bound is the last channel's frequency, for example FCC gives 902.25 + 51 *
            /// 0.5 = 927.75, shown as "902.250~927.750MHz" followed by a tab and "CH: 52".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0:0.000}~{1:0.000}MHz \tCH: {2}", Start, Start + (Count - 1) * Step, Count);
            }
        }

        public uclSpecification()
        {
            InitializeComponent();
        }

        public void ChangeLanguage()
        {
            try
            {
                string[] strDefBtn = { "Get", "Set", "Default" };
                string[] strKeyBtn1 = { "获取", "设置", "默认值" };
                string[] strKeyBtn2 = { "獲取", "設置", "默認值" };
                // LoadLanguage returns the strings in the same order as the defaults, so the
                // assignments below must follow that order. An exception leaves the earlier texts
                // unchanged.
                string[] strMsgBtn = IniSettings.LoadLanguage("rf/pub/button", strDefBtn, strKeyBtn1, strKeyBtn2);
                int i = 0, j = 0;
                // The region and table Get/Set buttons share the same captions.
                btnGetRegion.Text = btnGetTable.Text = strMsgBtn[j++];
                btnSetRegion.Text = btnSetTable.Text = strMsgBtn[j++];
                btnDefRegion.Text = strMsgBtn[j++];
            }
            catch { }
            try
            {
                string[] strDefine = { "RF Specification Settings", "Region", "FreqArea" };
                string[] strKey1 = { "射频规范设置", "区域标准", "射频范围" };
                string[] strKey2 = { "射頻規範設置", "区域标准", "射頻範圍" };
                string[] strMsg = IniSettings.LoadLanguage("rf/specification4a", strDefine, strKey1, strKey2);
                int i = 0, j = 0;
                grbSpecification.Text = strMsg[j++];
                lblRegion.Text = strMsg[j++];
                lblFreqArea.Text = strMsg[j++];
            }
            catch { }
            uclRFTable1.ChangeLanguage();
        }

        public void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        public void syncParameters()
        {
        }

        public void ParseRsp(ProtocolPacket Data)
        {
            // Each case acts only when the low 7 bits of Type are zero. Any other reply is
            // ignored.
            switch (Data.Code)
            {
                // A successful set-region reply is followed by a new read of the region, so
                // regionParamsOld follows the device.
                case 0x53:
                    if ((Data.Type & 0x7f) == 0x00)
                    {
                        btnGetRegion_Click(btnGetRegion, new EventArgs());
                    }
                    break;
                // A successful table write closes the table view.
                case 0x57:
                    if ((Data.Type & 0x7f) == 0x00)
                    {
                        if (uclRFTable1.Visible)
                            ChangeTableShow(!uclRFTable1.Visible);
                    }
                    break;
                case 0x52:
                    if ((Data.Type & 0x7f) == 0x00)
                    {
                        // Payload[0] is the 1-based device region code, for example 3 gives combo
                        // index 2 and the FCC plan. Because Old and New are rebuilt from the same
                        // index, they match and the table panel becomes enabled. If setting
                        // SelectedIndex changes it, this also raises
                        // cmbRegion_SelectedIndexChanged.
                        int index = (int)Data.Payload[0];
                        regionParamsOld = initRegtion(index - 1);
                        regionParamsNew = initRegtion(index - 1);
                        cmbRegion.SelectedIndex = index - 1;
                        ShowRegionParamsNew();
                    }
                    break;
                case 0x56:
                    if ((Data.Type & 0x7f) == 0x00)
                    {
                        uclRFTable1.ClsOldTable();
                        // A count of zero lists every channel of the device region, for example 0
                        // to 51 for FCC. Otherwise the channel numbers follow the count byte.
                        if (Data.Payload[0] == 0)
                        {
                            for (int i = 0; i < regionParamsOld.Count; i++)
                            {
                                uclRFTable1.AddOldTable(i);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < Data.Payload[0]; i++)
                            {
                                uclRFTable1.AddOldTable(Data.Payload[i + 1]);
                            }
                        }
                    }
                    break;
            }
        }
        private RegionParams regionParamsNew = new RegionParams();
        private RegionParams regionParamsOld = new RegionParams();
        /// <summary>
        /// Takes a combo index, not a device code. Index 2 and any other value, including -1, fall
        /// back to FCC.
        /// </summary>
        private RegionParams initRegtion(int index)
        {
            switch (index)
            {
                case 0: return new RegionParams("CHN900", 920.125, 0.25, 20, index, index);
                case 1: return new RegionParams("CHN800", 840.125, 0.25, 20, index, index);
                case 3: return new RegionParams("ETSI", 865.1f, 0.2f, 15, index, index);
                case 4: return new RegionParams("KOREA", 917.1f, 0.2f, 32, index, index);
                default: return new RegionParams("FCC", 902.25, 0.5, 52, index, index);
            }
        }
        private void ShowRegionParamsNew()
        {
            lblFrequency.Text = regionParamsNew.ToString();
            // Only when the selected region equals the device region does the table get the
            // standard channel layout.
            if (regionParamsNew.Index == regionParamsOld.Index && regionParamsNew.SubIndex == regionParamsOld.SubIndex)
            {
                pnlRFTable.Enabled = true;
                uclRFTable1.SetStandTableParams(
                       regionParamsNew.Name, regionParamsNew.Start, regionParamsNew.Step, regionParamsNew.Count);
            }
            else
            {
                // The table is hidden before the panel is disabled, so the Get/Set table buttons
                // disappear with it.
                if (uclRFTable1.Visible)
                {
                    ChangeTableShow(!uclRFTable1.Visible);
                }
                pnlRFTable.Enabled = false;
            }
        }

        /// <summary>
        /// The region controls are locked while the table is shown, so the region cannot change
        /// while channels are being edited.
        /// </summary>
        private void ChangeTableShow(bool flag)
        {
            uclRFTable1.Visible = flag;
            btnGetTable.Visible = uclRFTable1.Visible;
            btnSetTable.Visible = uclRFTable1.Visible;
            pnlRegion.Enabled = !uclRFTable1.Visible;
        }

        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x52, null));
        }

        private void btnSetRegion_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>();
            // The device code is the combo index plus one. With no selection, SelectedIndex -1
            // sends 0.
            list.Add((byte)(cmbRegion.SelectedIndex + 1));
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x53, list.ToArray()));
        }

        /// <summary>
        /// This sets combo item 2 (USA/FCC) only in the UI and sends nothing to the device. The
        /// selection-change handler updates regionParamsNew.
        /// </summary>
        private void btnDefRegion_Click(object sender, EventArgs e)
        {
            cmbRegion.SelectedIndex = 2;
            initRegtion(cmbRegion.SelectedIndex);
        }

        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            regionParamsNew = initRegtion(cmbRegion.SelectedIndex);
            ShowRegionParamsNew();
        }

        private void cmbRegionCustom_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When opening, the table is first given the device's region layout, and then the device's
        /// current channel list is requested.
        /// </summary>
        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            ChangeTableShow(!uclRFTable1.Visible);
            if (uclRFTable1.Visible)
            {
                uclRFTable1.SetOldTableParams(
                   regionParamsOld.Name, regionParamsOld.Start, regionParamsOld.Step, regionParamsOld.Count);
                btnGetTable_Click(btnGetTable, e);
            }
        }

        private void btnGetTable_Click(object sender, EventArgs e)
        {
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x56, null));
        }

        /// <summary>
        /// The payload is a count byte followed by one byte per channel. A null list sends a single
        /// 0, the same count-zero form that ParseRsp reads as all channels. Casting to byte keeps
        /// only the low 8 bits of each value.
        /// </summary>
        private void btnSetTable_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>();
            int[] fCh = uclRFTable1.GetItems();
            if (fCh != null)
            {
                list.Add((byte)fCh.Length);
                for (int for1 = 0; for1 < fCh.Length; for1++)
                {
                    list.Add((byte)fCh[for1]);
                }
            }
            else
            {
                list.Add((byte)0);
            }

            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x57, list.ToArray()));
        }
    }
}
