/*
 * Edits the reader's region and channel table. Buttons send command frames through
 * ADCommand.Command, and ParseRsp takes the reader's replies by code and updates the controls. Two
 * shared fields drive the logic: regionParamsOld holds the region the reader last reported, and
 * regionParamsNew holds what the combo boxes now select. ShowRegionParamsNew compares the two to
 * decide whether the channel table may be edited. A successful set-region reply (0x53) makes the
 * control read the region again (0x52), so both fields follow the reader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader;

namespace Valsanex.Demo.AdvancedSenior
{
    public partial class UcSpecification4a : UserControl
    {
        public UcSpecification4a()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each try block stands alone, so a failed language lookup leaves only that group with its
        /// previous texts. The translated strings are read in the same order as the keys array.
        /// </summary>
        public void ChangeLanguage()
        {
            #region ChangeLanguage: get buttons

            try
            {
                string[] keys = new string[] { "Get", "Set", "Default" };
                string[] chs = new string[] { "获取", "设置", "默认值" };
                string[] cht = new string[] { "獲取", "設置", "默認值" };
                string[] btns = IniSettings.LoadLanguage("rf/pub/button", keys, chs, cht);
                int j = 0;
                // The Get and Set texts are shared by the region buttons and the table buttons.
                btnGetTable.Text = btnGetRegion.Text = btns[j++];
                btnSetTable.Text = btnSetRegion.Text = btns[j++];
                btnDefRegion.Text = btns[j++];
            }
            catch { }

            #endregion

            #region ChangeLanguage: this

            try
            {
                string[] keys = new string[] { "RF Specification Settings", "Region", "FreqArea" };
                string[] chs = new string[] { "射频规范设置", "区域标准", "射频范围" };
                string[] cht = new string[] { "射頻規範設置", "区域标准", "射頻範圍" };
                string[] words = IniSettings.LoadLanguage("rf/specification4a", keys, chs, cht);
                int i = 0;
                grbSpecification.Text = words[i++];
                lblRegion.Text = words[i++];
                lblFreqArea.Text = words[i++];
            }
            catch { }

            #endregion

            uclRFTable1.ChangeLanguage();
        }

        /// <summary>
        /// This can only show the Test group. Nothing here hides it again.
        /// </summary>
        public void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("TEST"))
            {
                grbTest.Visible = true;
            }
        }

        public void syncParameters()
        { }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Each case acts only when the low seven bits of Type are zero. The top bit is masked
            // off before the test.
            switch (packet.Code)
            {
                #region Parse Response

                case 0x53:
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        // After the reader accepts a new region, the region is read back. This
                        // refreshes regionParamsOld and regionParamsNew from the reader.
                        btnGetRegion_Click(btnGetRegion, new EventArgs());
                    }
                    break;
                case 0x57:
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                    }
                    break;
                case 0x52:
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        // A Payload[0] of 1 to 3 is a standard region at combo index region-1. Any
                        // other value, including 0, is treated as custom, with Payload[1] as the
                        // custom list index. Example: payload {0xFF, 0x04} gives ETSI, cmbRegion
                        // index 3 and cmbRegionCustom index 4. Both fields are set before the
                        // selections change, because those changes can raise the
                        // SelectedIndexChanged handlers, which read them.
                        int region = packet.Payload[0];
                        if (region <= 0x03 && region > 0)
                        {
                            regionParamsOld = initRegtion(region - 1);
                            regionParamsNew = initRegtion(region - 1);
                            cmbRegion.SelectedIndex = region - 1;
                        }
                        else
                        {
                            regionParamsOld = initRegtionCustom(packet.Payload[1]);
                            regionParamsNew = initRegtionCustom(packet.Payload[1]);
                            cmbRegion.SelectedIndex = 3;
                            cmbRegionCustom.SelectedIndex = packet.Payload[1];
                        }
                        ShowRegionParamsNew();
                    }
                    break;
                case 0x56:
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        // The payload is a channel count followed by that many channel bytes. The
                        // old table is cleared first so a repeated read does not append to it.
                        uclRFTable1.ClsOldTable();
                        for (int i = 0; i < packet.Payload[0]; ++i)
                        {
                            uclRFTable1.AddOldTable(packet.Payload[i + 0x01]);
                        }
                    }
                    break;
                #endregion

                default:
                    break;
            }
        }

        /// <summary>
        /// Combo indexes 0 to 2 map to standard regions, each with a start frequency in MHz, a step
        /// and a channel count. Index and SubIndex both equal the combo index. Any other index,
        /// such as OTHER (3), returns a default RegionParams. Example: CHN's last channel is
        /// 920.625 + 15 × 0.25 = 924.375 MHz.
        /// </summary>
        private RegionParams initRegtion(int index)
        {
            switch (index)
            {
                case 0: return new RegionParams("USA", 902.75, 0.5, 50, index, index);         //USA: FCC, 902~928MHz
                case 1: return new RegionParams("EUR", 865.7f, 0.6f, 5, index, index);         //EUR: ETSI, 866~868MHz
                case 2: return new RegionParams("CHN", 920.625, 0.25, 16, index, index);       //CHN: CHN,920~925MHz
                default: return new RegionParams();
            }
        }

        /// <summary>
        /// Index is fixed at 0xFF, so a custom entry never matches a standard region. SubIndex is
        /// the list position. Any index not listed, including -1, falls to TEST with SubIndex 9.
        /// Example: 802.75 + 196 × 1.0 = 998.75 MHz.
        /// </summary>
        private RegionParams initRegtionCustom(int index)
        {
            switch (index)
            {
                case 0: return new RegionParams("CHN", 920.625, 0.25, 16, 0xFF, index);     //0: CHN,920~925MHz
                case 1: return new RegionParams("CHN", 840.625, 0.25, 16, 0xFF, index);     //1: CHN,840~845MHz
                case 2: return new RegionParams("CHN", 840.625, 0.25, 32, 0xFF, index);     //2: CHN,840~845MHz and 920~925MHz
                case 3: return new RegionParams("USA", 902.75, 0.5, 50, 0xFF, index);       //3: FCC, 902~928MHz
                case 4: return new RegionParams("EUR", 865.7f, 0.6f, 5, 0xFF, index);       //4: ETSI, 866~868MHz
                case 5: return new RegionParams("JP", 916.8f, 1.2f, 4, 0xFF, index);        //5: JP, 916.8~920.4 MHz
                case 6: return new RegionParams("TW", 922.25, 0.5, 12, 0xFF, index);        //6: TW, 922.25~927.75 MHz
                case 7: return new RegionParams("ID", 923.125, 0.25, 9, 0xFF, index);       //7: ID, 923.125~925.125 MHz
                case 8: return new RegionParams("RUS", 866.60, 0.2f, 5, 0xFF, index);      //8: RUS, 866.6~867.4 MHz
                default: return new RegionParams("TEST", 802.75, 1.0, 197, 0xFF, 9);        //9: TEST,  802.75~998.75MHz, step 1MHz
            }
        }

        /// <summary>
        /// The test index list is rebuilt from Count. The table is enabled only when the selection
        /// matches the reader's stored region on both Index and SubIndex, because the table edits
        /// that region's channel list. Otherwise an open table is closed and the panel is disabled.
        /// </summary>
        private void ShowRegionParamsNew()
        {
            lblFrequency.Text = regionParamsNew.ToString();
            InitFreqIndex(regionParamsNew.Count);
            if (regionParamsNew.Index == regionParamsOld.Index && regionParamsNew.SubIndex == regionParamsOld.SubIndex)
            {
                pnlRFTable.Enabled = true;
                uclRFTable1.SetStandTableParams(regionParamsNew.Name,
                    regionParamsNew.Start, regionParamsNew.Step, regionParamsNew.Count);
            }
            else
            {
                if (uclRFTable1.Visible)
                {
                    // Because of the check above, this always passes false.
                    ChangeTableShow(!uclRFTable1.Visible);
                }
                pnlRFTable.Enabled = false;
            }
        }

        /// <summary>
        /// The table and the region panels are never usable at the same time, so the region cannot
        /// change while the table is being edited.
        /// </summary>
        private void ChangeTableShow(bool flag)
        {
            uclRFTable1.Visible = flag;
            btnGetTable.Visible = uclRFTable1.Visible;
            btnSetTable.Visible = uclRFTable1.Visible;
            pnlRegion.Enabled = !uclRFTable1.Visible;
            pnlRegionCustom.Enabled = !uclRFTable1.Visible;
        }

        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x52, 0x00);
        }

        /// <summary>
        /// This uses the encoding that ParseRsp decodes for 0x52. A standard region is sent as one
        /// byte, index+1; OTHER is sent as 0xFF followed by the custom index. Examples: EUR gives
        /// {0x02} and custom JP gives {0xFF, 0x05}.
        /// </summary>
        private void btnSetRegion_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>();
            if (cmbRegion.SelectedIndex >= 3)
            {
                list.Add(0xFF);
                list.Add((byte)cmbRegionCustom.SelectedIndex);
            }
            else
            {
                list.Add((byte)(cmbRegion.SelectedIndex + 1));
            }
            ADCommand.Command(0x53, 0x00, list.ToArray());
        }

        /// <summary>
        /// When the index changes, cmbRegion_SelectedIndexChanged loads the USA parameters into
        /// regionParamsNew. Nothing reaches the reader until Set is pressed.
        /// </summary>
        private void btnDefRegion_Click(object sender, EventArgs e)
        {
            cmbRegion.SelectedIndex = 0;
            initRegtion(cmbRegion.SelectedIndex);
        }

        /// <summary>
        /// The custom selection is set to -1 first so that SelectedIndexChanged fires even when the
        /// stored SubIndex is already selected. That recomputes regionParamsNew from the custom
        /// list.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            regionParamsNew = initRegtion(cmbRegion.SelectedIndex);
            if (!regionParamsNew.Flag)
            {
                pnlRegionCustom.Visible = true;
                cmbRegionCustom.SelectedIndex = -1;
                cmbRegionCustom.SelectedIndex = regionParamsOld.SubIndex;
            }
            else
            {
                pnlRegionCustom.Visible = false;
            }
            ShowRegionParamsNew();
        }

        private void cmbRegionCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            regionParamsNew = initRegtionCustom(cmbRegionCustom.SelectedIndex);
            ShowRegionParamsNew();
        }

        /// <summary>
        /// Opening the table loads the reader's stored region as the base and then requests the
        /// reader's channel list. The reply is handled in ParseRsp case 0x56.
        /// </summary>
        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            ChangeTableShow(!uclRFTable1.Visible);
            if (uclRFTable1.Visible)
            {
                uclRFTable1.SetOldTableParams(regionParamsOld.Name,
                    regionParamsOld.Start, regionParamsOld.Step, regionParamsOld.Count);
                btnGetTable_Click(btnGetTable, e);
            }
        }

        private void btnGetTable_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x56, 0x00);
        }

        /// <summary>
        /// The frame is a count byte followed by one byte per channel, and each value is cast to
        /// byte. A null item array sends a single 0.
        /// </summary>
        private void btnSetTable_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>();
            int[] items = uclRFTable1.GetItems();
            if (items != null)
            {
                list.Add((byte)items.Length);
                for (int i = 0; i < items.Length; ++i)
                {
                    list.Add((byte)items[i]);
                }
            }
            else
            {
                list.Add(0);
            }
            ADCommand.Command(0x57, 0x00, list.ToArray());
        }

        /// <summary>
        /// The list holds the indexes 0 to count-1 as text. The first entry is selected only when
        /// count is above zero.
        /// </summary>
        private void InitFreqIndex(int count)
        {
            cmbTestFreqIndex.Items.Clear();
            for (int i = 0; i < count; ++i)
            {
                cmbTestFreqIndex.Items.Add(i.ToString());
            }
            if (count > 0)
            {
                cmbTestFreqIndex.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The leading bytes are sent as they stand. The last byte is the chosen index from the
        /// list built by InitFreqIndex.
        /// </summary>
        private void btnTestStart_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>() {
                0x05, 0x00, 0x00, 0x00, 0x00, 0x01,
                (byte)cmbTestFreqIndex.SelectedIndex
            };

            ADCommand.Command(0xED, 0x00, list.ToArray());
        }

        /// <summary>
        /// This uses the same command code as Start, with a two-byte payload.
        /// </summary>
        private void btnTestStop_Click(object sender, EventArgs e)
        {
            List<byte> list = new List<byte>() {
                0x02, 0xFF
            };

            ADCommand.Command(0xED, 0x00, list.ToArray());
        }

        /// <summary>
        /// regionParamsNew is the current combo selection. regionParamsOld is the region the reader
        /// last reported and is set only in ParseRsp.
        /// </summary>
        private RegionParams regionParamsNew = new RegionParams();
        private RegionParams regionParamsOld = new RegionParams();
    }
}
