/*
 * Shows one editor item per GPIO line and uses command 0xD6 to read their settings from the reader
 * and 0xD7 to write them, choosing the frame layout from ADCommand.DeviceVersionNumber.
 * ControlLoad creates the items together with a matching list of GpioParams, and the two lists
 * share indices. ParseRsp takes reply packets, stores their bytes in gpioParams and shows them
 * through ShowIO. syncParameters resets every item to defaults and then requests the current
 * values.
 */
using SOLRINIX.Bases.Controls;
using Valsanex.AuxiliaryClass;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Math;

namespace Valsanex.Demo.AdvancedElse
{
    public partial class UcElseGpio2 : BaseControl
    {
        /// <summary>
        /// Filled in step with gpioParams in ControlLoad, so entry i of each list belongs to GPIO
        /// i+1.
        /// </summary>
        List<UcElseGpioItem> ucElseGpioItems = new List<UcElseGpioItem>();
        List<GpioParams> gpioParams = new List<GpioParams>();

        int gpioCount = 8;

        public UcElseGpio2()
        {
            InitializeComponent();

            // A version of 0x7F or higher with ADRcp set gives 8 lines; for example, 0x7E gives 4,
            // as does a null ADRcp.
            gpioCount = (ADCommand.ADRcp != null) && (ADCommand.DeviceVersionNumber >= 0x7f) ? 8 : 4;
        }

        /// <summary>
        /// Each block has its own try with an empty catch, so a failed lookup keeps the earlier
        /// text. Controls inside PnlIOSettings get ChangeLanguage called by name, if they have it.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                string[] srtContentKeys = new string[] { "Get", "Set", "Default", };
                string[] srtContents = new string[] { "获取", "设置", "默认值", };
                string[] strContents_Tw = new string[] { "獲取", "設置", "默認值", };
                string[] srtRawContent = IniSettings.LoadLanguage("mm/publicbutton", srtContentKeys, srtContents, strContents_Tw);

                int contentIndex = 0; int nameIndex = 0;
                BtnGet.Text = srtRawContent[nameIndex++];
                BtnSet.Text = srtRawContent[nameIndex++];
                BtnDef.Text = srtRawContent[nameIndex++];
            }
            catch { }

            try
            {
                string[] srtContentKeys = new string[] { "GPIO Settings", };
                string[] srtContents = new string[] { "IO参数设置", };
                string[] strContents_Tw = new string[] { "IO參數配置", };
                string[] srtRawContent = IniSettings.LoadLanguage("mm/else/title_gpio", srtContentKeys, srtContents, strContents_Tw);

                int contentIndex = 0; int nameIndex = 0;
                // Both this control's title and its parent's title take the looked-up text.
                Parent.Text = Text = srtRawContent[contentIndex++];
            }
            catch { }

            try
            {
                string[] srtContentKeys = new string[] { "GPIO 1 (Trigger)", "GPIO 2 (WG D1)", "GPIO 3 (WG D0)", "GPIO 4 (Relay)", "GPIO 5 (Trigger 2)",
                    "GPIO 6 (Relay 2)", "GPIO 7 (LED RED)", "GPIO 8 (LED GREEN)"};
                string[] srtContents = new string[] { "GPIO 1 (触发)", "GPIO 2 (WG D1)", "GPIO 3 (WG D0)", "GPIO 4 (继电器)", "GPIO 5 (触发 2)",
                    "GPIO 6 (继电器 2)", "GPIO 7 (红灯)", "GPIO 8 (绿灯/嗡鸣器)", };
                string[] strContents_Tw = new string[] { "GPIO 1 (觸發)", "GPIO 2 (WG D1)", "GPIO 3 (WG D0)", "GPIO 4 (繼電器)", "GPIO 5 (觸發 2)",
                    "GPIO 6 (繼電器 2)", "GPIO 7 (紅燈)", "GPIO 8 (綠燈/嗡鳴器)", };
                string[] srtRawContent = IniSettings.LoadLanguage("mm/else/title_gpio_item", srtContentKeys, srtContents, strContents_Tw);

                int contentIndex = 0;
                // Only as many labels as items exist are used, so with four items labels 5 to 8
                // are skipped; before ControlLoad the loop does nothing.
                for (int nameIndex = 0; nameIndex < ucElseGpioItems.Count; nameIndex++)
                {
                    ucElseGpioItems[nameIndex].Text = srtRawContent[contentIndex++];
                }
            }
            catch { }

