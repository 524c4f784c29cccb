/*
 * A form that lists card numbers in a grid and drives writing them to tags through the shared
 * reader connection. On load it subscribes to ReaderWriteClass.RxRspEventReceived and runs each
 * reply on the UI thread. It hands each reply to the active or passive write control chosen by the
 * reader's Mode and decodes a card number from read replies. A number that matches a grid row
 * marks that row written and moves the selection to the next unwritten row, whose number goes to
 * both write controls. ChangeForm refreshes the labels and shows the matching control after
 * connecting, disconnecting or changing settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using System.Drawing;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Device.Reader.Passive;

namespace SOLRINIX.Device.Reader
{
    public class ReaderWriteForm : BaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Created once and reused; ChangeForm shows the one that matches the reader's Mode, and
        /// both receive each selected card number.
        /// </summary>
        ActiveWriteControl awc = new ActiveWriteControl();
        PassiveWriteControl pwc = new PassiveWriteControl();

        /// <summary>
        /// Each entry becomes one grid row, in order; duplicate numbers give duplicate rows, and
        /// only the first of them is ever matched.
        /// </summary>
        List<string> mListCardNo = new List<string>();
        /// <summary>
        /// Current grid row; it stays -1 until a row is entered or matched, and ShowNext and
        /// ShowSelectItem do nothing while it is negative.
        /// </summary>
        int intSelectIndex = -1;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlChoice;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label lblChoice;
        private System.Windows.Forms.Panel pnlWrite;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusPortOpen;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusPort;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusInfo;
        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVehicleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlag;
        private System.Windows.Forms.Button btnPara;

        /// <summary>
        /// With no card numbers, the grid stays empty and hidden.
        /// </summary>
        public ReaderWriteForm()
        {
            InitializeComponent();

            ReaderWriteClass.Init();
            AddItems();
            this.dgvShow.Visible = false;
        }

        public ReaderWriteForm(string cardno)
        {
            mListCardNo.Add(cardno);

            InitializeComponent();

            ReaderWriteClass.Init();
            // Rows come from mListCardNo, which is filled before InitializeComponent; AddItems
            // needs the grid that InitializeComponent creates, so it runs last.
            AddItems();
        }

        public ReaderWriteForm(List<string> cardnoarray)
        {
            mListCardNo.AddRange(cardnoarray);

            InitializeComponent();
            
            ReaderWriteClass.Init();
            AddItems();
        }

        private void ReaderChoiceForm_Load(object sender, EventArgs e)
        {
            // The handler is removed again in ReaderChoiceForm_FormClosed; because the event is
            // static, a closed form would otherwise keep being called.
            ReaderWriteClass.RxRspEventReceived += mRxRspEventReceived;
            ChangeForm();
        }

        /// <summary>
        /// F8, F9 and F12 go to whichever write control is visible, and other keys are ignored.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (awc.Visible) awc.PassOnKeys(sender, e);
                    if (pwc.Visible) pwc.PassOnKeys(sender, e);
                    break;
                case Keys.F9:
                    if (awc.Visible) awc.PassOnKeys(sender, e);
                    if (pwc.Visible) pwc.PassOnKeys(sender, e);
                    break;
                case Keys.F12:
                    if (awc.Visible) awc.PassOnKeys(sender, e);
                    if (pwc.Visible) pwc.PassOnKeys(sender, e);
                    break;
                default:
                    break;
            }
        }

        #region Parsing Response Protocol .
        //
        //  Parsing Response Data .
        //

        private void mRxRspEventReceived(object sender, ProtocolEventArg e)
        {
            // Replies can arrive outside the UI thread, so Invoke runs the parse on the UI thread
            // and waits for it; a disposed form is skipped.
            if (this.IsDisposed) return;

            if (!this.InvokeRequired)
            {
                __ParseRsp(e.Protocol);
            }
            else
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    __ParseRsp(e.Protocol);
                }));
            }
        }
        private bool blnChangeFinished = false;

        private void __ParseRsp(ProtocolPacket Data)
        {
            string cardno = "";
            
            // Mode "A" takes the active path and any other mode the passive one; the write control
            // sees each reply before the card number is checked.
            if (ReaderWriteClass.mADRcp.Mode == "A")
            {
                awc.ParseRsp(Data);

                switch (Data.Code)
                {
                    case 0xA4:
                        // The reply needs at least 12 payload bytes and a zero Type, and the
                        // number is decoded from offset 0.
                        if (Data.Length >= 12 && Data.Type == 0)
                        {
                            cardno = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 0, Data.Length);
                            if (cardno != null)
                            {
                                tsStatusInfo.Text = "读标签号码成功! [" + cardno + "]";
                                ComparisonCardNo(cardno);
                            }
                            else
                            {
                                tsStatusInfo.Text = "读号码成功,号码格式错误!";
                            }
                        }
                        break;
                    case 0xB1:
                        // The whole packet's bytes go to ADataManage.InputManage, which fills a
                        // list of card parameters. Each decoded number is compared, so one reply
                        // can mark several rows, and the status shows the last one.
                        if (Data.Length > 0 && Data.Type == 0x21)
                        {
                            List<CardParameters> lists = new List<CardParameters>();
                            List<byte> r_recvBuffer = new List<byte>(Data.ToArray());

                            bool flag = ADataManage.InputManage(ref r_recvBuffer, ref lists);
                            if (flag)
                            {
                                foreach (CardParameters Params in lists)
                                {
                                    cardno = ConvertData.GetNoForData(IniSettings.CardType, Params.DataBytes, 0, Params.Length);
                                    if (cardno != null)
                                    {
                                        // The number is compared before the status is set, so this
                                        // text replaces any message ShowNext wrote.
                                        ComparisonCardNo(cardno);
                                        tsStatusInfo.Text = "读标签成功!  [" + cardno + "]";
                                    }
                                }
                            }
                        }
                        break;
                    case 0xB4:
                        if (Data.Length > 0 && Data.Type == 0)
                        {
                            cardno = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 0, Data.Length);
                            if (cardno != null)
                            {
                                ComparisonCardNo(cardno);
                                tsStatusInfo.Text = "读标签号码成功! [" + cardno + "]";
                            }
                            else
                            {
                                tsStatusInfo.Text = "读标签号码成功,号码格式错误!";
                            }
                        }
                        else if (Data.Type == 0)
                        {
                            // A 0xB4 reply with no payload and a zero Type is reported as a
                            // write.
                            tsStatusInfo.Text = "写标签成功!";
                        }
                        break;
                    default:
                        break;
                }

            }
            else
            {
                pwc.ParseRsp(Data);
                switch (Data.Code)
                {
                    case 0x10:      // read .
                    case 0x11:
                        // Passive reads accept Type 0x32 or 0 and decode the number from payload
                        // offset 1.
                        if (Data.Length > 0 && (Data.Type == 0x32 || Data.Type == 0))
                        {
                            cardno = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 1, Data.Length);
                            if (cardno != null)
                            {
                                ComparisonCardNo(cardno);
                                tsStatusInfo.Text = "识别标签成功!";
                            }
                            else
                            {
                                tsStatusInfo.Text = "识别标签成功,号码格式错误!";
                            }
                        }
                        break;
                    case 0x12:
                        if (Data.Length > 0 && Data.Type == 0)
                        {
                            cardno = ConvertData.GetNoForData(IniSettings.CardType, Data.Payload, 1, Data.Length);
                            if (cardno != null)
                            {
                                ComparisonCardNo(cardno);
                                tsStatusInfo.Text = "读标签号码成功! [" + cardno + "]";
                            }
                            else
                            {
                                tsStatusInfo.Text = "读标签号码成功,号码格式错误!";
                            }
                        }
                        else if(Data.Type == 0)
                        {
                            tsStatusInfo.Text = "写标签成功!";
                        }
                        break;
                    case 0x30:
                        // Any nonzero Type counts as a failure.
                        if (Data.Type == 0)
                        {
                            tsStatusInfo.Text = "加密标签成功!";
                        }
                        else
                        {
                            tsStatusInfo.Text = "加密标签失败,按F8重新加密!";
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        private void ChangeForm()
        {
            // Each link shows under one name, by its number (CommType gives each link several).
            this.tsStatusPort.Text = new[] { "SERIAL", "NET", "USB" }[(int)IniSettings.Communication % 3];
            this.tsStatusPortOpen.Text = ReaderWriteClass.IsConnected ? "CONNECT" : "DISCONNECT";
            this.tsStatusPortOpen.ForeColor = ReaderWriteClass.IsConnected ? Color.DarkGreen : Color.Red;
            this.btnConnect.Text = ReaderWriteClass.IsConnected ? "断开" : "联机";
            // Settings can be changed only while disconnected.
            this.btnPara.Enabled = !ReaderWriteClass.IsConnected;
            this.lblChoice.Text = "当前已经选择读卡器:[" + this.tsStatusPort.Text + "]  " + (ReaderWriteClass.IsConnected ? "已连接" : "未连接");
            this.lblChoice.ForeColor = ReaderWriteClass.IsConnected ? Color.DarkGreen : Color.Red;
            if (ReaderWriteClass.IsConnected)
            {
                ShowSelectItem();
                if (ReaderWriteClass.mADRcp != null)
                {
                    // The control that matches Mode gets ReaderWriteClass's current protocol
                    // object, cast to its type, and fills pnlWrite.
                    if (ReaderWriteClass.mADRcp.Mode == "A")
                    {
                        awc.ADRcp = (ActiveRcp)ReaderWriteClass.mADRcp;
                        awc.Show();
                        awc.Parent = this.pnlWrite;
                        awc.Dock = DockStyle.Fill;
                    }
                    else
                    {
                        pwc.ADRcp = (PassiveRcp)ReaderWriteClass.mADRcp;
                        pwc.Show();
                        pwc.Parent = this.pnlWrite;
                        pwc.Dock = DockStyle.Fill;
                    }
                }
            }
            else
            {
                awc.Hide();
                pwc.Hide();
            }
            // Runs in both states, so the next unwritten row is selected again.
            ShowNext();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Connect pumps messages while it waits, so the panel is disabled to keep its buttons
            // from being clicked again before Connect returns.
            this.pnlChoice.Enabled = false;
            if (ReaderWriteClass.IsConnected)
            {
                ReaderWriteClass.DisConnect();
            }
            else
            {
                ReaderWriteClass.Connect();
            }
            ChangeForm();
            this.pnlChoice.Enabled = true;
        }

        private void ReaderChoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReaderWriteClass.RxRspEventReceived -= mRxRspEventReceived;
        }

        /// <summary>
        /// Starting at intSelectIndex, skips rows already marked written. On reaching the last row,
        /// the index stays there and all rows are scanned; blnfinished turns true when any row is
        /// still unwritten, and otherwise the all-done message is shown. Example with three rows,
        /// rows 0 and 1 written, index 0: the index moves to 1, then to 2, the last row; row 2 is
        /// unwritten, so it is selected and no message appears.
        /// </summary>
        private void ShowNext()
        {
            if (intSelectIndex < 0) return;

            bool blnfinished = false;
            while (dgvShow.Rows[intSelectIndex].Cells["colFlag"].Value.ToString().Equals("已写卡"))
            {
                intSelectIndex++;
                if (intSelectIndex >= dgvShow.Rows.Count-1)
                {
                    intSelectIndex = dgvShow.Rows.Count - 1;
                    if (blnChangeFinished)
                    {
                        break;
                    }
                    for (int i = 0; i < dgvShow.Rows.Count; i++)
                    {
                        if (!dgvShow.Rows[i].Cells["colFlag"].Value.ToString().Equals("已写卡"))
                        {
                            blnfinished = true;
                            break;
                        }
                    }
                    if (!blnfinished)
                    {
                        blnChangeFinished = true;
                        tsStatusInfo.Text = "列表卡号已经全部完成写卡操作!";
                        blnChangeFinished = false;
                    }
                    break;
                }
            }
            // ShowSelectItem is called directly to push the selected row's number to the write
            // controls.
            dgvShow.Rows[intSelectIndex].Cells[1].Selected = true;
            ShowSelectItem();
        }
        /// <summary>
        /// Both controls get column 1, the card number, whichever of them is shown.
        /// </summary>
        private void ShowSelectItem()
        {
            if (intSelectIndex < 0) return;
            awc.SetCardNo(dgvShow.Rows[intSelectIndex].Cells[1].Value.ToString());
            pwc.SetCardNo(dgvShow.Rows[intSelectIndex].Cells[1].Value.ToString());
        }

        private void dgvShow_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Moving into a row makes it the write target.
            intSelectIndex = e.RowIndex;
            ShowSelectItem();
        }
        private void AddItems()
        {
            // The columns hold an index, the card number, the card number again in the vehicle
            // column, and a placeholder flag shown red until the row is written. Users cannot add
            // rows, so Rows.Count equals the number of cards.
            dgvShow.Rows.Clear();
            for (int i = 0; i < mListCardNo.Count; i++)
            {
                dgvShow.Rows.Add(new object[] { i, mListCardNo[i], mListCardNo[i], " - - " });
                dgvShow.Rows[i].Cells["colFlag"].Style.BackColor = Color.Red;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Matches column 1 exactly and case-sensitively. The first matching row is marked written
        /// in colFlag and turns green, and ShowNext moves on from it; a number with no matching row
        /// changes nothing.
        /// </summary>
        private void ComparisonCardNo(string cardno)
        {
            for (int i = 0; i < dgvShow.Rows.Count; i++)
            {
                if (cardno.Equals(dgvShow.Rows[i].Cells[1].Value.ToString()))
                {
                    intSelectIndex = i;
                    dgvShow.Rows[i].Cells[3].Value = "已写卡";
                    dgvShow.Rows[intSelectIndex].Cells["colFlag"].Style.BackColor = Color.LightGreen;
                    ShowNext();
                    return;
                }
            }
        }

        private void dgvShow_MouseClick(object sender, MouseEventArgs e)
        {
            // A click away from any row clears the current cell.
            int index = ConvertControl.GetRowIndexAt(dgvShow, e.Y);
            if (index == -1)
                dgvShow.CurrentCell = null;
        }

        private void btnPara_Click(object sender, EventArgs e)
        {
            // The labels refresh only when the dialog closes with OK.
            if (new ReaderWriteSettings().ShowDialog() == DialogResult.OK)
            {
                ChangeForm();
            }
        }

        /// <summary>
        /// Grid cells are edited only from code, and users cannot add or delete rows, so rows come
        /// only from AddItems.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReaderWriteForm));
            this.pnlChoice = new System.Windows.Forms.Panel();
            this.lblChoice = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnPara = new System.Windows.Forms.Button();
            this.pnlWrite = new System.Windows.Forms.Panel();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.tsStatusPortOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVehicleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDrawing.SuspendLayout();
            this.pnlChoice.SuspendLayout();
            this.statusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(650, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.pnlWrite);
            this.pnlDrawing.Controls.Add(this.dgvShow);
            this.pnlDrawing.Controls.Add(this.statusBar);
            this.pnlDrawing.Controls.Add(this.pnlChoice);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(650, 422);
            // 
            // pnlChoice
            // 
            this.pnlChoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChoice.Controls.Add(this.lblChoice);
            this.pnlChoice.Controls.Add(this.btnConnect);
            this.pnlChoice.Controls.Add(this.btnPara);
            this.pnlChoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChoice.Location = new System.Drawing.Point(0, 0);
            this.pnlChoice.Name = "pnlChoice";
            this.pnlChoice.Padding = new System.Windows.Forms.Padding(3);
            this.pnlChoice.Size = new System.Drawing.Size(648, 42);
            this.pnlChoice.TabIndex = 12;
            // 
            // lblChoice
            // 
            this.lblChoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChoice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChoice.Location = new System.Drawing.Point(3, 3);
            this.lblChoice.Name = "lblChoice";
            this.lblChoice.Size = new System.Drawing.Size(484, 34);
            this.lblChoice.TabIndex = 12;
            this.lblChoice.Text = "当前选择:";
            this.lblChoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConnect
            // 
            this.btnConnect.AutoSize = true;
            this.btnConnect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConnect.Location = new System.Drawing.Point(487, 3);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(78, 34);
            this.btnConnect.TabIndex = 13;
            this.btnConnect.TabStop = false;
            this.btnConnect.Text = "联机(&O)";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnPara
            // 
            this.btnPara.AutoSize = true;
            this.btnPara.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPara.Location = new System.Drawing.Point(565, 3);
            this.btnPara.Name = "btnPara";
            this.btnPara.Size = new System.Drawing.Size(78, 34);
            this.btnPara.TabIndex = 14;
            this.btnPara.TabStop = false;
            this.btnPara.Text = "参数(&P)";
            this.btnPara.UseVisualStyleBackColor = true;
            this.btnPara.Click += new System.EventHandler(this.btnPara_Click);
            // 
            // pnlWrite
            // 
            this.pnlWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWrite.Location = new System.Drawing.Point(0, 226);
            this.pnlWrite.Name = "pnlWrite";
            this.pnlWrite.Size = new System.Drawing.Size(648, 170);
            this.pnlWrite.TabIndex = 13;
            // 
            // statusBar
            // 
            this.statusBar.AutoSize = false;
            this.statusBar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusPortOpen,
            this.tsStatusPort,
            this.tsStatusInfo});
            this.statusBar.Location = new System.Drawing.Point(0, 396);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(648, 24);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 102;
            this.statusBar.Text = "statusStrip1";
            // 
            // tsStatusPortOpen
            // 
            this.tsStatusPortOpen.AutoSize = false;
            this.tsStatusPortOpen.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.tsStatusPortOpen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsStatusPortOpen.Name = "tsStatusPortOpen";
            this.tsStatusPortOpen.Size = new System.Drawing.Size(100, 19);
            this.tsStatusPortOpen.Text = "CLOSE   ";
            // 
            // tsStatusPort
            // 
            this.tsStatusPort.AutoSize = false;
            this.tsStatusPort.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.tsStatusPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsStatusPort.Name = "tsStatusPort";
            this.tsStatusPort.Size = new System.Drawing.Size(120, 19);
            this.tsStatusPort.Text = "COM?";
            // 
            // tsStatusInfo
            // 
            this.tsStatusInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsStatusInfo.Name = "tsStatusInfo";
            this.tsStatusInfo.Size = new System.Drawing.Size(413, 19);
            this.tsStatusInfo.Spring = true;
            this.tsStatusInfo.Text = "  Status..";
            this.tsStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShow.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cId,
            this.cName,
            this.cVehicleID,
            this.colFlag});
            this.dgvShow.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvShow.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvShow.Location = new System.Drawing.Point(0, 42);
            this.dgvShow.MultiSelect = false;
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.Size = new System.Drawing.Size(648, 184);
            this.dgvShow.TabIndex = 103;
            this.dgvShow.TabStop = false;
            this.dgvShow.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShow_RowEnter);
            this.dgvShow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvShow_MouseClick);
            // 
            // cId
            // 
            this.cId.HeaderText = "ID";
            this.cId.Name = "cId";
            this.cId.Visible = false;
            this.cId.Width = 27;
            // 
            // cName
            // 
            this.cName.HeaderText = "卡号";
            this.cName.MinimumWidth = 100;
            this.cName.Name = "cName";
            // 
            // cVehicleID
            // 
            this.cVehicleID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cVehicleID.HeaderText = "车牌号码";
            this.cVehicleID.MinimumWidth = 80;
            this.cVehicleID.Name = "cVehicleID";
            // 
            // colFlag
            // 
            this.colFlag.HeaderText = "是否写卡";
            this.colFlag.Name = "colFlag";
            this.colFlag.Width = 81;
            // 
            // ReaderWriteForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(650, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReaderWriteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "读卡器选择并写数据到标签";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReaderChoiceForm_FormClosed);
            this.Load += new System.EventHandler(this.ReaderChoiceForm_Load);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlChoice.ResumeLayout(false);
            this.pnlChoice.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
