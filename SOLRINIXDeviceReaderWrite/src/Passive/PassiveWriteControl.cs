/*
 * A Windows Forms control that writes a number typed by the user to a tag and reads the stored
 * number back, sending every request through the shared PassiveRcp instance ADRcp. Buttons, or F9
 * and F12 passed in through PassOnKeys, build a request packet and send it. Replies arrive
 * separately through ParseRsp, which switches to the UI thread and updates the read-only box and
 * the status label. After an empty OK write reply, ParseRsp sends a read request itself. F8 sends
 * a secret-setting request, and its result is shown in a message box.
 */
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using SOLRINIX.Device;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLRINIX.Device.Reader.Passive
{
    public class PassiveWriteControl : UserControl
    {
        private System.Windows.Forms.GroupBox grbVehicleNo;
        private System.Windows.Forms.Label lblWriteVehicleSymbol;
        private System.Windows.Forms.Button btnDefaultVehicle;
        private System.Windows.Forms.TextBox txtOldVehicleNo;
        private System.Windows.Forms.Label lblOldVehicleNo;
        private System.Windows.Forms.TextBox txtNewVehicleNo;
        private System.Windows.Forms.Button btnWriteVehicleNo;
        private System.Windows.Forms.Button btnReadVehicleNo;
        private System.Windows.Forms.Label lblNewVehicleNo;

        /// <summary>
        /// 通讯类
        /// </summary>
        public PassiveRcp ADRcp = new PassiveRcp();

        public PassiveWriteControl()
        {
            InitializeComponent();
        }

        #region 按键事件
        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PassOnKeys(object sender, KeyEventArgs e)
        {
            // InitializeComponent subscribes this method to no event, so the host has to forward
            // key presses to it. Keys other than F8, F9 and F12 are ignored.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    SecretCard();
                    break;
                case Keys.F9:
                    btnReadCardNo_Click(sender, e);
                    break;
                case Keys.F12:
                    btnWriteCardNo_Click(sender, e);
                    break;
                default:
                    {
                        break;
                    }
            }
         
        }
        #endregion

        #region 数据解析
        public void ParseRsp(ProtocolPacket Data)
        {
            String cCardNo = "";
            try
            {
                // Invoke runs the delegate on the UI thread and blocks the calling thread until it
                // finishes. If the control has no handle yet, Invoke throws, and the catch below
                // writes the error to the console.
                Invoke(new System.Windows.Forms.MethodInvoker(delegate()
                {
                    switch (Data.Code)
                    {
                        case (byte)ADProtocol.Reader.RcpCodes.RcpRead:
                        case (byte)ADProtocol.Reader.RcpCodes.Rcp15693Read:
                            // Only replies that carry data and have type TypeOk or TypeOkCard are
                            // shown. Any other reply leaves the label blank, as the click handler
                            // left it.
                            if (Data.Length > 0 && (Data.Type == (int)ADProtocol.Reader.RcpTypes.TypeOk || Data.Type == (int)ADProtocol.Reader.RcpTypes.TypeOkCard))
                            {
                                cCardNo = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 1, (int)Data.Length);
                                // A null result from the card-type decoder is reported as a format
                                // error, and the previous number stays in the box.
                                if (cCardNo != null)
                                {
                                    this.txtOldVehicleNo.Text = cCardNo;
                                    this.lblWriteVehicleSymbol.Text = "读号码成功!";
                                }
                                else
                                {
                                    this.lblWriteVehicleSymbol.Text = "读号码成功,号码格式错误!";
                                }
                            }
                            break;
                        case (byte)ADProtocol.Reader.RcpCodes.Rcp6CWrite:
                            // A write reply that carries data and is OK is handled exactly like a
                            // read reply: it is decoded and displayed.
                            if (Data.Length > 0 && (Data.Type == (int)ADProtocol.Reader.RcpTypes.TypeOk))
                            {
                                cCardNo = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 1, (int)Data.Length);
                                if (cCardNo != null)
                                {
                                    this.txtOldVehicleNo.Text = cCardNo;
                                    this.lblWriteVehicleSymbol.Text = "读号码成功!";
                                }
                                else
                                {
                                    this.lblWriteVehicleSymbol.Text = "读号码成功,号码格式错误!";
                                }
                            }
                            else if (Data.Type == (int)ADProtocol.Reader.RcpTypes.TypeOk)
                            {
                                this.lblWriteVehicleSymbol.Text = "写号码成功!";
                                // The 20 ms pause runs on the UI thread. The read that follows
                                // uses the same arguments as btnReadCardNo_Click, and its reply
                                // comes back into ParseRsp.
                                System.Threading.Thread.Sleep(20);
                                if (!ADRcp.SendBytePkt(PassiveRcp.Read6C(ADRcp.Address, System.Convert.ToByte(1), System.Convert.ToByte(2), System.Convert.ToByte(12))))
                                {
                                }
                            }
                            break;
                        case (byte)ADProtocol.Reader.RcpCodes.RcpSecret:      //秘钥
                            // Any type other than TypeOk counts as a failure, and the user is
                            // asked to press F8 again.
                            if (Data.Type == (int)ADProtocol.Reader.RcpTypes.TypeOk)
                            {
                                MessageBox.Show("加密成功!");
                            }
                            else
                            {
                                MessageBox.Show("加密失败,按F8重新加密!");
                            }
                            break;
                        default:
                            {
                                break;
                            }
                    }
                }));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }
        #endregion

        #region 写卡
        /// <summary>
        /// 写号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteCardNo_Click(object sender, EventArgs e)      //写号码
        {
            // The trimmed text, at most 8 characters because of MaxLength, is encoded for the
            // configured card type. A null result means nothing is sent.
            byte[] cHexCarNo = ConvertData.SetDataToNo(IniSettings.CardType, txtNewVehicleNo.Text.Trim());
            if (cHexCarNo == null)
            {
                MessageBox.Show("号码格式错误!", this.Text, MessageBoxButtons.OK);
                return;
            }
            else
            {
                // Clearing the label and calling DoEvents lets the blank status paint before the
                // blocking sleep and send. ParseRsp fills the label in later.
                lblWriteVehicleSymbol.Text = "";
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                // The byte count comes from the encoded array. An array longer than 255 bytes
                // would make Convert.ToByte throw OverflowException.
                if (!ADRcp.SendBytePkt(PassiveRcp.Write6C(ADRcp.Address, System.Convert.ToByte(1), System.Convert.ToByte(2), System.Convert.ToByte(cHexCarNo.Length), cHexCarNo)))
                {

                }
                System.Threading.Thread.Sleep(20);
            }
        }
        /// <summary>
        /// 读号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadCardNo_Click(object sender, EventArgs e)      //读号码
        {
            lblWriteVehicleSymbol.Text = "";
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            // These arguments match the read that ParseRsp sends after a write, so both reads
            // fetch the same data.
            if (!ADRcp.SendBytePkt(PassiveRcp.Read6C(ADRcp.Address, System.Convert.ToByte(1), System.Convert.ToByte(2), System.Convert.ToByte(12))))
            {

            }
            System.Threading.Thread.Sleep(20);
        }
        /// <summary>
        /// 加密
        /// </summary>
        private void SecretCard()
        {
            // Only the address is passed. The outcome is shown later by the RcpSecret branch of
            // ParseRsp.
            if (!ADRcp.SendBytePkt(PassiveRcp.SetSecret(ADRcp.Address)))
            {

            }
        }

        /// <summary>
        /// 设置卡号
        /// </summary>
        /// <param name="vehicleNo"></param>
        public void SetCardNo(string vehicleNo)
        {
            // This only fills the entry box and sends nothing. A null vehicleNo throws
            // NullReferenceException at ToString.
            this.txtNewVehicleNo.Text = vehicleNo.ToString();
        }

        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed disposal of the container happens only when disposing is true and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grbVehicleNo = new System.Windows.Forms.GroupBox();
            this.lblWriteVehicleSymbol = new System.Windows.Forms.Label();
            this.btnDefaultVehicle = new System.Windows.Forms.Button();
            this.txtOldVehicleNo = new System.Windows.Forms.TextBox();
            this.lblOldVehicleNo = new System.Windows.Forms.Label();
            this.txtNewVehicleNo = new System.Windows.Forms.TextBox();
            this.btnWriteVehicleNo = new System.Windows.Forms.Button();
            this.btnReadVehicleNo = new System.Windows.Forms.Button();
            this.lblNewVehicleNo = new System.Windows.Forms.Label();
            this.grbVehicleNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbVehicleNo
            // 
            this.grbVehicleNo.Controls.Add(this.lblWriteVehicleSymbol);
            this.grbVehicleNo.Controls.Add(this.btnDefaultVehicle);
            this.grbVehicleNo.Controls.Add(this.txtOldVehicleNo);
            this.grbVehicleNo.Controls.Add(this.lblOldVehicleNo);
            this.grbVehicleNo.Controls.Add(this.txtNewVehicleNo);
            this.grbVehicleNo.Controls.Add(this.btnWriteVehicleNo);
            this.grbVehicleNo.Controls.Add(this.btnReadVehicleNo);
            this.grbVehicleNo.Controls.Add(this.lblNewVehicleNo);
            this.grbVehicleNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbVehicleNo.Location = new System.Drawing.Point(0, 0);
            this.grbVehicleNo.Name = "grbVehicleNo";
            this.grbVehicleNo.Size = new System.Drawing.Size(639, 100);
            this.grbVehicleNo.TabIndex = 99;
            this.grbVehicleNo.TabStop = false;
            this.grbVehicleNo.Text = "号码写入";
            // 
            // lblWriteVehicleSymbol
            // 
            this.lblWriteVehicleSymbol.AutoSize = true;
            this.lblWriteVehicleSymbol.Location = new System.Drawing.Point(378, 56);
            this.lblWriteVehicleSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWriteVehicleSymbol.Name = "lblWriteVehicleSymbol";
            this.lblWriteVehicleSymbol.Size = new System.Drawing.Size(53, 12);
            this.lblWriteVehicleSymbol.TabIndex = 90;
            this.lblWriteVehicleSymbol.Text = "当前状态";
            // 
            // btnDefaultVehicle
            // 
            this.btnDefaultVehicle.Location = new System.Drawing.Point(549, 16);
            this.btnDefaultVehicle.Name = "btnDefaultVehicle";
            this.btnDefaultVehicle.Size = new System.Drawing.Size(76, 28);
            this.btnDefaultVehicle.TabIndex = 89;
            this.btnDefaultVehicle.Text = "Default";
            this.btnDefaultVehicle.UseVisualStyleBackColor = true;
            this.btnDefaultVehicle.Visible = false;
            // 
            // txtOldVehicleNo
            // 
            this.txtOldVehicleNo.Location = new System.Drawing.Point(129, 53);
            this.txtOldVehicleNo.MaxLength = 8;
            this.txtOldVehicleNo.Name = "txtOldVehicleNo";
            this.txtOldVehicleNo.ReadOnly = true;
            this.txtOldVehicleNo.Size = new System.Drawing.Size(236, 21);
            this.txtOldVehicleNo.TabIndex = 87;
            this.txtOldVehicleNo.TabStop = false;
            // 
            // lblOldVehicleNo
            // 
            this.lblOldVehicleNo.AutoSize = true;
            this.lblOldVehicleNo.Location = new System.Drawing.Point(12, 56);
            this.lblOldVehicleNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOldVehicleNo.Name = "lblOldVehicleNo";
            this.lblOldVehicleNo.Size = new System.Drawing.Size(71, 12);
            this.lblOldVehicleNo.TabIndex = 86;
            this.lblOldVehicleNo.Text = "已写入号码:";
            // 
            // txtNewVehicleNo
            // 
            this.txtNewVehicleNo.Location = new System.Drawing.Point(129, 19);
            this.txtNewVehicleNo.MaxLength = 8;
            this.txtNewVehicleNo.Name = "txtNewVehicleNo";
            this.txtNewVehicleNo.Size = new System.Drawing.Size(236, 21);
            this.txtNewVehicleNo.TabIndex = 85;
            this.txtNewVehicleNo.TabStop = false;
            // 
            // btnWriteVehicleNo
            // 
            this.btnWriteVehicleNo.Location = new System.Drawing.Point(381, 16);
            this.btnWriteVehicleNo.Name = "btnWriteVehicleNo";
            this.btnWriteVehicleNo.Size = new System.Drawing.Size(76, 28);
            this.btnWriteVehicleNo.TabIndex = 84;
            this.btnWriteVehicleNo.Text = "写入[F12]";
            this.btnWriteVehicleNo.UseVisualStyleBackColor = true;
            this.btnWriteVehicleNo.Click += new System.EventHandler(this.btnWriteCardNo_Click);
            // 
            // btnReadVehicleNo
            // 
            this.btnReadVehicleNo.Location = new System.Drawing.Point(465, 16);
            this.btnReadVehicleNo.Name = "btnReadVehicleNo";
            this.btnReadVehicleNo.Size = new System.Drawing.Size(76, 28);
            this.btnReadVehicleNo.TabIndex = 83;
            this.btnReadVehicleNo.Text = "读取[F9]";
            this.btnReadVehicleNo.UseVisualStyleBackColor = true;
            this.btnReadVehicleNo.Click += new System.EventHandler(this.btnReadCardNo_Click);
            // 
            // lblNewVehicleNo
            // 
            this.lblNewVehicleNo.AutoSize = true;
            this.lblNewVehicleNo.Location = new System.Drawing.Point(12, 22);
            this.lblNewVehicleNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNewVehicleNo.Name = "lblNewVehicleNo";
            this.lblNewVehicleNo.Size = new System.Drawing.Size(71, 12);
            this.lblNewVehicleNo.TabIndex = 77;
            this.lblNewVehicleNo.Text = "待写入号码:";
            // 
            // PassiveWriteControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbVehicleNo);
            this.Name = "PassiveWriteControl";
            this.Size = new System.Drawing.Size(639, 100);
            this.grbVehicleNo.ResumeLayout(false);
            this.grbVehicleNo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
