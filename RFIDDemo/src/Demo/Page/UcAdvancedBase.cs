/*
 * Settings page that lets a user fetch, edit and send a reader's basic parameters and its RS485
 * protocol address, and read back its ID, info and MAC. Requests go out through ADCommand.Command
 * with code 0x81, 0x82 or 0x85. Replies come back into ParseRsp, which decodes the payload bytes
 * into the controls. SetBase and SetAddress build outgoing payloads from those same controls in
 * the same byte order. Combo box change handlers show or hide panels and load preset values, so
 * the order in which fields are filled decides which value wins; the mInfoType field ties each
 * 0x82 request to how its reply is decoded.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using SOLRINIX;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using Initializer = SOLRINIX.Initializer;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// User control made of the designer-built controls plus two fields of its own state; control
    /// load fills in defaults, and the Get, Set and Default buttons drive the exchange with the
    /// device.
    /// </summary>
    public class UcAdvancedBase : BaseControl
    {
        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.Panel pnlWG1;
        private System.Windows.Forms.Label lblByteOffset;
        private System.Windows.Forms.Label lblOutInterval;
        private System.Windows.Forms.NumericUpDown nudOutInterval;
        private System.Windows.Forms.Label lblOutIntervalSymbol;
        private System.Windows.Forms.NumericUpDown nudByteOffset;
        private System.Windows.Forms.Label lblByteOffsetSymbol;
        private System.Windows.Forms.Panel pnlWG2;
        private System.Windows.Forms.Label lblPulseWidthSymbol;
        private System.Windows.Forms.NumericUpDown nudPulseWidth;
        private System.Windows.Forms.Label lblPulsePeriodSymbol;
        private System.Windows.Forms.Label lblPulseWidth;
        private System.Windows.Forms.NumericUpDown nudPulsePeriod;
        private System.Windows.Forms.Label lblPulsePeriod;
        private System.Windows.Forms.Panel pnlBaseConfig;
        private System.Windows.Forms.Label lblOutputMode;
        private System.Windows.Forms.ComboBox cmbOutMode;
        private System.Windows.Forms.Label lblWorkMode;
        private System.Windows.Forms.ComboBox cmbWorkMode;
        private System.Windows.Forms.Label lblBeep;
        private System.Windows.Forms.ComboBox cmbBeep;
        private System.Windows.Forms.Panel pnlWorkMode;
        private System.Windows.Forms.Label lblReadDelaySymbol;
        private System.Windows.Forms.NumericUpDown nudReadDelay;
        private System.Windows.Forms.Label lblReadDelay;
        private System.Windows.Forms.Label lblReadIntervalSymbol;
        private System.Windows.Forms.NumericUpDown nudReadInterval;
        private System.Windows.Forms.Label lblReadInterval;
        private System.Windows.Forms.Label lblSameIDinterval;
        private System.Windows.Forms.Label lblSameIDintervalSymbol;
        private System.Windows.Forms.Panel pnlReadType;
        private System.Windows.Forms.ComboBox cmbReadType;
        private System.Windows.Forms.Label lblReadType;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private System.Windows.Forms.Label lblAccessPwd;
        private System.Windows.Forms.Panel pnlAdditionalData2;
        private System.Windows.Forms.NumericUpDown nudMLength;
        private System.Windows.Forms.Label lblStartAddress;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label lblMemory;
        private System.Windows.Forms.NumericUpDown nudMStart;
        private System.Windows.Forms.ComboBox cmbMBlock;
        private System.Windows.Forms.Panel pnlAdditionalData1;
        private System.Windows.Forms.GroupBox grbDeviceId;
        private System.Windows.Forms.Panel pnlDeviceId;
        private System.Windows.Forms.Label lblDeviceId;
        private System.Windows.Forms.TextBox txtDeviceId;
        private System.Windows.Forms.GroupBox grbAddress;
        private System.Windows.Forms.Panel pnlUserData;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Panel pnlPublicButton;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Panel pnlAdditionalDataLong;
        private System.Windows.Forms.NumericUpDown nudMLengthUSER;
        private System.Windows.Forms.Label lblStartAddressUSER;
        private System.Windows.Forms.Label lblLengthUSER;
        private System.Windows.Forms.NumericUpDown nudMStartUSER;
        private System.Windows.Forms.NumericUpDown nudMLengthTID;
        private System.Windows.Forms.Label lblStartAddressTID;
        private System.Windows.Forms.Label lblLengthTID;
        private System.Windows.Forms.NumericUpDown nudMStartTID;
        private System.Windows.Forms.NumericUpDown nudMLengthRFU;
        private System.Windows.Forms.Label lblStartAddressRFU;
        private System.Windows.Forms.Label lblLengthRFU;
        private System.Windows.Forms.NumericUpDown nudMStartRFU;
        private System.Windows.Forms.Panel pnlAdditionalDataShort;
        private System.Windows.Forms.Panel pnlDeviceInfo;
        private System.Windows.Forms.Label lblDeviceInfo;
        private System.Windows.Forms.TextBox txtDeviceInfo;
        private System.Windows.Forms.Label lblAddressSymbol;
        private System.Windows.Forms.TextBox txtDeviceMac;
        private System.Windows.Forms.Label lblDeviceMac;
        private System.Windows.Forms.NumericUpDown nudSameid;
        private System.Windows.Forms.Button btnWGExtend;
        private System.Windows.Forms.Panel pnlWG;
        private System.Windows.Forms.Label lblFData;
        private System.Windows.Forms.Panel pnlAdditionalDataExtend;
        private System.Windows.Forms.TextBox txtMData;

        /// <summary>
        /// Set true by the first text change after the password box is masked; once true, later
        /// changes leave the mask alone. ParseRsp resets it to false.
        /// </summary>
        private bool blnpasswordfirst = false;
        /// <summary>
        /// Sub-type of the last 0x82 request (1, 2 or 3), sent as that request's single payload
        /// byte; ParseRsp reads it to pick the decoding, so it must not change before the matching
        /// reply is parsed.
        /// </summary>
        private int mInfoType = 0;
        private System.ComponentModel.IContainer components = null;

        public UcAdvancedBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every visible text for the current language. Each LoadLanguage call takes a key
        /// plus English, simplified and traditional Chinese defaults and returns one array, which
        /// is read in order by a running index. Each block sits in a try with an empty catch, so a
        /// short array or a failed step ends only that block and leaves its remaining texts
        /// unchanged.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                var en_base = new string[] { "Get", "Set", "Default" };
                var cs_base = new string[] { "获取", "设置", "默认值" };
                var ts_base = new string[] { "獲取", "設置", "默認值" };
                var strBase = Initializer.IniSettings.LoadLanguage("mm/publicbutton", en_base, cs_base, ts_base);
                // The index advances once per assignment, so the three entries map to Get, Set and
                // Default in that order.
                int intRowBase = 0, intRowLtnBase = 0;
                btnGetAll.Text = strBase[intRowLtnBase++];
                btnSetAll.Text = strBase[intRowLtnBase++];
                btnDefAll.Text = strBase[intRowLtnBase++];
            }
            catch { }

            try
            {
                // Nineteen entries, consumed in exactly the order of the assignments below; the
                // three after "Work Mode" fill the work mode list, so inserting a text here shifts
                // every later label.
                var en_ylf = new string[] { "Basic Parameters Settings", "Byte Offset", "Out Interval", "Pulse Width", "Pulse Period", "Work Mode", "Command", "Active", "Passive", "Auto Read Type", "Auto Read Interval", "Auto Read Delay", "Output Mode", "Same ID interval", "Buzzer", "Access Pwd", "Memory Block", "Start Address", "Data Length" };
                var cs_ylf = new string[] { "基本参数设置", "数据偏移", "输出周期", "脉冲宽度", "脉冲周期", "工作模式", "应答方式", "主动方式", "被动方式", "自动读取类型", "自动读取间隔", "自动读取延时", "通讯模式", "相同ID输出间隔", "嗡鸣器", "访问密码", "其他区域", "起始地址", "数据长度" };
                var ts_ylf = new string[] { "基本參數配置", "數據偏移", "輸出周期", "脈衝寬度", "脈衝周期", "工作模式", "應答方式", "主動方式", "被動方式", "自動讀取類型", "自動讀取間隔", "自動讀取延時", "通訊模式", "相同ID輸出間隔", "蜂嗚器", "訪問密碼", "其他區域", "起始地址", "數據長度" };
                var strYlf = Initializer.IniSettings.LoadLanguage("mm/advancedbase/basesettings", en_ylf, cs_ylf, ts_ylf);
                int intRowYlf = 0, intRowLtnYlf = 0;
                grbBase.Text = strYlf[intRowLtnYlf++];
                lblByteOffset.Text = strYlf[intRowLtnYlf++];
                lblOutInterval.Text = strYlf[intRowLtnYlf++];
                lblPulseWidth.Text = strYlf[intRowLtnYlf++];
                lblPulsePeriod.Text = strYlf[intRowLtnYlf++];
                lblWorkMode.Text = strYlf[intRowLtnYlf++];
                // Clearing the items resets the selection, so the index is saved first and
                // restored after the list is rebuilt; -1 (nothing selected) is restored as is.
                intRowYlf = cmbWorkMode.SelectedIndex;
                cmbWorkMode.Items.Clear();
                cmbWorkMode.Items.Add(strYlf[intRowLtnYlf++]);
                cmbWorkMode.Items.Add(strYlf[intRowLtnYlf++]);
                cmbWorkMode.Items.Add(strYlf[intRowLtnYlf++]);
                cmbWorkMode.SelectedIndex = intRowYlf;
                lblReadType.Text = strYlf[intRowLtnYlf++];
                intRowYlf = cmbReadType.SelectedIndex;
                cmbReadType.Items.Clear();
                // Read type items are not translated, and their positions matter: SetBase sends
                // the index plus one and ParseRsp subtracts one, so "6C" at index 1 goes out as 2.
                cmbReadType.Items.Add("6B(no use)");
                cmbReadType.Items.Add("6C");
                cmbReadType.Items.Add("6C+DATA");
                // The two quick entries, at indices 3 and 4, are added only when a reader object
                // exists and CheckDeviceMode("I") returns true.
                if (ADCommand.ADRcp != null && ADCommand.CheckDeviceMode("I"))
                {
                    cmbReadType.Items.Add("6C(QUICK)");
                    cmbReadType.Items.Add("6C+DATA(QUICK)");
                }
                cmbReadType.SelectedIndex = intRowYlf;
                lblReadInterval.Text = strYlf[intRowLtnYlf++];
                lblReadDelay.Text = strYlf[intRowLtnYlf++];
                lblOutputMode.Text = strYlf[intRowLtnYlf++];
                lblSameIDinterval.Text = strYlf[intRowLtnYlf++];
                lblBeep.Text = strYlf[intRowLtnYlf++];
                lblAccessPwd.Text = strYlf[intRowLtnYlf++];
                lblMemory.Text = strYlf[intRowLtnYlf++];
                intRowYlf = cmbMBlock.SelectedIndex;
                cmbMBlock.Items.Clear();
                cmbMBlock.Items.Add("RFU");
                cmbMBlock.Items.Add("EPC");
                cmbMBlock.Items.Add("TID");
                cmbMBlock.Items.Add("USER");
                // Extra memory block entries depend on DeviceVersionNumber: 123 or more adds the
                // combined entry at index 4, and 125 or more adds three more at indices 5 to 7.
                // With version 124, for example, the list holds five items.
                if (ADCommand.DeviceVersionNumber >= 123)
                {
                    cmbMBlock.Items.Add("RFU+TID+USER");
                }
                if (ADCommand.DeviceVersionNumber >= 125)
                {
                    cmbMBlock.Items.Add("Johar");
                    cmbMBlock.Items.Add("NVM2D");
                    cmbMBlock.Items.Add("LED");
                }
                cmbMBlock.SelectedIndex = intRowYlf;
                lblStartAddress.Text = strYlf[intRowLtnYlf++];
                lblLength.Text = strYlf[intRowLtnYlf++];
            }
            catch { }

            try
            {
                // "Device Id" appears twice because it fills both the group box title and the
                // label.
                var en_zdy = new string[] { "Device Id", "Device Id", "RS485 Protocol Address Settings", "Address" };
                var cs_zdy = new string[] { "设备ID", "设备ID", "RS485协议地址设置", "协议地址" };
                var ts_zdy = new string[] { "設備ID", "設備ID", "RS485協議地址配置", "協議地址" };
                var strZdy = Initializer.IniSettings.LoadLanguage("mm/advancedbase/customdefine", en_zdy, cs_zdy, ts_zdy);
                int intRowZdy = 0, intRowLtnZdy = 0;
                grbDeviceId.Text = strZdy[intRowLtnZdy++];
                lblDeviceId.Text = strZdy[intRowLtnZdy++];
                grbAddress.Text = strZdy[intRowLtnZdy++];
                lblAddress.Text = strZdy[intRowLtnZdy++];
            }
            catch { }

            // This block is outside any try, so an exception here reaches the caller. The
            // selection and byte offset are saved because rebuilding and reselecting the list
            // fires cmbOutMode_SelectedIndexChanged, which would overwrite the offset with a
            // preset for WG indices.
            var intOutMode = cmbOutMode.SelectedIndex;
            var decByteOffset = nudByteOffset.Value;
            cmbOutMode.Items.Clear();
            // Both branches add exactly two entries, so WG26 to WG98 stay at indices 2 to 5 and
            // the index sent by SetBase keeps its meaning.
            if (ADCommand.ADRcp != null && ADCommand.CheckDeviceType("W"))
            {
                cmbOutMode.Items.Add("UART(TTL/WIFI/GPRS)");
                cmbOutMode.Items.Add("RS485(RS232)");
            }
            else
            {
                cmbOutMode.Items.Add("UART(TTL)");
                cmbOutMode.Items.Add("RS485(RS232/WIFI/GPRS/NET)");
            }
            cmbOutMode.Items.Add("WG26");
            cmbOutMode.Items.Add("WG34");
            cmbOutMode.Items.Add("WG66");
            cmbOutMode.Items.Add("WG98");
            cmbOutMode.Items.Add("USB_HID");
            cmbOutMode.Items.Add("USB_CDC");
            cmbOutMode.Items.Add("BLE");
            cmbOutMode.Items.Add("NET");
            cmbOutMode.SelectedIndex = intOutMode;
            // Restored last, after the selection handler has run, so the user's offset replaces
            // the preset.
            nudByteOffset.Value = decByteOffset;
        }

        /// <summary>
        /// The defaults are applied through BeginInvoke, which queues them on the control's UI
        /// thread to run after this load handler has returned.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            BeginInvoke(new MethodInvoker(() =>
            {
                btnDefAll_Click(btnDefAll, e);
            }));
        }
        /// <summary>
        /// Decodes one reply according to its Code and writes the values into the controls; codes
        /// other than 0x81, 0x82 and 0x85 are ignored.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            int intPos = 0;

            switch (packet.Code)
            {
                // Basic parameter payload layout: bytes 0 to 8 are single-byte settings, bytes 9
                // and 10 the same ID interval, 11 the beep mode, and 12 to 15 the access password,
                // which is skipped. Byte 16 is the memory block, followed by the block details. An
                // empty payload only resets the password box.
                case 0x81:
                    intPos = 0;
                    if (packet.Length > 0)
                    {
                        // Selecting the output mode fires its handler, which loads a preset byte
                        // offset; the offset is read later from byte 5, so the device value
                        // replaces the preset.
                        cmbOutMode.SelectedIndex   = packet.Payload[intPos++];
                        cmbWorkMode.SelectedIndex  = packet.Payload[intPos++];
                        // The device counts read types from 1 and the list counts from 0, so a
                        // received 2 selects "6C" at index 1.
                        cmbReadType.SelectedIndex  = packet.Payload[intPos++] - 1;
                        nudReadInterval.Value = packet.Payload[intPos++];
                        nudReadDelay.Value    = packet.Payload[intPos++];
                        nudByteOffset.Value   = packet.Payload[intPos++];
                        nudOutInterval.Value  = packet.Payload[intPos++];
                        nudPulseWidth.Value   = packet.Payload[intPos++];
                        nudPulsePeriod.Value  = packet.Payload[intPos++];
                        // Two bytes converted by ByteArrayToDecLong; SetBase sends this value high
                        // byte first, so 300 goes out as 1 and 44.
                        nudSameid.Value       = SOLRINIX.Bases.ConvertData.ByteArrayToDecLong(packet.Payload, intPos, 2);
                        intPos += 2;
                        cmbBeep.SelectedIndex   = packet.Payload[intPos++];
                        intPos += 4;                                                                                //AccessPwd
                        // The block index is set before start and length because its change
                        // handler loads preset start and length values, which the device values
                        // below then replace.
                        cmbMBlock.SelectedIndex = packet.Payload[intPos++];
                        // Indices 0 to 3 carry one start, one length and 8 data bytes shown as
                        // hex; higher indices carry three start and length pairs, for RFU, TID and
                        // USER.
                        if (cmbMBlock.SelectedIndex < 4)
                        {
                            nudMStart.Value  = packet.Payload[intPos++];
                            nudMLength.Value = packet.Payload[intPos++];
                            txtMData.Text    = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, intPos, 8);
                        }
                        else
                        {
                            nudMStartRFU.Value    = packet.Payload[intPos++];    //MBlock::RFU
                            nudMLengthRFU.Value   = packet.Payload[intPos++];
                            nudMStartTID.Value    = packet.Payload[intPos++];    //MBlock::TID
                            nudMLengthTID.Value   = packet.Payload[intPos++];
                            nudMStartUSER.Value   = packet.Payload[intPos++];    //MBlock::USER
                            nudMLengthUSER.Value  = packet.Payload[intPos++];
                        }
                    }
                    // The device's password is never shown: the box goes back to eight zeros and
                    // is masked. Setting Text can fire ftxtAccessPwd_TextChanged, which unmasks,
                    // so the flag and the mask are set again after it.
                    ftxtAccessPwd.Text = "00000000";
                    blnpasswordfirst = false;
                    ftxtAccessPwd.PasswordChar = (blnpasswordfirst) ? '\0' : '*';
                    break;
                case 0x82:
                    // Every branch needs the low seven bits of Type to be zero. A 12-byte payload
                    // is shown as the device ID in 24 hex characters, whatever mInfoType holds, so
                    // the type 2 request is answered through this check.
                    if (packet.Length == 12 && ((packet.Type & 0x7F) == 0x00))
                    {
                        txtDeviceId.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                    }
                    else if (mInfoType == 1 && ((packet.Type & 0x7F) == 0x00))
                    {
                        // Info layout as decoded: bytes 0 to 3 shown as hex, 4 to 7 as a decimal
                        // number, 8 to 23 as 32 hex characters, and bytes 17, 18 and 19 also
                        // printed as plain numbers joined by slashes.
                        var strDID  = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 0, 4);
                        var intDL  = SOLRINIX.Bases.ConvertData.ByteArrayToDecLong(packet.Payload, 4, 4).ToString();
                        var strOTA = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 8, 16);
                        txtDeviceInfo.Text = "Date: [" + packet.Payload[17].ToString() + "/" + packet.Payload[18].ToString() + "/" + packet.Payload[19].ToString() + "]-";
                        txtDeviceInfo.Text += "PID: [" + strDID + "] DL: [" + intDL + "] Ota: [" + strOTA + "]";
                    }
                    else if (mInfoType == 3 && ((packet.Type & 0x7F) == 0x00))
                    {
                        // For type 3 the whole payload is shown as hex, two characters per byte.
                        txtDeviceMac.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                    }
                    break;
                case 0x85:
                    // A payload holds the address high byte first. With no payload, the packet's
                    // own Address field is used, low byte first, so Address {0x34, 0x12} gives
                    // 0x1234, shown as 4660.
                    if (packet.Length > 0)
                    {
                        txtAddr.Text = (packet.Payload[0] * 256 + packet.Payload[1]).ToString();
                    }
                    else
                    {
                        txtAddr.Text = (packet.Address[1] * 256 + packet.Address[0]).ToString();
                        // The address is also stored on ADRcp for later commands, but only when
                        // the Type check passes.
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            ADCommand.ADRcp.Address = packet.Address[1] * 256 + packet.Address[0];
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reacts to configured settings keys, not to the pressed key. "TEST" shows the device info
        /// panel. "WGMODE" on a device with version 0x7f (127) or higher opens frmADWg modally,
        /// then asks for the basic parameters again so the form shows what the dialog may have
        /// changed.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (Initializer.IniSettings.KeyContains("TEST"))
            {
                pnlDeviceInfo.Visible = true;
            }
            if (Initializer.IniSettings.KeyContains("WGMODE"))
            {
                if (ADCommand.DeviceVersionNumber >= 0x7f)
                {
                    new Valsanex.CustomControls.frmADWg().ShowDialog();
                    ADCommand.Command(0x81, 0x32);
                    syncSleepDelay();
                }
            }
        }

        /// <summary>
        /// Loads defaults first so fields the device does not answer still hold default values,
        /// then requests the basic parameters, the three 0x82 info types and the address. Each
        /// request is followed by syncSleepDelay so its reply is parsed while mInfoType still names
        /// the matching type. Every request that fills the form passes 0x32 as second argument; the
        /// two sends pass 0x31.
        /// </summary>
        public override void syncParameters()
        {
            DefBase();
            ADCommand.Command(0x81, 0x32);
            syncSleepDelay();
            mInfoType = 1;
            ADCommand.Command(0x82, 0x32, new byte[] { (byte)mInfoType });
            syncSleepDelay();

            mInfoType = 2;
            ADCommand.Command(0x82, 0x32, new byte[] { (byte)mInfoType });
            syncSleepDelay();
            mInfoType = 3;
            ADCommand.Command(0x82, 0x32, new byte[] { (byte)mInfoType });
            syncSleepDelay();
            ADCommand.Command(0x85, 0x32);
            syncSleepDelay();
        }

        /// <summary>
        /// Toggles the second WG row, which holds out interval, pulse width and pulse period.
        /// </summary>
        private void btnWGExtend_Click(object sender, EventArgs e)
        {
            pnlWG2.Visible = !pnlWG2.Visible;
        }

        /// <summary>
        /// For the single blocks, loads a preset start and length (RFU 0 and 4, EPC 2 and 6, TID 0
        /// and 6, USER 0 and 8) and shows the short panel. Index 4 shows the three-pair panel. Any
        /// higher index hides all three detail panels, and index 7 also sets the RFU start to 1.
        /// </summary>
        private void cmbMBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMBlock.SelectedIndex < 4)
            {
                switch (cmbMBlock.SelectedIndex)
                {
                    case 0:
                        nudMStart.Value = 0;
                        nudMLength.Value = 4;
                        break;
                    case 1:
                        nudMStart.Value = 2;
                        nudMLength.Value = 6;
                        break;
                    case 2:
                        nudMStart.Value = 0;
                        nudMLength.Value = 6;
                        break;
                    case 3:
                        nudMStart.Value = 0;
                        nudMLength.Value = 8;
                        break;
                }
                pnlAdditionalDataLong.Visible = false;
                pnlAdditionalDataShort.Visible = true;
                // The data row is shown when Reader_Type is 2 or 3; otherwise its visibility is
                // left as it was.
                if ((ADCommand.ADRcp.ActionParam.Reader_Type == 2) || (ADCommand.ADRcp.ActionParam.Reader_Type == 3))
                {
                    pnlAdditionalDataExtend.Visible = true;
                }
            }
            else
            {
                if (cmbMBlock.SelectedIndex == 4)
                {
                    pnlAdditionalDataShort.Visible = false;
                    pnlAdditionalDataLong.Visible = true;
                    pnlAdditionalDataExtend.Visible = false;
                }
                else
                {
                    pnlAdditionalDataShort.Visible = false;
                    pnlAdditionalDataLong.Visible = false;
                    pnlAdditionalDataExtend.Visible = false;
                    if (cmbMBlock.SelectedIndex == 7)
                    {
                        nudMStartRFU.Value = 1;
                    }
                }
            }
        }

        private void cmbOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The WG panel shows only for indices 2 to 5, WG26 to WG98. Each of these loads its
            // own byte offset preset (11, 10, 6 and 2); other indices keep the current offset.
            pnlWG1.Visible = (cmbOutMode.SelectedIndex >= 2 && cmbOutMode.SelectedIndex <= 5);
            switch (cmbOutMode.SelectedIndex)
            {
                case 2:
                    nudByteOffset.Value = 11;
                    break;
                case 3:
                    nudByteOffset.Value = 10;
                    break;
                case 4:
                    nudByteOffset.Value = 6;
                    break;
                case 5:
                    nudByteOffset.Value = 2;
                    break;
            }
        }

        /// <summary>
        /// The detail panels show only while the read type row is visible and the index is even and
        /// above zero, that is 2 ("6C+DATA") or 4 ("6C+DATA(QUICK)").
        /// </summary>
        private void cmbReadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!pnlReadType.Visible)
            {
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = false;
            }
            else
            {
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = cmbReadType.SelectedIndex > 0 && ((cmbReadType.SelectedIndex % 2) == 0);
            }
        }

        /// <summary>
        /// Index 0 hides the read type row and the detail panels. Any higher work mode shows the
        /// row, and the detail panels then appear only when the read type index is 2.
        /// </summary>
        private void cmbWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlReadType.Visible = (cmbWorkMode.SelectedIndex > 0);
            if (!pnlReadType.Visible)
            {
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = false;
            }
            else
            {
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = (cmbReadType.SelectedIndex == 2);
            }
        }

        /// <summary>
        /// Default values for every field. Selecting the output mode and the memory block fires
        /// their handlers, which load the same offset 11 and the same TID start 0 and length 6 that
        /// are set again here, so the order gives the same result.
        /// </summary>
        private void DefBase()
        {
            cmbOutMode.SelectedIndex = 2;
            cmbWorkMode.SelectedIndex = 1;
            cmbReadType.SelectedIndex = 1;
            nudReadInterval.Value = 10;
            nudReadDelay.Value = 1;
            nudByteOffset.Value = 11;
            nudOutInterval.Value = 30;
            nudPulseWidth.Value = 10;
            nudPulsePeriod.Value = 15;
            nudSameid.Value = 2;
            cmbBeep.SelectedIndex = 1;
            ftxtAccessPwd.Text = "00000000";
            cmbMBlock.SelectedIndex = 2;
            nudMStart.Value = 0;
            nudMLength.Value = 6;
            nudMStartRFU.Value = 0;
            nudMLengthRFU.Value = 0;
            nudMStartTID.Value = 0;
            nudMLengthTID.Value = 6;
            nudMStartUSER.Value = 0;
            nudMLengthUSER.Value = 0;
        }

        /// <summary>
        /// Unmasks the password on its first change after it is masked; parsing a 0x81 reply masks
        /// it again.
        /// </summary>
        private void ftxtAccessPwd_TextChanged(object sender, EventArgs e)
        {
            if (!blnpasswordfirst)
            {
                blnpasswordfirst = true;
                ftxtAccessPwd.PasswordChar = (blnpasswordfirst) ? '\0' : '*';
            }
        }

        private void GetAddress()
        {
            ADCommand.Command(0x85, 0x32);
            syncSleepDelay();
        }

        private void GetBase()
        {
            ADCommand.Command(0x81, 0x32);
            syncSleepDelay();
        }
        /// <summary>
        /// Uses type 2, whose reply ParseRsp handles through its 12-byte length check.
        /// </summary>
        private void GetDeviceId()
        {
            mInfoType = 2;
            ADCommand.Command(0x82, 0x32, new byte[] { (byte)mInfoType });
            syncSleepDelay();
        }

        private void SetAddress()
        {
            // The address is sent as two bytes, high first, so 65535 goes out as 0xFF 0xFF.
            // Text that is not a number from 0 to 65535 is not sent.
            int addr;
            if (!int.TryParse(txtAddr.Text, out addr) || addr < 0 || addr > 65535)
            {
                return;
            }
            var byteBuilder = new ByteBuilder();
            byteBuilder.Append((byte)(addr >> 8));
            byteBuilder.Append((byte)(addr));
            ADCommand.Command(0x85, 0x31, byteBuilder.GetByteArray());
            syncSleepDelay();
        }

        /// <summary>
        /// Builds the basic parameter payload in the byte order ParseRsp reads. Each single-byte
        /// numeric value comes from a control whose maximum is 250 or 255.
        /// </summary>
        private void SetBase()
        {
            var byteBuilder = new ByteBuilder();
            byteBuilder.Append((byte)cmbOutMode.SelectedIndex);
            byteBuilder.Append((byte)cmbWorkMode.SelectedIndex);
            byteBuilder.Append((byte)(cmbReadType.SelectedIndex + 1));
            byteBuilder.Append((byte)nudReadInterval.Value);
            byteBuilder.Append((byte)nudReadDelay.Value);
            byteBuilder.Append((byte)nudByteOffset.Value);
            byteBuilder.Append((byte)nudOutInterval.Value);
            byteBuilder.Append((byte)nudPulseWidth.Value);
            byteBuilder.Append((byte)nudPulsePeriod.Value);
            // Split into a high and a low byte. Decimal division leaves a fraction that the byte
            // cast drops, so 300 gives 300/256 = 1.17, sent as 1, and 300 % 256 = 44. The maximum
            // of 65000 fits in two bytes.
            byteBuilder.Append((byte)(nudSameid.Value / 256));
            byteBuilder.Append((byte)(nudSameid.Value % 256));
            byteBuilder.Append((byte)cmbBeep.SelectedIndex);
            // The eight hex characters become four bytes. Exactly four are sent, so the box must
            // hold at least eight hex digits.
            var access = SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Text);
            byteBuilder.Append(access[0]);
            byteBuilder.Append(access[1]);
            byteBuilder.Append(access[2]);
            byteBuilder.Append(access[3]);				//AccessPwd
            byteBuilder.Append((byte)cmbMBlock.SelectedIndex);
            // When txtMData holds its full 16 hex characters, both branches add ten bytes after
            // the block index: six pair values plus four zero bytes, or start, length and eight
            // data bytes.
            if (cmbMBlock.SelectedIndex >= 4)
            {
                byteBuilder.Append((byte)nudMStartRFU.Value);
                byteBuilder.Append((byte)nudMLengthRFU.Value);
                byteBuilder.Append((byte)nudMStartTID.Value);
                byteBuilder.Append((byte)nudMLengthTID.Value);
                byteBuilder.Append((byte)nudMStartUSER.Value);
                byteBuilder.Append((byte)nudMLengthUSER.Value);
                byteBuilder.Append((sbyte)0);
                byteBuilder.Append((sbyte)0);
                byteBuilder.Append((sbyte)0);
                byteBuilder.Append((sbyte)0);
            }
            else
            {
                byteBuilder.Append((byte)nudMStart.Value);
                byteBuilder.Append((byte)nudMLength.Value);
                byteBuilder.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtMData.Text));
            }
            // No pause follows here; btnSetAll_Click adds one before the address is sent.
            ADCommand.Command(0x81, 0x31, byteBuilder.GetByteArray());
        }

        private void btnDefAll_Click(object sender, EventArgs e)
        {
            DefBase();
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            syncParameters();
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            // The pause between the two sends stops the address request from going out before the
            // base request has had its wait.
            SetBase();
            syncSleepDelay();
            SetAddress();
        }

        /// <summary>
        /// Releases the designer's component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that builds and nests the panels, sets ranges such as the byte offset
        /// maximum of 255 and the same ID maximum of 65000, and wires the change and click
        /// handlers. The item lists and texts set here are starting values that ChangeLanguage
        /// later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            grbBase = new System.Windows.Forms.GroupBox();
            pnlAdditionalData2 = new System.Windows.Forms.Panel();
            pnlAdditionalDataExtend = new System.Windows.Forms.Panel();
            lblFData = new System.Windows.Forms.Label();
            txtMData = new System.Windows.Forms.TextBox();
            pnlAdditionalDataLong = new System.Windows.Forms.Panel();
            nudMLengthUSER = new System.Windows.Forms.NumericUpDown();
            lblStartAddressUSER = new System.Windows.Forms.Label();
            lblLengthUSER = new System.Windows.Forms.Label();
            nudMStartUSER = new System.Windows.Forms.NumericUpDown();
            nudMLengthTID = new System.Windows.Forms.NumericUpDown();
            lblStartAddressTID = new System.Windows.Forms.Label();
            lblLengthTID = new System.Windows.Forms.Label();
            nudMStartTID = new System.Windows.Forms.NumericUpDown();
            nudMLengthRFU = new System.Windows.Forms.NumericUpDown();
            lblStartAddressRFU = new System.Windows.Forms.Label();
            lblLengthRFU = new System.Windows.Forms.Label();
            nudMStartRFU = new System.Windows.Forms.NumericUpDown();
            pnlAdditionalDataShort = new System.Windows.Forms.Panel();
            lblStartAddress = new System.Windows.Forms.Label();
            nudMLength = new System.Windows.Forms.NumericUpDown();
            nudMStart = new System.Windows.Forms.NumericUpDown();
            lblLength = new System.Windows.Forms.Label();
            pnlAdditionalData1 = new System.Windows.Forms.Panel();
            ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            lblAccessPwd = new System.Windows.Forms.Label();
            lblMemory = new System.Windows.Forms.Label();
            cmbMBlock = new System.Windows.Forms.ComboBox();
            pnlReadType = new System.Windows.Forms.Panel();
            cmbReadType = new System.Windows.Forms.ComboBox();
            lblReadType = new System.Windows.Forms.Label();
            lblReadInterval = new System.Windows.Forms.Label();
            lblReadDelaySymbol = new System.Windows.Forms.Label();
            nudReadInterval = new System.Windows.Forms.NumericUpDown();
            nudReadDelay = new System.Windows.Forms.NumericUpDown();
            lblReadIntervalSymbol = new System.Windows.Forms.Label();
            lblReadDelay = new System.Windows.Forms.Label();
            pnlWorkMode = new System.Windows.Forms.Panel();
            lblBeep = new System.Windows.Forms.Label();
            cmbBeep = new System.Windows.Forms.ComboBox();
            pnlWG = new System.Windows.Forms.Panel();
            pnlWG2 = new System.Windows.Forms.Panel();
            lblPulseWidthSymbol = new System.Windows.Forms.Label();
            lblOutInterval = new System.Windows.Forms.Label();
            nudOutInterval = new System.Windows.Forms.NumericUpDown();
            nudPulseWidth = new System.Windows.Forms.NumericUpDown();
            lblOutIntervalSymbol = new System.Windows.Forms.Label();
            lblPulsePeriodSymbol = new System.Windows.Forms.Label();
            lblPulseWidth = new System.Windows.Forms.Label();
            nudPulsePeriod = new System.Windows.Forms.NumericUpDown();
            lblPulsePeriod = new System.Windows.Forms.Label();
            pnlWG1 = new System.Windows.Forms.Panel();
            btnWGExtend = new System.Windows.Forms.Button();
            lblByteOffset = new System.Windows.Forms.Label();
            nudByteOffset = new System.Windows.Forms.NumericUpDown();
            lblByteOffsetSymbol = new System.Windows.Forms.Label();
            pnlBaseConfig = new System.Windows.Forms.Panel();
            lblWorkMode = new System.Windows.Forms.Label();
            cmbWorkMode = new System.Windows.Forms.ComboBox();
            lblSameIDinterval = new System.Windows.Forms.Label();
            nudSameid = new System.Windows.Forms.NumericUpDown();
            lblOutputMode = new System.Windows.Forms.Label();
            lblSameIDintervalSymbol = new System.Windows.Forms.Label();
            cmbOutMode = new System.Windows.Forms.ComboBox();
            pnlPublicButton = new System.Windows.Forms.Panel();
            btnDefAll = new System.Windows.Forms.Button();
            btnSetAll = new System.Windows.Forms.Button();
            btnGetAll = new System.Windows.Forms.Button();
            grbAddress = new System.Windows.Forms.GroupBox();
            pnlUserData = new System.Windows.Forms.Panel();
            lblAddressSymbol = new System.Windows.Forms.Label();
            lblAddress = new System.Windows.Forms.Label();
            txtAddr = new System.Windows.Forms.TextBox();
            grbDeviceId = new System.Windows.Forms.GroupBox();
            pnlDeviceInfo = new System.Windows.Forms.Panel();
            lblDeviceInfo = new System.Windows.Forms.Label();
            txtDeviceInfo = new System.Windows.Forms.TextBox();
            pnlDeviceId = new System.Windows.Forms.Panel();
            lblDeviceMac = new System.Windows.Forms.Label();
            txtDeviceMac = new System.Windows.Forms.TextBox();
            lblDeviceId = new System.Windows.Forms.Label();
            txtDeviceId = new System.Windows.Forms.TextBox();
            grbBase.SuspendLayout();
            pnlAdditionalData2.SuspendLayout();
            pnlAdditionalDataExtend.SuspendLayout();
            pnlAdditionalDataLong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudMLengthUSER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStartUSER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMLengthTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStartTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMLengthRFU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStartRFU)).BeginInit();
            pnlAdditionalDataShort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudMLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStart)).BeginInit();
            pnlAdditionalData1.SuspendLayout();
            pnlReadType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudReadInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudReadDelay)).BeginInit();
            pnlWorkMode.SuspendLayout();
            pnlWG.SuspendLayout();
            pnlWG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudOutInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudPulsePeriod)).BeginInit();
            pnlWG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudByteOffset)).BeginInit();
            pnlBaseConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudSameid)).BeginInit();
            pnlPublicButton.SuspendLayout();
            grbAddress.SuspendLayout();
            pnlUserData.SuspendLayout();
            grbDeviceId.SuspendLayout();
            pnlDeviceInfo.SuspendLayout();
            pnlDeviceId.SuspendLayout();
            SuspendLayout();
            // 
            // grbBase
            // 
            grbBase.AutoSize = true;
            grbBase.Controls.Add(pnlAdditionalData2);
            grbBase.Controls.Add(pnlAdditionalData1);
            grbBase.Controls.Add(pnlReadType);
            grbBase.Controls.Add(pnlWorkMode);
            grbBase.Controls.Add(pnlWG);
            grbBase.Controls.Add(pnlBaseConfig);
            grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            grbBase.Location = new System.Drawing.Point(0, 0);
            grbBase.Name = "grbBase";
            grbBase.Size = new System.Drawing.Size(820, 366);
            grbBase.TabIndex = 0;
            grbBase.TabStop = false;
            grbBase.Text = "Basic Parameters Control";
            // 
            // pnlAdditionalData2
            // 
            pnlAdditionalData2.AutoSize = true;
            pnlAdditionalData2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlAdditionalData2.Controls.Add(pnlAdditionalDataExtend);
            pnlAdditionalData2.Controls.Add(pnlAdditionalDataLong);
            pnlAdditionalData2.Controls.Add(pnlAdditionalDataShort);
            pnlAdditionalData2.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAdditionalData2.Location = new System.Drawing.Point(3, 211);
            pnlAdditionalData2.Name = "pnlAdditionalData2";
            pnlAdditionalData2.Size = new System.Drawing.Size(814, 152);
            pnlAdditionalData2.TabIndex = 6;
            pnlAdditionalData2.Visible = false;
            // 
            // pnlAdditionalDataExtend
            // 
            pnlAdditionalDataExtend.Controls.Add(lblFData);
            pnlAdditionalDataExtend.Controls.Add(txtMData);
            pnlAdditionalDataExtend.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAdditionalDataExtend.Location = new System.Drawing.Point(0, 120);
            pnlAdditionalDataExtend.Name = "pnlAdditionalDataExtend";
            pnlAdditionalDataExtend.Size = new System.Drawing.Size(812, 30);
            pnlAdditionalDataExtend.TabIndex = 9;
            pnlAdditionalDataExtend.Visible = false;
            // 
            // lblFData
            // 
            lblFData.AutoSize = true;
            lblFData.Location = new System.Drawing.Point(12, 6);
            lblFData.Name = "lblFData";
            lblFData.Size = new System.Drawing.Size(50, 17);
            lblFData.TabIndex = 9;
            lblFData.Text = "MData:";
            lblFData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMData
            // 
            txtMData.Location = new System.Drawing.Point(125, 3);
            txtMData.MaxLength = 16;
            txtMData.Name = "txtMData";
            txtMData.Size = new System.Drawing.Size(270, 23);
            txtMData.TabIndex = 8;
            txtMData.TabStop = false;
            txtMData.Text = "0000000000000000";
            txtMData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlAdditionalDataLong
            // 
            pnlAdditionalDataLong.Controls.Add(nudMLengthUSER);
            pnlAdditionalDataLong.Controls.Add(lblStartAddressUSER);
            pnlAdditionalDataLong.Controls.Add(lblLengthUSER);
            pnlAdditionalDataLong.Controls.Add(nudMStartUSER);
            pnlAdditionalDataLong.Controls.Add(nudMLengthTID);
            pnlAdditionalDataLong.Controls.Add(lblStartAddressTID);
            pnlAdditionalDataLong.Controls.Add(lblLengthTID);
            pnlAdditionalDataLong.Controls.Add(nudMStartTID);
            pnlAdditionalDataLong.Controls.Add(nudMLengthRFU);
            pnlAdditionalDataLong.Controls.Add(lblStartAddressRFU);
            pnlAdditionalDataLong.Controls.Add(lblLengthRFU);
            pnlAdditionalDataLong.Controls.Add(nudMStartRFU);
            pnlAdditionalDataLong.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAdditionalDataLong.Location = new System.Drawing.Point(0, 30);
            pnlAdditionalDataLong.Name = "pnlAdditionalDataLong";
            pnlAdditionalDataLong.Size = new System.Drawing.Size(812, 90);
            pnlAdditionalDataLong.TabIndex = 8;
            pnlAdditionalDataLong.Visible = false;
            // 
            // nudMLengthUSER
            // 
            nudMLengthUSER.Location = new System.Drawing.Point(345, 63);
            nudMLengthUSER.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            nudMLengthUSER.Name = "nudMLengthUSER";
            nudMLengthUSER.Size = new System.Drawing.Size(50, 23);
            nudMLengthUSER.TabIndex = 12;
            nudMLengthUSER.TabStop = false;
            // 
            // lblStartAddressUSER
            // 
            lblStartAddressUSER.AutoSize = true;
            lblStartAddressUSER.Location = new System.Drawing.Point(12, 66);
            lblStartAddressUSER.Name = "lblStartAddressUSER";
            lblStartAddressUSER.Size = new System.Drawing.Size(73, 17);
            lblStartAddressUSER.TabIndex = 11;
            lblStartAddressUSER.Text = "USER Start:";
            lblStartAddressUSER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthUSER
            // 
            lblLengthUSER.AutoSize = true;
            lblLengthUSER.Location = new System.Drawing.Point(232, 66);
            lblLengthUSER.Name = "lblLengthUSER";
            lblLengthUSER.Size = new System.Drawing.Size(85, 17);
            lblLengthUSER.TabIndex = 13;
            lblLengthUSER.Text = "USER Length:";
            lblLengthUSER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMStartUSER
            // 
            nudMStartUSER.Location = new System.Drawing.Point(125, 63);
            nudMStartUSER.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            nudMStartUSER.Name = "nudMStartUSER";
            nudMStartUSER.Size = new System.Drawing.Size(50, 23);
            nudMStartUSER.TabIndex = 10;
            nudMStartUSER.TabStop = false;
            // 
            // nudMLengthTID
            // 
            nudMLengthTID.Location = new System.Drawing.Point(345, 33);
            nudMLengthTID.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            nudMLengthTID.Name = "nudMLengthTID";
            nudMLengthTID.Size = new System.Drawing.Size(50, 23);
            nudMLengthTID.TabIndex = 8;
            nudMLengthTID.TabStop = false;
            nudMLengthTID.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblStartAddressTID
            // 
            lblStartAddressTID.AutoSize = true;
            lblStartAddressTID.Location = new System.Drawing.Point(12, 36);
            lblStartAddressTID.Name = "lblStartAddressTID";
            lblStartAddressTID.Size = new System.Drawing.Size(62, 17);
            lblStartAddressTID.TabIndex = 7;
            lblStartAddressTID.Text = "TID Start:";
            lblStartAddressTID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthTID
            // 
            lblLengthTID.AutoSize = true;
            lblLengthTID.Location = new System.Drawing.Point(232, 36);
            lblLengthTID.Name = "lblLengthTID";
            lblLengthTID.Size = new System.Drawing.Size(74, 17);
            lblLengthTID.TabIndex = 9;
            lblLengthTID.Text = "TID Length:";
            lblLengthTID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMStartTID
            // 
            nudMStartTID.Location = new System.Drawing.Point(125, 33);
            nudMStartTID.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            nudMStartTID.Name = "nudMStartTID";
            nudMStartTID.Size = new System.Drawing.Size(50, 23);
            nudMStartTID.TabIndex = 6;
            nudMStartTID.TabStop = false;
            // 
            // nudMLengthRFU
            // 
            nudMLengthRFU.Location = new System.Drawing.Point(345, 3);
            nudMLengthRFU.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            nudMLengthRFU.Name = "nudMLengthRFU";
            nudMLengthRFU.Size = new System.Drawing.Size(50, 23);
            nudMLengthRFU.TabIndex = 4;
            nudMLengthRFU.TabStop = false;
            // 
            // lblStartAddressRFU
            // 
            lblStartAddressRFU.AutoSize = true;
            lblStartAddressRFU.Location = new System.Drawing.Point(12, 6);
            lblStartAddressRFU.Name = "lblStartAddressRFU";
            lblStartAddressRFU.Size = new System.Drawing.Size(65, 17);
            lblStartAddressRFU.TabIndex = 3;
            lblStartAddressRFU.Text = "RFU Start:";
            lblStartAddressRFU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthRFU
            // 
            lblLengthRFU.AutoSize = true;
            lblLengthRFU.Location = new System.Drawing.Point(232, 6);
            lblLengthRFU.Name = "lblLengthRFU";
            lblLengthRFU.Size = new System.Drawing.Size(77, 17);
            lblLengthRFU.TabIndex = 5;
            lblLengthRFU.Text = "RFU Length:";
            lblLengthRFU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMStartRFU
            // 
            nudMStartRFU.Location = new System.Drawing.Point(125, 3);
            nudMStartRFU.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            nudMStartRFU.Name = "nudMStartRFU";
            nudMStartRFU.Size = new System.Drawing.Size(50, 23);
            nudMStartRFU.TabIndex = 2;
            nudMStartRFU.TabStop = false;
            // 
            // pnlAdditionalDataShort
            // 
            pnlAdditionalDataShort.Controls.Add(lblStartAddress);
            pnlAdditionalDataShort.Controls.Add(nudMLength);
            pnlAdditionalDataShort.Controls.Add(nudMStart);
            pnlAdditionalDataShort.Controls.Add(lblLength);
            pnlAdditionalDataShort.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAdditionalDataShort.Location = new System.Drawing.Point(0, 0);
            pnlAdditionalDataShort.Name = "pnlAdditionalDataShort";
            pnlAdditionalDataShort.Size = new System.Drawing.Size(812, 30);
            pnlAdditionalDataShort.TabIndex = 6;
            // 
            // lblStartAddress
            // 
            lblStartAddress.AutoSize = true;
            lblStartAddress.Location = new System.Drawing.Point(12, 6);
            lblStartAddress.Name = "lblStartAddress";
            lblStartAddress.Size = new System.Drawing.Size(38, 17);
            lblStartAddress.TabIndex = 3;
            lblStartAddress.Text = "Start:";
            lblStartAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMLength
            // 
            nudMLength.Location = new System.Drawing.Point(345, 3);
            nudMLength.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            nudMLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMLength.Name = "nudMLength";
            nudMLength.Size = new System.Drawing.Size(50, 23);
            nudMLength.TabIndex = 4;
            nudMLength.TabStop = false;
            nudMLength.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // nudMStart
            // 
            nudMStart.Location = new System.Drawing.Point(125, 3);
            nudMStart.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            nudMStart.Name = "nudMStart";
            nudMStart.Size = new System.Drawing.Size(50, 23);
            nudMStart.TabIndex = 2;
            nudMStart.TabStop = false;
            // 
            // lblLength
            // 
            lblLength.AutoSize = true;
            lblLength.Location = new System.Drawing.Point(232, 6);
            lblLength.Name = "lblLength";
            lblLength.Size = new System.Drawing.Size(50, 17);
            lblLength.TabIndex = 5;
            lblLength.Text = "Length:";
            lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAdditionalData1
            // 
            pnlAdditionalData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlAdditionalData1.Controls.Add(ftxtAccessPwd);
            pnlAdditionalData1.Controls.Add(lblAccessPwd);
            pnlAdditionalData1.Controls.Add(lblMemory);
            pnlAdditionalData1.Controls.Add(cmbMBlock);
            pnlAdditionalData1.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAdditionalData1.Location = new System.Drawing.Point(3, 179);
            pnlAdditionalData1.Name = "pnlAdditionalData1";
            pnlAdditionalData1.Size = new System.Drawing.Size(814, 32);
            pnlAdditionalData1.TabIndex = 5;
            pnlAdditionalData1.Visible = false;
            // 
            // ftxtAccessPwd
            // 
            ftxtAccessPwd.ErrorInvalid = false;
            ftxtAccessPwd.InputChar = '0';
            ftxtAccessPwd.InputMask = "HHHHHHHH";
            ftxtAccessPwd.Location = new System.Drawing.Point(125, 3);
            ftxtAccessPwd.MaxLength = 8;
            ftxtAccessPwd.Name = "ftxtAccessPwd";
            ftxtAccessPwd.PasswordChar = '*';
            ftxtAccessPwd.Size = new System.Drawing.Size(96, 23);
            ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            ftxtAccessPwd.TabIndex = 0;
            ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ftxtAccessPwd.TextChanged += new System.EventHandler(ftxtAccessPwd_TextChanged);
            // 
            // lblAccessPwd
            // 
            lblAccessPwd.AutoSize = true;
            lblAccessPwd.Location = new System.Drawing.Point(12, 6);
            lblAccessPwd.Name = "lblAccessPwd";
            lblAccessPwd.Size = new System.Drawing.Size(79, 17);
            lblAccessPwd.TabIndex = 1;
            lblAccessPwd.Text = "Access pwd:";
            // 
            // lblMemory
            // 
            lblMemory.AutoSize = true;
            lblMemory.Location = new System.Drawing.Point(232, 6);
            lblMemory.Name = "lblMemory";
            lblMemory.Size = new System.Drawing.Size(96, 17);
            lblMemory.TabIndex = 1;
            lblMemory.Text = "Memory Block:";
            lblMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMBlock
            // 
            cmbMBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMBlock.DropDownWidth = 200;
            cmbMBlock.FormattingEnabled = true;
            cmbMBlock.Items.AddRange(new object[] { "RFU", "EPC", "TID", "User", "RFU+TID+User", "Johar", "NMV2D", "LED" });
            cmbMBlock.Location = new System.Drawing.Point(345, 2);
            cmbMBlock.Name = "cmbMBlock";
            cmbMBlock.Size = new System.Drawing.Size(96, 25);
            cmbMBlock.TabIndex = 0;
            cmbMBlock.TabStop = false;
            cmbMBlock.SelectedIndexChanged += new System.EventHandler(cmbMBlock_SelectedIndexChanged);
            // 
            // pnlReadType
            // 
            pnlReadType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlReadType.Controls.Add(cmbReadType);
            pnlReadType.Controls.Add(lblReadType);
            pnlReadType.Controls.Add(lblReadInterval);
            pnlReadType.Controls.Add(lblReadDelaySymbol);
            pnlReadType.Controls.Add(nudReadInterval);
            pnlReadType.Controls.Add(nudReadDelay);
            pnlReadType.Controls.Add(lblReadIntervalSymbol);
            pnlReadType.Controls.Add(lblReadDelay);
            pnlReadType.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReadType.Location = new System.Drawing.Point(3, 147);
            pnlReadType.Name = "pnlReadType";
            pnlReadType.Size = new System.Drawing.Size(814, 32);
            pnlReadType.TabIndex = 4;
            // 
            // cmbReadType
            // 
            cmbReadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbReadType.DropDownWidth = 100;
            cmbReadType.FormattingEnabled = true;
            cmbReadType.Items.AddRange(new object[] { "6B(No use)", "6C", "6C+Data", "6C(QUICK)", "6C+Data(QUICK)" });
            cmbReadType.Location = new System.Drawing.Point(125, 2);
            cmbReadType.Name = "cmbReadType";
            cmbReadType.Size = new System.Drawing.Size(96, 25);
            cmbReadType.TabIndex = 0;
            cmbReadType.TabStop = false;
            cmbReadType.SelectedIndexChanged += new System.EventHandler(cmbReadType_SelectedIndexChanged);
            // 
            // lblReadType
            // 
            lblReadType.AutoSize = true;
            lblReadType.Location = new System.Drawing.Point(12, 6);
            lblReadType.Name = "lblReadType";
            lblReadType.Size = new System.Drawing.Size(73, 17);
            lblReadType.TabIndex = 1;
            lblReadType.Text = "Read Type:";
            lblReadType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadInterval
            // 
            lblReadInterval.AutoSize = true;
            lblReadInterval.Location = new System.Drawing.Point(232, 6);
            lblReadInterval.Name = "lblReadInterval";
            lblReadInterval.Size = new System.Drawing.Size(88, 17);
            lblReadInterval.TabIndex = 4;
            lblReadInterval.Text = "Read Interval:";
            lblReadInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadDelaySymbol
            // 
            lblReadDelaySymbol.AutoSize = true;
            lblReadDelaySymbol.Location = new System.Drawing.Point(633, 6);
            lblReadDelaySymbol.Name = "lblReadDelaySymbol";
            lblReadDelaySymbol.Size = new System.Drawing.Size(14, 17);
            lblReadDelaySymbol.TabIndex = 6;
            lblReadDelaySymbol.Text = "s";
            lblReadDelaySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudReadInterval
            // 
            nudReadInterval.Location = new System.Drawing.Point(345, 3);
            nudReadInterval.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            nudReadInterval.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            nudReadInterval.Name = "nudReadInterval";
            nudReadInterval.Size = new System.Drawing.Size(50, 23);
            nudReadInterval.TabIndex = 2;
            nudReadInterval.TabStop = false;
            nudReadInterval.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // nudReadDelay
            // 
            nudReadDelay.Location = new System.Drawing.Point(577, 3);
            nudReadDelay.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            nudReadDelay.Name = "nudReadDelay";
            nudReadDelay.Size = new System.Drawing.Size(50, 23);
            nudReadDelay.TabIndex = 5;
            nudReadDelay.TabStop = false;
            nudReadDelay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblReadIntervalSymbol
            // 
            lblReadIntervalSymbol.AutoSize = true;
            lblReadIntervalSymbol.Location = new System.Drawing.Point(401, 6);
            lblReadIntervalSymbol.Name = "lblReadIntervalSymbol";
            lblReadIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            lblReadIntervalSymbol.TabIndex = 3;
            lblReadIntervalSymbol.Text = "*10ms";
            lblReadIntervalSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadDelay
            // 
            lblReadDelay.AutoSize = true;
            lblReadDelay.Location = new System.Drawing.Point(464, 6);
            lblReadDelay.Name = "lblReadDelay";
            lblReadDelay.Size = new System.Drawing.Size(77, 17);
            lblReadDelay.TabIndex = 7;
            lblReadDelay.Text = "Read Delay:";
            lblReadDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWorkMode
            // 
            pnlWorkMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlWorkMode.Controls.Add(lblBeep);
            pnlWorkMode.Controls.Add(cmbBeep);
            pnlWorkMode.Dock = System.Windows.Forms.DockStyle.Top;
            pnlWorkMode.Location = new System.Drawing.Point(3, 115);
            pnlWorkMode.Name = "pnlWorkMode";
            pnlWorkMode.Size = new System.Drawing.Size(814, 32);
            pnlWorkMode.TabIndex = 3;
            // 
            // lblBeep
            // 
            lblBeep.AutoSize = true;
            lblBeep.Location = new System.Drawing.Point(12, 6);
            lblBeep.Name = "lblBeep";
            lblBeep.Size = new System.Drawing.Size(80, 17);
            lblBeep.TabIndex = 1;
            lblBeep.Text = "Beep Mode:";
            lblBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBeep
            // 
            cmbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBeep.DropDownWidth = 200;
            cmbBeep.FormattingEnabled = true;
            cmbBeep.Items.AddRange(new object[] { "Disable", "Enable", "Output only", "Waiting for removal" });
            cmbBeep.Location = new System.Drawing.Point(125, 2);
            cmbBeep.Name = "cmbBeep";
            cmbBeep.Size = new System.Drawing.Size(96, 25);
            cmbBeep.TabIndex = 0;
            cmbBeep.TabStop = false;
            // 
            // pnlWG
            // 
            pnlWG.AutoSize = true;
            pnlWG.Controls.Add(pnlWG2);
            pnlWG.Controls.Add(pnlWG1);
            pnlWG.Dock = System.Windows.Forms.DockStyle.Top;
            pnlWG.Location = new System.Drawing.Point(3, 51);
            pnlWG.Name = "pnlWG";
            pnlWG.Size = new System.Drawing.Size(814, 64);
            pnlWG.TabIndex = 1;
            // 
            // pnlWG2
            // 
            pnlWG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlWG2.Controls.Add(lblPulseWidthSymbol);
            pnlWG2.Controls.Add(lblOutInterval);
            pnlWG2.Controls.Add(nudOutInterval);
            pnlWG2.Controls.Add(nudPulseWidth);
            pnlWG2.Controls.Add(lblOutIntervalSymbol);
            pnlWG2.Controls.Add(lblPulsePeriodSymbol);
            pnlWG2.Controls.Add(lblPulseWidth);
            pnlWG2.Controls.Add(nudPulsePeriod);
            pnlWG2.Controls.Add(lblPulsePeriod);
            pnlWG2.Dock = System.Windows.Forms.DockStyle.Top;
            pnlWG2.Location = new System.Drawing.Point(0, 32);
            pnlWG2.Name = "pnlWG2";
            pnlWG2.Size = new System.Drawing.Size(814, 32);
            pnlWG2.TabIndex = 1;
            pnlWG2.Visible = false;
            // 
            // lblPulseWidthSymbol
            // 
            lblPulseWidthSymbol.AutoSize = true;
            lblPulseWidthSymbol.Location = new System.Drawing.Point(401, 6);
            lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            lblPulseWidthSymbol.Size = new System.Drawing.Size(40, 17);
            lblPulseWidthSymbol.TabIndex = 6;
            lblPulseWidthSymbol.Text = "*10us";
            // 
            // lblOutInterval
            // 
            lblOutInterval.AutoSize = true;
            lblOutInterval.Location = new System.Drawing.Point(12, 6);
            lblOutInterval.Name = "lblOutInterval";
            lblOutInterval.Size = new System.Drawing.Size(79, 17);
            lblOutInterval.TabIndex = 3;
            lblOutInterval.Text = "Out Interval:";
            // 
            // nudOutInterval
            // 
            nudOutInterval.Location = new System.Drawing.Point(125, 3);
            nudOutInterval.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudOutInterval.Name = "nudOutInterval";
            nudOutInterval.Size = new System.Drawing.Size(50, 23);
            nudOutInterval.TabIndex = 0;
            nudOutInterval.TabStop = false;
            nudOutInterval.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // nudPulseWidth
            // 
            nudPulseWidth.Location = new System.Drawing.Point(345, 3);
            nudPulseWidth.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudPulseWidth.Name = "nudPulseWidth";
            nudPulseWidth.Size = new System.Drawing.Size(50, 23);
            nudPulseWidth.TabIndex = 1;
            nudPulseWidth.TabStop = false;
            nudPulseWidth.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblOutIntervalSymbol
            // 
            lblOutIntervalSymbol.AutoSize = true;
            lblOutIntervalSymbol.Location = new System.Drawing.Point(177, 6);
            lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            lblOutIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            lblOutIntervalSymbol.TabIndex = 4;
            lblOutIntervalSymbol.Text = "*10ms";
            // 
            // lblPulsePeriodSymbol
            // 
            lblPulsePeriodSymbol.AutoSize = true;
            lblPulsePeriodSymbol.Location = new System.Drawing.Point(633, 6);
            lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            lblPulsePeriodSymbol.Size = new System.Drawing.Size(47, 17);
            lblPulsePeriodSymbol.TabIndex = 8;
            lblPulsePeriodSymbol.Text = "*100us";
            // 
            // lblPulseWidth
            // 
            lblPulseWidth.AutoSize = true;
            lblPulseWidth.Location = new System.Drawing.Point(232, 6);
            lblPulseWidth.Name = "lblPulseWidth";
            lblPulseWidth.Size = new System.Drawing.Size(79, 17);
            lblPulseWidth.TabIndex = 5;
            lblPulseWidth.Text = "Pulse Width:";
            // 
            // nudPulsePeriod
            // 
            nudPulsePeriod.Location = new System.Drawing.Point(577, 3);
            nudPulsePeriod.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudPulsePeriod.Name = "nudPulsePeriod";
            nudPulsePeriod.Size = new System.Drawing.Size(50, 23);
            nudPulsePeriod.TabIndex = 2;
            nudPulsePeriod.TabStop = false;
            nudPulsePeriod.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblPulsePeriod
            // 
            lblPulsePeriod.AutoSize = true;
            lblPulsePeriod.Location = new System.Drawing.Point(464, 6);
            lblPulsePeriod.Name = "lblPulsePeriod";
            lblPulsePeriod.Size = new System.Drawing.Size(83, 17);
            lblPulsePeriod.TabIndex = 7;
            lblPulsePeriod.Text = "Pulse Period:";
            // 
            // pnlWG1
            // 
            pnlWG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlWG1.Controls.Add(btnWGExtend);
            pnlWG1.Controls.Add(lblByteOffset);
            pnlWG1.Controls.Add(nudByteOffset);
            pnlWG1.Controls.Add(lblByteOffsetSymbol);
            pnlWG1.Dock = System.Windows.Forms.DockStyle.Top;
            pnlWG1.Location = new System.Drawing.Point(0, 0);
            pnlWG1.Name = "pnlWG1";
            pnlWG1.Size = new System.Drawing.Size(814, 32);
            pnlWG1.TabIndex = 0;
            pnlWG1.Visible = false;
            // 
            // btnWGExtend
            // 
            btnWGExtend.AutoSize = true;
            btnWGExtend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnWGExtend.Location = new System.Drawing.Point(220, 2);
            btnWGExtend.Name = "btnWGExtend";
            btnWGExtend.Size = new System.Drawing.Size(43, 37);
            btnWGExtend.TabIndex = 1;
            btnWGExtend.TabStop = false;
            btnWGExtend.Text = "...";
            btnWGExtend.UseVisualStyleBackColor = true;
            btnWGExtend.Click += new System.EventHandler(btnWGExtend_Click);
            // 
            // lblByteOffset
            // 
            lblByteOffset.AutoSize = true;
            lblByteOffset.Location = new System.Drawing.Point(12, 6);
            lblByteOffset.Name = "lblByteOffset";
            lblByteOffset.Size = new System.Drawing.Size(75, 17);
            lblByteOffset.TabIndex = 2;
            lblByteOffset.Text = "Byte Offset:";
            // 
            // nudByteOffset
            // 
            nudByteOffset.Location = new System.Drawing.Point(125, 3);
            nudByteOffset.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudByteOffset.Name = "nudByteOffset";
            nudByteOffset.Size = new System.Drawing.Size(50, 23);
            nudByteOffset.TabIndex = 0;
            nudByteOffset.TabStop = false;
            // 
            // lblByteOffsetSymbol
            // 
            lblByteOffsetSymbol.AutoSize = true;
            lblByteOffsetSymbol.Location = new System.Drawing.Point(181, 6);
            lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            lblByteOffsetSymbol.Size = new System.Drawing.Size(33, 17);
            lblByteOffsetSymbol.TabIndex = 3;
            lblByteOffsetSymbol.Text = "Byte";
            // 
            // pnlBaseConfig
            // 
            pnlBaseConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlBaseConfig.Controls.Add(lblWorkMode);
            pnlBaseConfig.Controls.Add(cmbWorkMode);
            pnlBaseConfig.Controls.Add(lblSameIDinterval);
            pnlBaseConfig.Controls.Add(nudSameid);
            pnlBaseConfig.Controls.Add(lblOutputMode);
            pnlBaseConfig.Controls.Add(lblSameIDintervalSymbol);
            pnlBaseConfig.Controls.Add(cmbOutMode);
            pnlBaseConfig.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBaseConfig.Location = new System.Drawing.Point(3, 19);
            pnlBaseConfig.Name = "pnlBaseConfig";
            pnlBaseConfig.Size = new System.Drawing.Size(814, 32);
            pnlBaseConfig.TabIndex = 0;
            // 
            // lblWorkMode
            // 
            lblWorkMode.AutoSize = true;
            lblWorkMode.Location = new System.Drawing.Point(232, 6);
            lblWorkMode.Name = "lblWorkMode";
            lblWorkMode.Size = new System.Drawing.Size(82, 17);
            lblWorkMode.TabIndex = 3;
            lblWorkMode.Text = "Work Mode:";
            lblWorkMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbWorkMode
            // 
            cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbWorkMode.DropDownWidth = 200;
            cmbWorkMode.FormattingEnabled = true;
            cmbWorkMode.Items.AddRange(new object[] { "Command", "Active", "Passive" });
            cmbWorkMode.Location = new System.Drawing.Point(345, 2);
            cmbWorkMode.Name = "cmbWorkMode";
            cmbWorkMode.Size = new System.Drawing.Size(96, 25);
            cmbWorkMode.TabIndex = 2;
            cmbWorkMode.TabStop = false;
            cmbWorkMode.SelectedIndexChanged += new System.EventHandler(cmbWorkMode_SelectedIndexChanged);
            // 
            // lblSameIDinterval
            // 
            lblSameIDinterval.AutoSize = true;
            lblSameIDinterval.Location = new System.Drawing.Point(464, 6);
            lblSameIDinterval.Name = "lblSameIDinterval";
            lblSameIDinterval.Size = new System.Drawing.Size(107, 17);
            lblSameIDinterval.TabIndex = 6;
            lblSameIDinterval.Text = "Same ID Interval:";
            lblSameIDinterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudSameid
            // 
            nudSameid.Location = new System.Drawing.Point(577, 3);
            nudSameid.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            nudSameid.Name = "nudSameid";
            nudSameid.Size = new System.Drawing.Size(50, 23);
            nudSameid.TabIndex = 4;
            nudSameid.TabStop = false;
            nudSameid.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblOutputMode
            // 
            lblOutputMode.AutoSize = true;
            lblOutputMode.Location = new System.Drawing.Point(12, 6);
            lblOutputMode.Name = "lblOutputMode";
            lblOutputMode.Size = new System.Drawing.Size(67, 17);
            lblOutputMode.TabIndex = 1;
            lblOutputMode.Text = "OutMode:";
            lblOutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSameIDintervalSymbol
            // 
            lblSameIDintervalSymbol.AutoSize = true;
            lblSameIDintervalSymbol.Location = new System.Drawing.Point(633, 6);
            lblSameIDintervalSymbol.Name = "lblSameIDintervalSymbol";
            lblSameIDintervalSymbol.Size = new System.Drawing.Size(36, 17);
            lblSameIDintervalSymbol.TabIndex = 5;
            lblSameIDintervalSymbol.Text = "*0.5s";
            lblSameIDintervalSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOutMode
            // 
            cmbOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOutMode.DropDownWidth = 240;
            cmbOutMode.FormattingEnabled = true;
            cmbOutMode.Items.AddRange(new object[] { "UART(TTL/BLE)", "RS485(RS232/HID/WIFI/TCPIP)", "WG26", "WG34", "WG66", "WG98", "USB_HID", "USB_CDC", "BLE", "NET" });
            cmbOutMode.Location = new System.Drawing.Point(125, 2);
            cmbOutMode.Name = "cmbOutMode";
            cmbOutMode.Size = new System.Drawing.Size(96, 25);
            cmbOutMode.TabIndex = 0;
            cmbOutMode.TabStop = false;
            cmbOutMode.SelectedIndexChanged += new System.EventHandler(cmbOutMode_SelectedIndexChanged);
            // 
            // pnlPublicButton
            // 
            pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPublicButton.Controls.Add(btnDefAll);
            pnlPublicButton.Controls.Add(btnSetAll);
            pnlPublicButton.Controls.Add(btnGetAll);
            pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlPublicButton.Location = new System.Drawing.Point(0, 638);
            pnlPublicButton.Name = "pnlPublicButton";
            pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            pnlPublicButton.Size = new System.Drawing.Size(820, 42);
            pnlPublicButton.TabIndex = 3;
            // 
            // btnDefAll
            // 
            btnDefAll.Dock = System.Windows.Forms.DockStyle.Left;
            btnDefAll.Location = new System.Drawing.Point(203, 3);
            btnDefAll.Name = "btnDefAll";
            btnDefAll.Size = new System.Drawing.Size(100, 34);
            btnDefAll.TabIndex = 2;
            btnDefAll.TabStop = false;
            btnDefAll.Text = "Def";
            btnDefAll.UseVisualStyleBackColor = true;
            btnDefAll.Click += new System.EventHandler(btnDefAll_Click);
            // 
            // btnSetAll
            // 
            btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            btnSetAll.Location = new System.Drawing.Point(103, 3);
            btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            btnSetAll.Name = "btnSetAll";
            btnSetAll.Size = new System.Drawing.Size(100, 34);
            btnSetAll.TabIndex = 1;
            btnSetAll.TabStop = false;
            btnSetAll.Text = "Set";
            btnSetAll.UseVisualStyleBackColor = true;
            btnSetAll.Click += new System.EventHandler(btnSetAll_Click);
            // 
            // btnGetAll
            // 
            btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            btnGetAll.Location = new System.Drawing.Point(3, 3);
            btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            btnGetAll.Name = "btnGetAll";
            btnGetAll.Size = new System.Drawing.Size(100, 34);
            btnGetAll.TabIndex = 0;
            btnGetAll.TabStop = false;
            btnGetAll.Text = "Get";
            btnGetAll.UseVisualStyleBackColor = true;
            btnGetAll.Click += new System.EventHandler(btnGetAll_Click);
            // 
            // grbAddress
            // 
            grbAddress.AutoSize = true;
            grbAddress.Controls.Add(pnlUserData);
            grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            grbAddress.Location = new System.Drawing.Point(0, 452);
            grbAddress.Name = "grbAddress";
            grbAddress.Size = new System.Drawing.Size(820, 54);
            grbAddress.TabIndex = 2;
            grbAddress.TabStop = false;
            grbAddress.Text = "Address Control";
            // 
            // pnlUserData
            // 
            pnlUserData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlUserData.Controls.Add(lblAddressSymbol);
            pnlUserData.Controls.Add(lblAddress);
            pnlUserData.Controls.Add(txtAddr);
            pnlUserData.Dock = System.Windows.Forms.DockStyle.Top;
            pnlUserData.Location = new System.Drawing.Point(3, 19);
            pnlUserData.Name = "pnlUserData";
            pnlUserData.Size = new System.Drawing.Size(814, 32);
            pnlUserData.TabIndex = 0;
            // 
            // lblAddressSymbol
            // 
            lblAddressSymbol.AutoSize = true;
            lblAddressSymbol.Location = new System.Drawing.Point(221, 6);
            lblAddressSymbol.Name = "lblAddressSymbol";
            lblAddressSymbol.Size = new System.Drawing.Size(97, 17);
            lblAddressSymbol.TabIndex = 2;
            lblAddressSymbol.Text = "1~65534,65535";
            lblAddressSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Location = new System.Drawing.Point(12, 6);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(59, 17);
            lblAddress.TabIndex = 1;
            lblAddress.Text = "Address:";
            // 
            // txtAddr
            // 
            txtAddr.Location = new System.Drawing.Point(125, 3);
            txtAddr.MaxLength = 5;
            txtAddr.Name = "txtAddr";
            txtAddr.Size = new System.Drawing.Size(90, 23);
            txtAddr.TabIndex = 0;
            txtAddr.TabStop = false;
            txtAddr.Text = "65535";
            txtAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grbDeviceId
            // 
            grbDeviceId.AutoSize = true;
            grbDeviceId.Controls.Add(pnlDeviceInfo);
            grbDeviceId.Controls.Add(pnlDeviceId);
            grbDeviceId.Dock = System.Windows.Forms.DockStyle.Top;
            grbDeviceId.Location = new System.Drawing.Point(0, 366);
            grbDeviceId.Name = "grbDeviceId";
            grbDeviceId.Size = new System.Drawing.Size(820, 86);
            grbDeviceId.TabIndex = 1;
            grbDeviceId.TabStop = false;
            grbDeviceId.Text = "Device Id";
            // 
            // pnlDeviceInfo
            // 
            pnlDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlDeviceInfo.Controls.Add(lblDeviceInfo);
            pnlDeviceInfo.Controls.Add(txtDeviceInfo);
            pnlDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDeviceInfo.Location = new System.Drawing.Point(3, 51);
            pnlDeviceInfo.Name = "pnlDeviceInfo";
            pnlDeviceInfo.Size = new System.Drawing.Size(814, 32);
            pnlDeviceInfo.TabIndex = 1;
            pnlDeviceInfo.Visible = false;
            // 
            // lblDeviceInfo
            // 
            lblDeviceInfo.AutoSize = true;
            lblDeviceInfo.Location = new System.Drawing.Point(12, 6);
            lblDeviceInfo.Name = "lblDeviceInfo";
            lblDeviceInfo.Size = new System.Drawing.Size(72, 17);
            lblDeviceInfo.TabIndex = 1;
            lblDeviceInfo.Text = "DeviceInfo:";
            // 
            // txtDeviceInfo
            // 
            txtDeviceInfo.Location = new System.Drawing.Point(125, 3);
            txtDeviceInfo.MaxLength = 24;
            txtDeviceInfo.Name = "txtDeviceInfo";
            txtDeviceInfo.ReadOnly = true;
            txtDeviceInfo.Size = new System.Drawing.Size(548, 23);
            txtDeviceInfo.TabIndex = 0;
            txtDeviceInfo.TabStop = false;
            txtDeviceInfo.Text = "Date: [24/6/13]-PID: [AD008224] DL: [500] Ota: [BC030240020102000018060D312E3239]";
            // 
            // pnlDeviceId
            // 
            pnlDeviceId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlDeviceId.Controls.Add(lblDeviceMac);
            pnlDeviceId.Controls.Add(txtDeviceMac);
            pnlDeviceId.Controls.Add(lblDeviceId);
            pnlDeviceId.Controls.Add(txtDeviceId);
            pnlDeviceId.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDeviceId.Location = new System.Drawing.Point(3, 19);
            pnlDeviceId.Name = "pnlDeviceId";
            pnlDeviceId.Size = new System.Drawing.Size(814, 32);
            pnlDeviceId.TabIndex = 0;
            // 
            // lblDeviceMac
            // 
            lblDeviceMac.AutoSize = true;
            lblDeviceMac.Location = new System.Drawing.Point(401, 6);
            lblDeviceMac.Name = "lblDeviceMac";
            lblDeviceMac.Size = new System.Drawing.Size(74, 17);
            lblDeviceMac.TabIndex = 3;
            lblDeviceMac.Text = "DeviceMac:";
            // 
            // txtDeviceMac
            // 
            txtDeviceMac.Location = new System.Drawing.Point(481, 3);
            txtDeviceMac.MaxLength = 24;
            txtDeviceMac.Name = "txtDeviceMac";
            txtDeviceMac.ReadOnly = true;
            txtDeviceMac.Size = new System.Drawing.Size(120, 23);
            txtDeviceMac.TabIndex = 2;
            txtDeviceMac.TabStop = false;
            txtDeviceMac.Text = "000000000000";
            txtDeviceMac.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDeviceId
            // 
            lblDeviceId.AutoSize = true;
            lblDeviceId.Location = new System.Drawing.Point(12, 6);
            lblDeviceId.Name = "lblDeviceId";
            lblDeviceId.Size = new System.Drawing.Size(61, 17);
            lblDeviceId.TabIndex = 1;
            lblDeviceId.Text = "DeviceId:";
            // 
            // txtDeviceId
            // 
            txtDeviceId.Location = new System.Drawing.Point(125, 3);
            txtDeviceId.MaxLength = 24;
            txtDeviceId.Name = "txtDeviceId";
            txtDeviceId.ReadOnly = true;
            txtDeviceId.Size = new System.Drawing.Size(270, 23);
            txtDeviceId.TabIndex = 0;
            txtDeviceId.TabStop = false;
            txtDeviceId.Text = "000000000000000000000000";
            // 
            // UcAdvancedBase
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(grbAddress);
            Controls.Add(pnlPublicButton);
            Controls.Add(grbDeviceId);
            Controls.Add(grbBase);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "UcAdvancedBase";
            Size = new System.Drawing.Size(820, 680);
            Controls.SetChildIndex(grbBase, 0);
            Controls.SetChildIndex(grbDeviceId, 0);
            Controls.SetChildIndex(pnlPublicButton, 0);
            Controls.SetChildIndex(grbAddress, 0);
            grbBase.ResumeLayout(false);
            grbBase.PerformLayout();
            pnlAdditionalData2.ResumeLayout(false);
            pnlAdditionalDataExtend.ResumeLayout(false);
            pnlAdditionalDataExtend.PerformLayout();
            pnlAdditionalDataLong.ResumeLayout(false);
            pnlAdditionalDataLong.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudMLengthUSER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStartUSER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMLengthTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStartTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMLengthRFU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStartRFU)).EndInit();
            pnlAdditionalDataShort.ResumeLayout(false);
            pnlAdditionalDataShort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudMLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMStart)).EndInit();
            pnlAdditionalData1.ResumeLayout(false);
            pnlAdditionalData1.PerformLayout();
            pnlReadType.ResumeLayout(false);
            pnlReadType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudReadInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudReadDelay)).EndInit();
            pnlWorkMode.ResumeLayout(false);
            pnlWorkMode.PerformLayout();
            pnlWG.ResumeLayout(false);
            pnlWG2.ResumeLayout(false);
            pnlWG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudOutInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudPulsePeriod)).EndInit();
            pnlWG1.ResumeLayout(false);
            pnlWG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudByteOffset)).EndInit();
            pnlBaseConfig.ResumeLayout(false);
            pnlBaseConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudSameid)).EndInit();
            pnlPublicButton.ResumeLayout(false);
            grbAddress.ResumeLayout(false);
            pnlUserData.ResumeLayout(false);
            pnlUserData.PerformLayout();
            grbDeviceId.ResumeLayout(false);
            pnlDeviceInfo.ResumeLayout(false);
            pnlDeviceInfo.PerformLayout();
            pnlDeviceId.ResumeLayout(false);
            pnlDeviceId.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