            foreach (Control _control in PnlIOSettings.Controls)
            {
                _control.InvokeMethodIfExists("ChangeLanguage");
            }
        }

        /// <summary>
        /// Items are built here and not in the constructor, after gpioCount is known; each docks
        /// Top inside PnlIOSettings.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            for (int i = 0; i < gpioCount; i++)
            {
                UcElseGpioItem ucGpioItem = new UcElseGpioItem()
                {
                    Index = i,
                    Parent = PnlIOSettings,
                    Dock = DockStyle.Top,
                };
                ucElseGpioItems.Add(ucGpioItem);
                gpioParams.Add(new GpioParams());
            }

            // With Dock Top the rearmost control docks first, so bringing items forward in index
            // order puts item 0 at the top and the rest below it in order.
            for (int i = 0; i < ucElseGpioItems.Count; i++)
            {
                ucElseGpioItems[i].BringToFront();
            }

            base.ControlLoad(sender, e);
        }

        /// <summary>
        /// Defaults are shown first, so each item keeps default values until a reply for it
        /// arrives.
        /// </summary>
        public override void syncParameters()
        {
            DefIO();

            GetIO();
            syncSleepDelay();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            int sleepms = 0;

            // Items and gpioParams are only touched inside BeginInvoke, which runs the work on the
            // control's UI thread.
            BeginInvoke(new MethodInvoker(() =>
            {
                switch (packet.Code)
                {
                    case 0xD6:
                        // Only code 0xD6 with the low seven bits of Type equal to zero is handled;
                        // any other packet is ignored.
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            // A single-line reply holds the 1-based GPIO number and then four
                            // parameter bytes. Min clamps the index: with four lines, a reply for
                            // GPIO 6 gives Min(5, 3) = 3.
                            if ((packet.Payload[0] > 0x00) && (packet.Payload[0] <= 0x08))
                            {
                                int index = Min(packet.Payload[0] - 1, gpioParams.Count - 1);

                                gpioParams[index].Add(packet.Payload, 1, 4);
                                ShowIO(index);
                            }
                            else if (packet.Payload[0] == 0xff)
                            {
                                // A reply tagged 0xFF holds consecutive four-byte blocks, where
                                // GPIO i starts at offset i*4+1, so GPIO 1 starts at byte 1 and
                                // GPIO 4 at byte 13.
                                for (int i = 0; i < Min(4, gpioParams.Count); i++)
                                {
                                    gpioParams[i].Add(packet.Payload, i * 4 + 1, 4);
                                    ShowIO(i);
                                }

                                if (packet.Length >= 4 * 8 + 1)
                                {
                                    for (int i = 4; i < Min(8, gpioParams.Count); i++)
                                    {
                                        gpioParams[i].Add(packet.Payload, i * 4 + 1, 4);
                                        ShowIO(i);
                                    }
                                }
                            }
                        }
                        break;
                }
            }));
        }

        /// <summary>
        /// Show the IO parameters of one item.
        /// </summary>
        /// <param name="index"></param>
        void ShowIO(int index)
        {
            // Skips indices with no stored parameters.
            if (index >= gpioParams.Count)
                return;

            ucElseGpioItems[index].SetParams(gpioParams[index]);
        }

        /// <summary>
        /// Get the GPIO
        /// </summary>
        void GetIO()
        {
            ByteBuilder bytesParam = new ByteBuilder();

            if (ADCommand.DeviceVersionNumber >= 0x7B)
            {
                bytesParam.Append((byte)0xff);
                ADCommand.Command((byte)(0xd6), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();
            }
            else
            {
                bytesParam.Clear();
                bytesParam.Append(Convert.ToSByte(0x01));
                ADCommand.Command((byte)(0xd6), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();

                bytesParam.Clear();
                bytesParam.Append(Convert.ToSByte(0x02));
                ADCommand.Command((byte)(0xd6), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();

                bytesParam.Clear();
                bytesParam.Append(Convert.ToSByte(0x03));
                ADCommand.Command((byte)(0xd6), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();

                bytesParam.Clear();
                bytesParam.Append(Convert.ToSByte(0x04));
                ADCommand.Command((byte)(0xd6), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();
            }
        }

        /// <summary>
        /// Set the IO.
        /// </summary>
        void SetIO()
        {
            // Each item's values are copied into gpioParams before they are serialized. Version
            // 0x81 or higher sends 0xFF and up to eight blocks, version 0x7B or higher sends 0xFF
            // and four blocks, and older versions send one frame per line.
            if (ADCommand.DeviceVersionNumber >= 0x81)
            {
                ByteBuilder bytesParam = new ByteBuilder();

                bytesParam.Append((byte)0xff);
                // Min bounds the loop by the items that exist, so four items on a 0x81 device give
                // 0xFF plus four blocks.
                for (int i = 0; i < Min(8, gpioParams.Count); i++)
                {
                    gpioParams[i] = ucElseGpioItems[i].GetParams();
                    bytesParam.Append(gpioParams[i].ToArray());
                }
                ADCommand.Command((byte)(0xd7), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();
            }
            else if (ADCommand.DeviceVersionNumber >= 0x7B)
            {
                ByteBuilder bytesParam = new ByteBuilder();

                bytesParam.Append((byte)0xff);
                for (int i = 0; i < Min(4, gpioParams.Count); i++)
                {
                    gpioParams[i] = ucElseGpioItems[i].GetParams();
                    bytesParam.Append(gpioParams[i].ToArray());
                }
                ADCommand.Command((byte)(0xd7), (byte)0x00, bytesParam.GetByteArray());
                syncSleepDelay();
            }
            else
            {
                for (int i = 0; i < Min(4, gpioParams.Count); i++)
                {
                    ByteBuilder bytesParam = new ByteBuilder();
                    // The per-line frame starts with the 1-based line number, the same numbering
                    // ParseRsp reads back.
                    bytesParam.Append((byte)(i + 1));
                    gpioParams[i] = ucElseGpioItems[i].GetParams();
                    bytesParam.Append(gpioParams[i].ToArray());
                    ADCommand.Command((byte)(0xd7), (byte)0x00, bytesParam.GetByteArray());
                    syncSleepDelay();
                }
            }
        }

        /// <summary>
        /// Only the displayed items are reset; gpioParams and the device stay unchanged until Set
        /// is pressed.
        /// </summary>
        void DefIO()
        {
            for (int i = 0; i < ucElseGpioItems.Count; i++)
                ucElseGpioItems[i].SetParams( new GpioParams());
        }


        private void BtnGet_Click(object sender, EventArgs e)
        {
            GetIO();
        }

        private void BtnSet_Click(object sender, EventArgs e)
        {
            SetIO();
        }

        private void BtnDef_Click(object sender, EventArgs e)
        {
            DefIO();
        }

        private void BtnBeep_Click(object sender, EventArgs e)
        {
            // Uses the write command with 0x00 in the line-number position, followed by the delay
            // value. NudBeep is limited to 10–200 and shown in x10ms units, so the value always
            // fits in one byte.
            ADCommand.Command((byte)(0xd7), (byte)0x00, new byte[] { 0x00, (byte)NudBeep.Value });
            syncSleepDelay();
        }
    }
}
