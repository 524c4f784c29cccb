/*
 * Lets the user read and set the reader's RF region and its channel table. Two RegionParams are
 * kept: regionParamsOld is what the reader last reported in a Get Region reply, and
 * regionParamsNew is what the combo boxes currently select. ShowRegionParamsNew compares the two
 * and enables the table panel only while they match. Region requests go out through
 * ADCommand.ADRcp as 0x52 and 0x53, and table requests as 0x56 and 0x57. A successful Set Region
 * reply triggers a fresh Get Region, so the display follows the reader.
 */
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Network;
using SOLRINIX.Security;
using Valsanex.Demo.AdvancedSenior;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valsanex.LocalControls
{
    public class uclSpecification4a : UserControl
    {
        private GroupBox grbSpecification;
        private Panel pnlRegion;
        private ComboBox cmbRegionCustom;
        private Label lblRegion;
        private Button btnDefRegion;
        private ComboBox cmbRegion;
        private Button btnGetRegion;
        private Button btnSetRegion;
        private Panel pnlCh;
        private Label lblFreqArea;
        private Button btnRegionTable;
        private Button btnGetTable;
        private Button btnSetTable;
        private Label lblFrequency;
        private Panel pnlRFTable;
        private UcRFTable uclRFTable1;
        private Panel pnlRegionCustom;
        /// <summary>
        /// Region the combo boxes currently select; it is rebuilt on every selection change.
        /// </summary>
        private RegionParams regionParamsNew = new RegionParams();
        /// <summary>
        /// Region the reader last reported. Its SubIndex seeds the custom combo when Custom is
        /// chosen.
        /// </summary>
        private RegionParams regionParamsOld = new RegionParams();
        private IContainer components = null;

        public uclSpecification4a()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each LoadLanguage result is read in the order of its informations array, so the entries
        /// must stay aligned with the index++ sequence. The two blocks are caught separately, so a
        /// failure in the button texts still lets the group box and labels update.
        /// </summary>
        public void ChangeLanguage()
        {
            try 
            {
                string[] informations = new string[] { "Get", "Set", "Default" };
                string[] infoA = new string[] { "获取", "设置", "默认值" };
                string[] infoB = new string[] { "獲取", "設置", "默認值" };
                string[] codes = IniSettings.LoadLanguage("rf/pub/button", informations, infoA, infoB);
                int index = 0;
                btnGetRegion.Text = btnGetTable.Text = codes[index++];
                btnSetRegion.Text = btnSetTable.Text = codes[index++];
                btnDefRegion.Text = codes[index++];
            }
            catch { }

            try
            {
                string[] informations = new string[] { "RF Specification Settings", "Region", "FreqArea" };
                string[] infoA = new string[] { "射频规范设置", "区域标准", "射频范围" };
                string[] infoB = new string[] { "射頻規範設置", "区域标准", "射頻範圍" };
                string[] codes = IniSettings.LoadLanguage("rf/specification4a", informations, infoA, infoB);
                int index = 0;
                grbSpecification.Text = codes[index++];
                lblRegion.Text = codes[index++];
                lblFreqArea.Text = codes[index++];
            }
            catch { }

            uclRFTable1.ChangeLanguage();
        }

        public void PassOnKeys(object sender, KeyEventArgs e)
        {
            
        }

        public void syncParameters() { }

        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 0x53: //Set Region
                    // Only replies with zero in the low seven bits of Type are handled; the top
                    // bit is masked off.
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        btnGetRegion_Click(btnGetRegion, new EventArgs());
                    }
                    break;
                case 0x52: //Get Region
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // A Payload[0] of 1 to 3 is a standard region, mapped to combo index 0 to
                        // 2. Any other value means Custom, with the sub-region in Payload[1].
                        // Example: [0x02] selects ETSI at index 1, and [0xFF, 0x05] selects Custom
                        // with JP.
                        int regionIdx = Data.Payload[0];
                        if (regionIdx <= 3 && regionIdx > 0)
                        {
                            // Old is assigned before SelectedIndex because changing the index
                            // raises cmbRegion_SelectedIndexChanged, which reads regionParamsOld.
                            // New is set here as well because that event does not fire when the
                            // index is unchanged.
                            regionParamsOld = initRegtion(regionIdx - 1);
                            regionParamsNew = initRegtion(regionIdx - 1);
                            cmbRegion.SelectedIndex = regionIdx - 1;
                        }
                        else
                        {
                            regionParamsOld = initRegtionCustom(Data.Payload[1]);
                            regionParamsNew = initRegtionCustom(Data.Payload[1]);
                            cmbRegion.SelectedIndex = 3;
                            cmbRegionCustom.SelectedIndex = Data.Payload[1];
                        }
                        ShowRegionParamsNew();
                    }
                    break;
                case 0x56: //Get RF Table
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        uclRFTable1.ClsOldTable();
                        // Payload[0] is the channel count, and the entries follow it. Example: [3,
                        // 0, 5, 9] loads channels 0, 5 and 9 into the old table.
                        for (int i = 0; i < Data.Payload[0]; i++)
                        {
                            uclRFTable1.AddOldTable((int)Data.Payload[i + 1]);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Standard regions get Index and SubIndex both equal to the combo index, while
        /// initRegtionCustom uses Index 0xFF. This lets ShowRegionParamsNew tell standard FCC (0,
        /// 0) from custom FCC (0xFF, 3). Index 3 (Custom) and any other value give a default
        /// RegionParams.
        /// </summary>
        private RegionParams initRegtion(int index)
        {
            switch (index)
            {
                case 0x00: return new RegionParams("FCC", 902.75, 0.50, 50, index, index);
                case 0x01: return new RegionParams("ETSI", 865.70f, 0.60f, 5, index, index);
                case 0x02: return new RegionParams("CHN", 920.625, 0.25, 16, index, index);
                default: return new RegionParams();
            }
        }

        /// <summary>
        /// Any index outside 0 to 8, including -1 from a cleared combo, gives the TEST range with
        /// SubIndex 9: 802.75 MHz + 1 MHz * (0 to 196).
        /// </summary>
        private RegionParams initRegtionCustom(int index)
        {
            switch (index)
            {
                case 0: return new RegionParams("CHN", 920.625, 0.25, 16, 0xFF, index);//920.625MHz + 0.25MHz * (0 ~ 15)
                case 1: return new RegionParams("CHN", 840.625, 0.25, 16, 0xFF, index);//840.625MHz + 0.25MHz * (0 ~ 15)
                case 2: return new RegionParams("CHN", 840.625, 0.25, 32, 0xFF, index);//840.625MHz + 0.25MHz * (0 ~ 31)
                case 3: return new RegionParams("FCC", 902.75, 0.50, 50, 0xFF, index);//902.75MHz + 0.50MHz * (0 ~ 49)
                case 4: return new RegionParams("ETSI", 865.70f, 0.60f, 5, 0xFF, index);//865.70MHz + 0.60MHz * (0 ~ 4)
                case 5: return new RegionParams("JP", 916.80f, 1.20f, 4, 0xFF, index);//916.8 + 1.2 * (0 ~ 3)
                case 6: return new RegionParams("TW", 922.25, 0.5, 12, 0xFF, index);//922.25 + 0.5 * (0-11) 
                case 7: return new RegionParams("ID", 923.125, 0.25, 9, 0xFF, index);//923.125 + 0.25 * (0-8) 
                case 8: return new RegionParams("RUS", 866.6, 0.2f, 5, 0xFF, index);//866.6 + 0.2 * (0-4)
                default:return new RegionParams("TEST", 802.75, 1, 197, 0xFF, 9);
            }
        }

        private void ShowRegionParamsNew()
        {
            lblFrequency.Text = regionParamsNew.ToString();

            // Matching Index and SubIndex means the selection is the reader's current region, so
            // the table can be edited against it. Otherwise an open table is closed and the panel
            // is disabled.
            if (regionParamsNew.Index == regionParamsOld.Index && regionParamsNew.SubIndex == regionParamsOld.SubIndex)
            {
                pnlRFTable.Enabled = true;
                uclRFTable1.SetStandTableParams(
                    regionParamsNew.Name,
                    regionParamsNew.Start,
                    regionParamsNew.Step,
                    regionParamsNew.Count);
            }
            else
            {
                if (uclRFTable1.Visible) ChangeTableShow(!uclRFTable1.Visible);
                pnlRFTable.Enabled = false;
            }
        }


        /// <summary>
        /// While the table is shown, both region panels are disabled so the region cannot change
        /// under it. The table Get and Set buttons appear only then.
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
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                (byte)0,
                (byte)0x52, null)); //Get Region
        }

        /// <summary>
        /// Standard regions send one byte, the combo index + 1. Custom sends 0xFF followed by the
        /// sub-region. Example: EUR sends [0x02], and Custom RUS sends [0xFF, 0x08].
        /// </summary>
        private void btnSetRegion_Click(object sender, EventArgs e)
        {
            List<byte> dataList = new List<byte>();
            if (cmbRegion.SelectedIndex < 03)
            {
                dataList.Add((byte)(cmbRegion.SelectedIndex + 1));
            }
            else
            {
                dataList.Add((byte)0xFF);
                dataList.Add((byte)cmbRegionCustom.SelectedIndex);
            }
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                (byte)0,
                (byte)0x53, dataList.ToArray())); //Set Region
        }

        private void btnDefRegion_Click(object sender, EventArgs e)
        {
            // Setting the index raises cmbRegion_SelectedIndexChanged when it changes, and that
            // handler rebuilds regionParamsNew and refreshes the display.
            cmbRegion.SelectedIndex = 0;
            initRegtion(cmbRegion.SelectedIndex);
        }

        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            regionParamsNew = initRegtion(cmbRegion.SelectedIndex);
            // When Flag is not set on the new RegionParams, the sub-region panel opens and its
            // combo takes over building regionParamsNew.
            if (regionParamsNew.Flag)
            {
                pnlRegionCustom.Visible = false;
            }
            else
            {
                pnlRegionCustom.Visible = true;
                // Clearing to -1 first makes the next assignment raise SelectedIndexChanged even
                // when SubIndex equals the current index, so regionParamsNew is rebuilt from the
                // reader's sub-region.
                cmbRegionCustom.SelectedIndex = -1;
                cmbRegionCustom.SelectedIndex = regionParamsOld.SubIndex;
            }
            ShowRegionParamsNew();
        }

        private void cmbRegionCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            regionParamsNew = initRegtionCustom(cmbRegionCustom.SelectedIndex);
            ShowRegionParamsNew();
        }

        private void btnRegionTable_Click(object sender, EventArgs e)
        {
            // Opening the table loads the reader's current range into it and requests the channel
            // list. The 0x56 reply then fills the list in ParseRsp.
            ChangeTableShow(!uclRFTable1.Visible);

            if (uclRFTable1.Visible)
            {
                uclRFTable1.SetOldTableParams(
                    regionParamsOld.Name,
                    regionParamsOld.Start,
                    regionParamsOld.Step,
                    regionParamsOld.Count);
                btnGetTable_Click(btnGetTable, e);
            }
        }

        private void btnGetTable_Click(object sender, EventArgs e)
        {
            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                (byte)0,
                (byte)0x56, null)); //Get RF Table
        }

        private void btnSetTable_Click(object sender, EventArgs e)
        {
            List<byte> dataList = new List<byte>();
            int[] table = uclRFTable1.GetItems();
            if (table != null)
            {
                // Sends [count, channel...], with each channel as one byte, or [0] when there are
                // no items. Example: items {0, 5, 9} send [3, 0, 5, 9].
                dataList.Add((byte)table.Length);
                for (int i = 0; i < table.Length; i++)
                {
                    dataList.Add((byte)table[i]);
                }
            }
            else
            {
                dataList.Add(0);
            }

            ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(
                (byte)0,
                (byte)0x57, dataList.ToArray())); //Set RF Table
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grbSpecification = new System.Windows.Forms.GroupBox();
            this.pnlRFTable = new System.Windows.Forms.Panel();
            this.uclRFTable1 = new UcRFTable();
            this.pnlCh = new System.Windows.Forms.Panel();
            this.lblFreqArea = new System.Windows.Forms.Label();
            this.btnRegionTable = new System.Windows.Forms.Button();
            this.btnGetTable = new System.Windows.Forms.Button();
            this.btnSetTable = new System.Windows.Forms.Button();
            this.pnlRegionCustom = new System.Windows.Forms.Panel();
            this.cmbRegionCustom = new System.Windows.Forms.ComboBox();
            this.pnlRegion = new System.Windows.Forms.Panel();
            this.lblRegion = new System.Windows.Forms.Label();
            this.btnDefRegion = new System.Windows.Forms.Button();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.btnSetRegion = new System.Windows.Forms.Button();
            this.grbSpecification.SuspendLayout();
            this.pnlRFTable.SuspendLayout();
            this.pnlCh.SuspendLayout();
            this.pnlRegionCustom.SuspendLayout();
            this.pnlRegion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSpecification
            // 
            this.grbSpecification.AutoSize = true;
            this.grbSpecification.Controls.Add(this.pnlRFTable);
            this.grbSpecification.Controls.Add(this.pnlRegionCustom);
            this.grbSpecification.Controls.Add(this.pnlRegion);
            this.grbSpecification.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSpecification.Location = new System.Drawing.Point(0, 0);
            this.grbSpecification.Name = "grbSpecification";
            this.grbSpecification.Size = new System.Drawing.Size(800, 318);
            this.grbSpecification.TabIndex = 0;
            this.grbSpecification.TabStop = false;
            this.grbSpecification.Text = "RF Specification Settings";
            // 
            // pnlRFTable
            // 
            this.pnlRFTable.AutoSize = true;
            this.pnlRFTable.Controls.Add(this.uclRFTable1);
            this.pnlRFTable.Controls.Add(this.pnlCh);
            this.pnlRFTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRFTable.Location = new System.Drawing.Point(3, 83);
            this.pnlRFTable.Name = "pnlRFTable";
            this.pnlRFTable.Size = new System.Drawing.Size(794, 232);
            this.pnlRFTable.TabIndex = 2301;
            // 
            // uclRFTable1
            // 
            this.uclRFTable1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uclRFTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uclRFTable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uclRFTable1.Location = new System.Drawing.Point(0, 32);
            this.uclRFTable1.Name = "uclRFTable1";
            this.uclRFTable1.Size = new System.Drawing.Size(794, 200);
            this.uclRFTable1.TabIndex = 0;
            this.uclRFTable1.Visible = false;
            // 
            // pnlCh
            // 
            this.pnlCh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCh.Controls.Add(this.lblFreqArea);
            this.pnlCh.Controls.Add(this.btnRegionTable);
            this.pnlCh.Controls.Add(this.btnGetTable);
            this.pnlCh.Controls.Add(this.btnSetTable);
            this.pnlCh.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCh.Location = new System.Drawing.Point(0, 0);
            this.pnlCh.Name = "pnlCh";
            this.pnlCh.Size = new System.Drawing.Size(794, 32);
            this.pnlCh.TabIndex = 2300;
            // 
            // lblFreqArea
            // 
            this.lblFreqArea.AutoSize = true;
            this.lblFreqArea.Location = new System.Drawing.Point(9, 6);
            this.lblFreqArea.Name = "lblFreqArea";
            this.lblFreqArea.Size = new System.Drawing.Size(68, 17);
            this.lblFreqArea.TabIndex = 8;
            this.lblFreqArea.Text = "Freq Area:";
            this.lblFreqArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRegionTable
            // 
            this.btnRegionTable.Location = new System.Drawing.Point(130, 0);
            this.btnRegionTable.Name = "btnRegionTable";
            this.btnRegionTable.Size = new System.Drawing.Size(58, 28);
            this.btnRegionTable.TabIndex = 2296;
            this.btnRegionTable.Text = "Table";
            this.btnRegionTable.UseVisualStyleBackColor = true;
            this.btnRegionTable.Click += new System.EventHandler(this.btnRegionTable_Click);
            // 
            // btnGetTable
            // 
            this.btnGetTable.Location = new System.Drawing.Point(442, -1);
            this.btnGetTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTable.Name = "btnGetTable";
            this.btnGetTable.Size = new System.Drawing.Size(58, 30);
            this.btnGetTable.TabIndex = 8;
            this.btnGetTable.Text = "Get";
            this.btnGetTable.UseVisualStyleBackColor = true;
            this.btnGetTable.Visible = false;
            this.btnGetTable.Click += new System.EventHandler(this.btnGetTable_Click);
            // 
            // btnSetTable
            // 
            this.btnSetTable.Location = new System.Drawing.Point(507, -1);
            this.btnSetTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTable.Name = "btnSetTable";
            this.btnSetTable.Size = new System.Drawing.Size(58, 30);
            this.btnSetTable.TabIndex = 9;
            this.btnSetTable.Text = "Set";
            this.btnSetTable.UseVisualStyleBackColor = true;
            this.btnSetTable.Visible = false;
            this.btnSetTable.Click += new System.EventHandler(this.btnSetTable_Click);
            // 
            // pnlRegionCustom
            // 
            this.pnlRegionCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegionCustom.Controls.Add(this.cmbRegionCustom);
            this.pnlRegionCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegionCustom.Location = new System.Drawing.Point(3, 51);
            this.pnlRegionCustom.Name = "pnlRegionCustom";
            this.pnlRegionCustom.Size = new System.Drawing.Size(794, 32);
            this.pnlRegionCustom.TabIndex = 2302;
            this.pnlRegionCustom.Visible = false;
            // 
            // cmbRegionCustom
            // 
            this.cmbRegionCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegionCustom.FormattingEnabled = true;
            this.cmbRegionCustom.Items.AddRange(new object[] {
            "00, CHN,920~925MHz",
            "01, CHN,840~845MHz",
            "02, CHN,840~845MHz and 920~925MHz",
            "03, FCC, 902~928MHz",
            "04, ETSI, 866~868MHz",
            "05, JP, 916.8~920.4 MHz",
            "06, TW, 922.25~927.75 MHz",
            "07, ID, 923.125~925.125 MHz",
            "08, RUS, 866.6~867.4 MHz",
            "09, TEST,  802.75~998.75MHz, step 1MHz"});
            this.cmbRegionCustom.Location = new System.Drawing.Point(130, 3);
            this.cmbRegionCustom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegionCustom.Name = "cmbRegionCustom";
            this.cmbRegionCustom.Size = new System.Drawing.Size(204, 25);
            this.cmbRegionCustom.TabIndex = 2297;
            this.cmbRegionCustom.SelectedIndexChanged += new System.EventHandler(this.cmbRegionCustom_SelectedIndexChanged);
            // 
            // pnlRegion
            // 
            this.pnlRegion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegion.Controls.Add(this.lblRegion);
            this.pnlRegion.Controls.Add(this.btnDefRegion);
            this.pnlRegion.Controls.Add(this.cmbRegion);
            this.pnlRegion.Controls.Add(this.btnGetRegion);
            this.pnlRegion.Controls.Add(this.lblFrequency);
            this.pnlRegion.Controls.Add(this.btnSetRegion);
            this.pnlRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegion.Location = new System.Drawing.Point(3, 19);
            this.pnlRegion.Name = "pnlRegion";
            this.pnlRegion.Size = new System.Drawing.Size(794, 32);
            this.pnlRegion.TabIndex = 2297;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(8, 7);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(52, 17);
            this.lblRegion.TabIndex = 0;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefRegion
            // 
            this.btnDefRegion.Location = new System.Drawing.Point(571, 0);
            this.btnDefRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefRegion.Name = "btnDefRegion";
            this.btnDefRegion.Size = new System.Drawing.Size(58, 30);
            this.btnDefRegion.TabIndex = 2295;
            this.btnDefRegion.Text = "Def";
            this.btnDefRegion.UseVisualStyleBackColor = true;
            this.btnDefRegion.Click += new System.EventHandler(this.btnDefRegion_Click);
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] {
            "0x01-USA",
            "0x02-EUR",
            "0x03-CHN",
            "0xFF-Custom"});
            this.cmbRegion.Location = new System.Drawing.Point(130, 3);
            this.cmbRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(96, 25);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new System.Drawing.Point(442, 0);
            this.btnGetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnGetRegion.TabIndex = 2;
            this.btnGetRegion.Text = "Get";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(232, 7);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(13, 17);
            this.lblFrequency.TabIndex = 10;
            this.lblFrequency.Text = "-";
            this.lblFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetRegion
            // 
            this.btnSetRegion.Location = new System.Drawing.Point(507, 0);
            this.btnSetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetRegion.Name = "btnSetRegion";
            this.btnSetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnSetRegion.TabIndex = 3;
            this.btnSetRegion.Text = "Set";
            this.btnSetRegion.UseVisualStyleBackColor = true;
            this.btnSetRegion.Click += new System.EventHandler(this.btnSetRegion_Click);
            // 
            // uclSpecification4a
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.grbSpecification);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "uclSpecification4a";
            this.Size = new System.Drawing.Size(800, 418);
            this.grbSpecification.ResumeLayout(false);
            this.grbSpecification.PerformLayout();
            this.pnlRFTable.ResumeLayout(false);
            this.pnlCh.ResumeLayout(false);
            this.pnlCh.PerformLayout();
            this.pnlRegionCustom.ResumeLayout(false);
            this.pnlRegion.ResumeLayout(false);
            this.pnlRegion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
