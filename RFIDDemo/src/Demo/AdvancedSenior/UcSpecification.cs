/*
 * Lets the user read and write the reader's RF region and its channel table through ADCommand, and
 * shows the selected region's frequency span. Button handlers send requests, and replies come back
 * separately through ParseRsp, which dispatches on packet.Code. Two RegionParams are kept:
 * regionParamsOld mirrors the region last reported by the device, and regionParamsNew follows the
 * combo box selection. The channel table panel is enabled only while the two agree, so the table
 * is edited against the region the device reported. A successful region set triggers a fresh get,
 * and that reply refreshes both objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;

namespace Valsanex.Demo.AdvancedSenior
{
    public partial class UcSpecification : UserControl
    {
        /// <summary>
        /// These command codes are sent through ADCommand.Command and matched against packet.Code
        /// in ParseRsp.
        /// </summary>
        private const byte GET_REGION = 0x52;
        private const byte SET_REGION = 0x53;
        private const byte GET_TABLE = 0x56;
        private const byte SET_TABLE = 0x57;

        /// <summary>
        /// Both start as parameterless instances with Index and SubIndex 0, so before any device
        /// reply the first combo entry counts as matching the device region.
        /// </summary>
        private RegionParams   regionParamsNew = new RegionParams();
        private RegionParams   regionParamsOld = new RegionParams();

        public UcSpecification()
        {
            InitializeComponent();
        }

        public void ChangeLanguage() 
        {
            try
            {
                string[] enList = { "Get", "Set", "Default" };
                string[] chsList = { "获取", "设置", "默认值" };
                string[] chtList = { "獲取", "設置", "默認值" };
                string[] rs = SOLRINIX.Initializer.IniSettings.LoadLanguage("rf/pub/button", enList, chsList, chtList);

                int idx = 0;

                // rs entries follow the enList order, so idx walks them in sequence, and the
                // region and table buttons share the Get and Set captions.
                btnGetRegion.Text = btnGetTable.Text = rs[idx++];
                btnSetRegion.Text = btnSetTable.Text = rs[idx++];
                btnDefRegion.Text = rs[idx++];
            }
            catch { }

            try
            {
                string[] enList = { "RF Specification Settings", "Region", "FreqArea" };
                string[] chsList = { "射频规范设置", "区域标准", "射频范围" };
                string[] chtList = { "射頻規範設置", "区域标准", "射頻範圍" };
                string[] rs = SOLRINIX.Initializer.IniSettings.LoadLanguage("rf/specification", enList, chsList, chtList);

                int idx = 0;
                int selectedIdx = 0;

                grbSpecification.Text = rs[idx++];
                lblRegion.Text = rs[idx++];
                lblFreqArea.Text = rs[idx++];
                // Clearing the items drops the selection, so the index is saved and restored
                // afterwards, which fires cmbRegion_SelectedIndexChanged and rebuilds
                // regionParamsNew.
                selectedIdx = cmbRegion.SelectedIndex;
                cmbRegion.Items.Clear();
                // Because && binds tighter than ||, only Q-mode type B from version 0x81 or Q-mode
                // type W from version 0x85 get ten regions. The first five entries keep the same
                // order in both lists, so indexes still match the cases in initRegtion.
                if (ADCommand.CheckDeviceMode("Q") && ADCommand.CheckDeviceType("B") && ADCommand.DeviceVersionNumber >= 0x81
                    || ADCommand.CheckDeviceMode("Q") && ADCommand.CheckDeviceType("W") && ADCommand.DeviceVersionNumber >= 0x85)
                {
                    cmbRegion.Items.AddRange(new object[] {
                        "CHN900", "CHN800", "USA", "EUR", "KOREA", "JAPAN", "TW", "BRAZIL", "VIETNAM", "RUSSIA" });
                }
                else
                {
                    cmbRegion.Items.AddRange(new object[] {
                        "CHN900", "CHN800", "USA", "EUR", "KOREA" });
                }
                cmbRegion.SelectedIndex = selectedIdx;
            }
            catch { }

            uclRFTable1.ChangeLanguage();
        }

        /// <summary>
        /// 处理从设备端返回的信息，并呈现到界面上
        /// </summary>
        /// <param name="packet">数据体</param>
        public void ParseRsp(ProtocolPacket packet)
        {
            // Each branch acts only when the low seven bits of packet.Type are zero, and the top
            // bit is ignored.
            switch (packet.Code)
            {
                case SET_REGION:
                    if ((packet.Type & 0x7F) == 0)
                    {
                        // A successful set is followed by a get, so the shown and recorded region
                        // come from the device's own answer.
                        btnGetRegion_Click(btnGetRegion, new EventArgs());
                    }
                    break;
                case SET_TABLE:
                    if ((packet.Type & 0x7F) == 0)
                    {
                        // After a table is written the editor is closed, which also re-enables the
                        // region panel.
                        if (uclRFTable1.Visible)
                            ChangeTableShow(!uclRFTable1.Visible);
                    }
                    break;
                case GET_REGION:
                    if ((packet.Type & 0x7F) == 0)
                    {
                        // The device numbers regions from 1, while the combo box and initRegtion
                        // count from 0. For example, payload byte 3 gives index 2, USA.
                        int idx = packet.Payload[0];

                        regionParamsOld = initRegtion(idx - 1);
                        regionParamsNew = initRegtion(idx - 1);
                        // When the index changes this fires cmbRegion_SelectedIndexChanged. With
                        // both objects now equal, ShowRegionParamsNew enables the table panel.
                        cmbRegion.SelectedIndex = idx - 1;
                        ShowRegionParamsNew();
                    }
                    break;
                case GET_TABLE:
                    if ((packet.Type & 0x7F) == 0)
                    {
                        uclRFTable1.ClsOldTable();
                        // A leading 0 adds every channel index from 0 to Count-1 of the device
                        // region. Otherwise Payload[0] is the number of channel indexes that
                        // follow, so bytes 03 00 05 09 add channels 0, 5 and 9.
                        if (packet.Payload[0] == 0) 
                        {
                            for (int i = 0; i < regionParamsOld.Count; i++)
                            {
                                uclRFTable1.AddOldTable(i);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < packet.Payload[0]; i++)
                            {
                                uclRFTable1.AddOldTable(packet.Payload[i + 1]);
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        public void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        public void syncParameters()
        {
        }

        private void btnDefRegion_Click(object sender, EventArgs e)
        {
            // Index 2 is USA in both lists, and when the selection changes, the change handler
            // rebuilds regionParamsNew.
            cmbRegion.SelectedIndex = 2;
            initRegtion(cmbRegion.SelectedIndex);
        }

        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            ADCommand.Command(GET_REGION, 0, null);
        }

        private void btnSetRegion_Click(object sender, EventArgs e)
        {
            List<byte> payload = new List<byte>();

            // Converts the 0-based combo index to the device's 1-based region number, so EUR at
            // index 3 is sent as 4.
            payload.Add((byte)(cmbRegion.SelectedIndex + 1));
            ADCommand.Command(SET_REGION, 0, payload.ToArray());
        }
        
        /// <summary>
        /// Showing the editor also shows its Get and Set buttons and locks the region panel, so the
        /// region cannot change while a table is open.
        /// </summary>
        private void ChangeTableShow(bool flag) 
        {
            uclRFTable1.Visible = flag;
            btnGetTable.Visible = uclRFTable1.Visible;
            btnSetTable.Visible = uclRFTable1.Visible;
            pnlRegion.Enabled = !uclRFTable1.Visible;
        }

        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items in ChangeLanguage can fire this with -1.
            if (cmbRegion.SelectedIndex < 0)
                return;
            regionParamsNew = initRegtion(cmbRegion.SelectedIndex);

            ShowRegionParamsNew();
        }

        private void cmbRegionCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps a 0-based region index to its channel plan. Any other index, including -1 from a
        /// device byte of 0, gets USA values but keeps the given index.
        /// </summary>
        private RegionParams initRegtion(int index)
        {
            switch (index)
            {
                case 0:
                    return new RegionParams("CHN900", 920.125, 0.25, 20, index, index);
                case 1:
                    return new RegionParams("CHN800", 840.125, 0.25, 20, index, index);
                case 2:
                    return new RegionParams("USA", 902.25, 0.5, 52, index, index);
                case 3:
                    // These float literals are widened to double, so Start and Step carry float
                    // rounding (0.2f is slightly above 0.2). The three-decimal display does not
                    // show it.
                    return new RegionParams("EUR", 865.1f, 0.2f, 15, index, index);
                case 4:
                    return new RegionParams("KOREA", 917.1f, 0.2f, 32, index, index);
                case 5:
                    return new RegionParams("JAPAN", 916.8f, 1.2f, 4, index, index);
                case 6:
                    return new RegionParams("TW", 922.25, 0.5, 12, index, index);
                case 7:
                    return new RegionParams("BRAZIL", 902.25, 0.5, 12, index, index);
                case 8:
                    return new RegionParams("VIETNAM", 918.5, 0.2f, 22, index, index);
                case 9:
                    return new RegionParams("RUSSIA", 866.1f, 0.2f, 8, index, index);
                default:
                    return new RegionParams("USA", 902.25, 0.5, 52, index, index);

            }            
        }

        private void ShowRegionParamsNew()
        {
            lblFrequency.Text = regionParamsNew.ToString();

            // Table editing is allowed only when the selected region equals the one last read from
            // the device; otherwise an open editor is closed and the panel is disabled.
            if (regionParamsNew.Index == regionParamsOld.Index && regionParamsNew.SubIndex == regionParamsOld.SubIndex)
            {
                pnlRFTable.Enabled = true;
                uclRFTable1.SetStandTableParams(regionParamsNew.Name, 
                                                  regionParamsNew.Start,
                                                  regionParamsNew.Step,
                                                  regionParamsNew.Count);
            }else{
                if (uclRFTable1.Visible)
                {
                    ChangeTableShow(!uclRFTable1.Visible);
                }
                pnlRFTable.Enabled = false;
            }
        }        

        private void btnGetTable_Click(object sender, EventArgs e)
        {
            ADCommand.Command(GET_TABLE, 0, null);
        }

        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            // Toggles the editor. When it opens, the device's region becomes the table basis and
            // the current table is requested, and that reply arrives in the GET_TABLE case of
            // ParseRsp.
            ChangeTableShow(!uclRFTable1.Visible);
            if (uclRFTable1.Visible)
            {
                uclRFTable1.SetOldTableParams(regionParamsOld.Name,
                                                 regionParamsOld.Start,
                                                 regionParamsOld.Step,
                                                 regionParamsOld.Count);
                btnGetTable_Click(btnGetTable, e);
            }
        }

        private void btnSetTable_Click(object sender, EventArgs e)
        {
            List<byte> payload = new List<byte>();

            // The payload is a count byte followed by one byte per channel index. A null item
            // array sends a lone 0, the same form ParseRsp reads as all channels.
            int[] arr = uclRFTable1.GetItems();

            if (arr != null)
            {
                payload.Add((byte)arr.Length);
                for (int i = 0; i < arr.Length; i++)
                {
                    payload.Add((byte)arr[i]);
                }
            }
            else
            {
                payload.Add((byte)0);
            }

            ADCommand.Command(SET_TABLE, 0, payload.ToArray()); 
        }
    }
}
