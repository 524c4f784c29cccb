/*
 * Runs an active tag writer over the ActiveRcp link. Click handlers and forwarded keys build
 * request packets and send them, and ParseRsp reads the replies into text boxes and status labels.
 * A card number is written together with the parameter block. A vehicle number is encoded
 * according to IniSettings.CardType and written into the tag's data area. Writing a vehicle number
 * takes several steps: SetCardData, then on the 0xA4 reply a data read plus a parameter write,
 * then an empty 0xB4 acknowledgement. blnWriteVehicleFlag is shared by the handlers and ParseRsp
 * and decides how 0xA4 and empty 0xB4 replies are read. SetCardPara and ShowSeniorPara build and
 * read the same parameter layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Initializer;

namespace SOLRINIX.Device.Reader.Active
{
    /// <summary>
    /// 标签读写控制条(有源)
    /// </summary>
    public partial class ActiveWriteControl : UserControl
    {
        /// <summary>
        /// Rcp通讯器
        /// </summary>
        public ActiveRcp ADRcp = new ActiveRcp();

        /// <summary>
        /// 写卡号的标记
        /// </summary>
        private Boolean blnWriteVehicleFlag = false;

        /// <summary>
        /// 显示用户密码标志
        /// </summary>
        private Boolean mShowPwdFlag = false;

        /// <summary>
        /// 标签读取控制条
        /// </summary>
        public ActiveWriteControl()
        {
            // Builds the designer controls. The Load handler later refills two combo lists and
            // applies the default parameters.
            InitializeComponent();
        }

        /// <summary>
        /// 透传按键
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">按键参数</param>
        public void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Only F9 and F12 are acted on, matching the key hints on the vehicle read and write
            // buttons; every other key is ignored. The vehicle handlers run even while the vehicle
            // group is hidden.
            switch (e.KeyCode)
            {
                case Keys.F9://读取
                    btnReadVehicleNo_Click(sender, e);
                    break;
                case Keys.F12://写入
                    btnWriteVehicleNo_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 返回解析
        /// </summary>
        /// <param name="Data">返回数据</param>
        public void ParseRsp(ProtocolPacket Data)
        {
            // An exception, including one from Invoke when the control has no window handle yet,
            // is only written to the console, so the reply is dropped without any message to the
            // user.
            try
            {
                // Replies can arrive off the UI thread, so all control updates are marshalled with
                // Invoke, which blocks the caller until the delegate has run on the UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    String mValue = "";
                    switch (Data.Code)
                    {
                        case 0xA4://卡号指令
                            // A type-0 reply with at least 12 bytes counts as the answer to a
                            // number read only when no vehicle write is in progress. During a
                            // write the same reply falls through to the branches below.
                            if (Data.Length >= 12 &&
                                Data.Type == 0 &&
                                !blnWriteVehicleFlag)
                            {//12有源
                                // A null result from the decoder means the bytes don't form a
                                // valid number for the configured card type. The read then still
                                // counts as done, but the previous number stays in the box.
                                mValue = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 0, Data.Length);
                                if (mValue != null)
                                {
                                    txtOldVehicleNo.Text = mValue;
                                    lblWriteVehicleSymbol.Text = "读号码成功!";
                                }
                                else
                                {
                                    lblWriteVehicleSymbol.Text = "读号码成功,号码格式错误!";
                                }
                            }
                            else if ((Data.Length == 0 || Data.Length == 10) &&
                                Data.Type == 0)//设置返回
                            {
                                // With the vehicle flag set, this branch and the one below do the
                                // same thing, so every type-0 0xA4 reply during a vehicle write
                                // triggers the follow-up. When the flag is clear, an empty or
                                // 10-byte reply does nothing.
                                if (blnWriteVehicleFlag)
                                {
                                    // Reads back the first 12 data bytes, then writes the
                                    // parameter block with card number 100. The 0xB4 reply to that
                                    // write is what finally reports the vehicle write and clears
                                    // the flag.
                                    if (!this.ADRcp.SendBytePkt(ActiveRcp.GetCardData(this.ADRcp.Address, (byte)0, (byte)12)))
                                    {
                                    }
                                    if (!this.ADRcp.SendBytePkt(ActiveRcp.SetCardPara(this.ADRcp.Address, 100, SetCardPara())))
                                    {
                                    }
                                }
                            }
                            else if (blnWriteVehicleFlag &&
                                Data.Type == 0)//转换成有源
                            {
                                if (blnWriteVehicleFlag)
                                {
                                    if (!this.ADRcp.SendBytePkt(ActiveRcp.GetCardData(this.ADRcp.Address, (byte)0, (byte)12)))
                                    {
                                    }
                                    if (!this.ADRcp.SendBytePkt(ActiveRcp.SetCardPara(this.ADRcp.Address, 100, SetCardPara())))
                                    {
                                    }
                                }
                            }
                            break;
                        case 0xB1:
                        case 0xB2:
                            if (Data.Length > 0 &&
                                Data.Type == 33) 
                            {
                                List<CardParameters> lst = new List<CardParameters>();
                                // The whole packet, not only the payload, is handed to
                                // ADataManage.InputManage, which splits it into CardParameters
                                // entries.
                                List<byte> mData = new List<byte>(Data.ToArray());
                                if (ADataManage.InputManage(ref mData, ref lst))
                                {
                                    // Each entry that decodes overwrites the text box, so the last
                                    // valid entry in the packet is the one shown. Entries that
                                    // fail to decode are skipped without a status message.
                                    foreach (CardParameters item in lst)
                                    {
                                        mValue = ConvertData.GetNoForData(IniSettings.CardType, item.DataBytes, 0, item.Length);
                                        if (mValue != null)
                                        {
                                            txtOldVehicleNo.Text = mValue;
                                        }
                                    }
                                }
                            }
                            break;
                        case 0xB4://读卡号指令
                            if (Data.Length > 0 &&
                                Data.Type == 0)
                            {
                                // A type-0 0xB4 reply with a payload is the answer to
                                // btnReadCardNo_Click and holds the full parameter block.
                                this.ShowSeniorPara(Data.Payload);
                                lblWriteCardSymbol.Text = "读标签成功!";
                            }
                            else if (Data.Type == 0)
                            {
                                // A 0xB4 reply with no payload and a zero Type counts as a
                                // write acknowledgement. The vehicle flag decides
                                // which label reports it, and this is the only place that clears
                                // the flag after a write.
                                if (this.blnWriteVehicleFlag)
                                {
                                    lblWriteVehicleSymbol.Text = "写号码成功!";
                                    this.blnWriteVehicleFlag = false;
                                }
                                else
                                    lblWriteCardSymbol.Text = "写标签成功!";
                            }
                            break;
                        // 0xB3 replies, and any code not listed here, are ignored.
                        case 0xB3:
                            break;
                    }
                }));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// 显示高级参数
        /// </summary>
        /// <param name="bytTemp"></param>
        private void ShowSeniorPara(Byte[] bytTemp)
        {
            try
            {
                // Bytes 2 to 4 hold the card number as a three-byte value shown in decimal. Bytes
                // 0 and 1 are not read.
                txtOldCardNo.Text = ConvertData.ByteArrayToDecLong(bytTemp, 2, 3).ToString();
                int place = 5;//从第6字节开始-0表示卡号
                // Each remaining byte is used directly as a list index. A value past the end of a
                // list, or a hop value above the spinner's maximum of 124, throws. The outer catch
                // then shows the exception, and the fields after it keep their old values.
                cmbCardWorkMode.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                ++place;//保留1
                nudCardHopFreq1.Value = (decimal)System.Convert.ToInt32(bytTemp[place++]);
                ++place;//保留1
                cmbCardBaudrate.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                cmbCardPowerSize.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                cmbCardReadFreq.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                cmbCardAlarmVolt.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                // The four password bytes (13 to 16) are shown only when mShowPwdFlag is set. They
                // are always stepped over either way, so the offsets after them stay the same.
                if (mShowPwdFlag)
                    ftxtCardPassword.Value = ConvertData.ByteArrayToHexString(bytTemp, place, 4);
                place++;//1
                place++;//2
                place++;//3
                place++;//4
                // The user-area bytes sit at offsets 24 to 26. A shorter payload makes this inner
                // block throw, and that is swallowed, so a short reply still fills in every field
                // before them.
                try
                {
                    place++;//5
                    place++;//6
                    place++;//7
                    place++;//8
                    place++;//9
                    place++;//10
                    place++;//11
                    //'用户区
                    cmbCardUserUsed.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                    cmbCardUserStart.SelectedIndex = System.Convert.ToInt32(bytTemp[place++]);
                    cmbCardUserLen.Text= System.Convert.ToInt32(bytTemp[place++]).ToString();
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // The password flag is cleared after every parse, even a failed one, so a password
            // display lasts for one read only.
            mShowPwdFlag = false;
        }

        /// <summary>
        /// 设置卡号属性
        /// </summary>
        /// <returns></returns>
        private Byte[] SetCardPara()
        {
            // Index 0 here lines up with byte 5 in ShowSeniorPara. The user-area bytes land at 19
            // to 21 here, and 24 to 26 there. The password always gives four bytes: digits cut
            // from its box count as the box's '0'.
            List<Byte> byt = new List<byte>();
            //'工作模式
            byt.Add(System.Convert.ToByte(cmbCardWorkMode.SelectedIndex));
            //'保留
            byt.Add(System.Convert.ToByte(0));
            //'跳频信道数
            byt.Add(System.Convert.ToByte(nudCardHopFreq1.Value));
            // Fixed byte at index 3. ShowSeniorPara steps over its counterpart at offset 8 without
            // reading it. The value equals the hop default set in DefaultPara.
            byt.Add(System.Convert.ToByte(115));
            //'波特率
            byt.Add(System.Convert.ToByte(cmbCardBaudrate.SelectedIndex));
            //'发射功率
            byt.Add(System.Convert.ToByte(cmbCardPowerSize.SelectedIndex));
            //'读取频率
            byt.Add(System.Convert.ToByte(cmbCardReadFreq.SelectedIndex));
            //'低压报警
            byt.Add(System.Convert.ToByte(cmbCardAlarmVolt.SelectedIndex));
            //'设置密码
            byt.AddRange(ConvertData.HexStringToByteArray(ftxtCardPassword.Value.PadRight(8, '0')));
            //'保留1-4
            byt.Add(System.Convert.ToByte(cmbCardWorkMode.SelectedIndex > 1 ? 1 : 0));
            // An unselected combo box gives SelectedIndex -1, and Convert.ToByte throws on it.
            // Building the block therefore needs every listed combo to have a selection, which
            // DefaultPara provides at load.
            byt.Add(System.Convert.ToByte(0));
            byt.Add(System.Convert.ToByte(0));
            byt.Add(System.Convert.ToByte(0));
            //'== 数据交换一次
            byt.Add(System.Convert.ToByte(0));
            byt.Add(System.Convert.ToByte(0));
            byt.Add(System.Convert.ToByte(0));
            //'用户区设置
            byt.Add(System.Convert.ToByte(cmbCardUserUsed.SelectedIndex));
            // The user-area start and length are always sent as 0 and 12. cmbCardUserStart and
            // cmbCardUserLen are never read when building the block.
            byt.Add((byte)0);
            byt.Add((byte)12);
            return byt.ToArray();
        }

        /// <summary>
        /// 默认参数
        /// </summary>
        private void DefaultPara()
        {
            // The selections are indices, not values. Power index 3 is the 0dB entry, and
            // read-frequency index 3 is the value 3 once the Load handler has refilled that list.
            cmbCardWorkMode.SelectedIndex = 0;
            nudCardHopFreq1.Value = 115;
            cmbCardBaudrate.SelectedIndex = 0;
            cmbCardPowerSize.SelectedIndex = 3;
            cmbCardReadFreq.SelectedIndex = 3;
            cmbCardAlarmVolt.SelectedIndex = 0;
            //若选中密码
            ftxtCardPassword.Text =
                chkCardPassword.Checked ? "00000000" : "";
            cmbCardUserUsed.SelectedIndex = 0;
            cmbCardUserStart.SelectedIndex = 0;
            cmbCardUserLen.Text = "12";
        }

        #region =====CARD

        /// <summary>
        /// 缺省标签
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void btnDefaultCard_Click(object sender, EventArgs e)
        {
            // DefaultPara already selects index 0 for the user-area mode, so this line only
            // repeats it.
            this.DefaultPara();
            cmbCardUserUsed.SelectedIndex = 0;
        }

        /// <summary>
        /// 写入标签
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void btnWriteCardNo_Click(object sender, EventArgs e)
        {
            // Forces the ID user mode so that the parameter block sent below is marked as a
            // card-number write.
            cmbCardUserUsed.SelectedIndex = 0;
            // Empty or non-numeric text is refused here, before anything is sent.
            if (!Int32.TryParse(txtNewCardNo.Text.Trim(), out _))
            {
                MessageBox.Show("号码格式错误!", this.Text, MessageBoxButtons.OK);
                return;
            }
            String mHexCardNo = ConvertData.DecLongToHexString(
                (ulong)System.Convert.ToInt32(txtNewCardNo.Text.Trim()), 4);
            // TryParse has already passed, so these conversions can't fail on format. The card
            // number goes out as the packet's card-number argument, with the current parameter
            // block attached.
            Int32 mCardNo = System.Convert.ToInt32(txtNewCardNo.Text.Trim());
            lblWriteCardSymbol.Text = "";
            // The status label is cleared and repainted before sending. The 20 ms sleeps block the
            // UI thread and only space the send out; the reply is handled later in ParseRsp.
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            if (!this.ADRcp.SendBytePkt(ActiveRcp.SetCardPara(this.ADRcp.Address, mCardNo, SetCardPara())))
            {
            }
            System.Threading.Thread.Sleep(20);
        }

        /// <summary>
        /// 读取标签号
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void btnReadCardNo_Click(object sender, EventArgs e)
        {
            lblWriteCardSymbol.Text = "";
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            if (this.mShowPwdFlag)
            {
                // With the password flag set, the request carries an extra 0xaa argument.
                // ShowSeniorPara shows the password only while that flag is set.
                if (!this.ADRcp.SendBytePkt(ActiveRcp.GetCardPara(this.ADRcp.Address, (byte)0xaa)))
                {
                }
            }
            else
            {
                if (!this.ADRcp.SendBytePkt(ActiveRcp.GetCardPara(this.ADRcp.Address)))
                {
                }
            }
            System.Threading.Thread.Sleep(20);
        }

        #endregion

        #region =====VEHICLE

        /// <summary>
        /// 缺省号码
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void btnDefaultVehicle_Click(object sender, EventArgs e)
        {
            // Swaps the vehicle group for the parameter group, and btnOK_Click swaps them back.
            // USER mode is selected so the parameters are prepared for a vehicle write.
            this.DefaultPara();
            cmbCardUserUsed.SelectedIndex = 1;
            grbVehicleNo.Visible = false;
            grbParameter.Visible = true;
        }

        /// <summary>
        /// 写入号码
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void btnWriteVehicleNo_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the packet goes out so that ParseRsp treats the following
                // 0xA4 reply as a step of this write and not as a read result.
                cmbCardUserUsed.SelectedIndex = 1;
                blnWriteVehicleFlag = true;
                // A null result means the text can't be encoded for the configured card type, and
                // nothing is sent.
                Byte[] bytNew = ConvertData.SetDataToNo(IniSettings.CardType, txtNewVehicleNo.Text.Trim());
                if (bytNew == null)
                {
                    MessageBox.Show("号码格式错误!", this.Text, MessageBoxButtons.OK);
                    return;
                }
                // SetCardPara doesn't read this box, so the length sent in the parameter block
                // stays 12.
                cmbCardUserLen.Text = "8";//注意
                lblWriteVehicleSymbol.Text = "";
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                // Writes the encoded bytes from offset 0 of the data area, with their own byte
                // count as the length.
                if (!this.ADRcp.SendBytePkt(ActiveRcp.SetCardData(this.ADRcp.Address, (byte)0, (byte)bytNew.Length, bytNew)))
                {
                }
                System.Threading.Thread.Sleep(20);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 读取号码
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void btnReadVehicleNo_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes ParseRsp show the 12-byte reply as the stored number and not
            // start the write follow-up.
            blnWriteVehicleFlag = false;
            lblWriteVehicleSymbol.Text = "";
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            if (!this.ADRcp.SendBytePkt(ActiveRcp.GetCardData(this.ADRcp.Address, (byte)0, (byte)12)))
            {
            }
            System.Threading.Thread.Sleep(20);
        }

        #endregion

        #region ======UI 


        /// <summary>
        /// 控件加载时，初始化默认值
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">参数</param>
        private void ActiveWriteControl_Load(object sender, EventArgs e)
        {
            // The read-frequency and user-start lists are refilled with the numbers 0 to 200 and 0
            // to 63. Each item then equals its index, so the raw bytes that ShowSeniorPara turns
            // into indices map to those numbers.
            cmbCardReadFreq.Items.Clear();
            for (int i = 0; i <= 200; i++)
            {
                cmbCardReadFreq.Items.Add(i);
            }
            cmbCardUserStart.Items.Clear();
            for (int i = 0; i <= 63; i++)
            {
                cmbCardUserStart.Items.Add(i);
            }
            // DefaultPara must run after the lists are refilled, because it selects by index.
            DefaultPara();
            // The control starts in vehicle mode with the card-number group hidden.
            SetCardNo("");
        }

        /// <summary>
        /// 设置卡号
        /// </summary>
        /// <param name="cardNo">卡号</param>
        public void SetCardNo(Int32 cardNo)
        {
            // Each overload selects the user-area mode for its write and then locks the combo, so
            // the mode follows the visible group and can't be changed by hand.
            cmbCardUserUsed.SelectedIndex = 0;
            cmbCardUserUsed.Enabled = false;
            grbVehicleNo.Visible = false;
            grbCardNo.Visible = true;
            txtNewCardNo.Text = cardNo.ToString();
        }

        /// <summary>
        /// 设置卡号
        /// </summary>
        /// <param name="vehicleNo">卡号</param>
        public void SetCardNo(String vehicleNo)
        {
            cmbCardUserUsed.SelectedIndex = 1;
            cmbCardUserUsed.Enabled = false;
            grbCardNo.Visible = false;
            grbVehicleNo.Visible = true;
            // A null string throws here, because ToString is called on it.
            txtNewVehicleNo.Text = vehicleNo.ToString();
        }

        /// <summary>
        /// 设置卡号
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <param name="vehicleNo">车号</param>
        public void SetCardNo(Int32 cardNo, String vehicleNo)
        {
            // Both groups are shown, but the mode is locked to ID. A vehicle write from this view
            // still switches it to USER in btnWriteVehicleNo_Click.
            cmbCardUserUsed.SelectedIndex = 0;
            cmbCardUserUsed.Enabled = false;
            grbCardNo.Visible = true;
            grbVehicleNo.Visible = true;
            txtNewCardNo.Text = cardNo.ToString();
            txtNewVehicleNo.Text = vehicleNo.ToString();
        }

        #endregion

        /// <summary>
        /// Closes the parameter view opened by btnDefaultVehicle_Click. The values chosen there
        /// stay in the controls for the next write.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            grbVehicleNo.Visible = true;
            grbParameter.Visible = false;
        }
    }
}
