namespace Valsanex.Demo.AdvancedSenior
{
	partial class UcTransmitter4a
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.grbTransmitter = new System.Windows.Forms.GroupBox();
			this.pnlModulation = new System.Windows.Forms.Panel();
			this.pnlGain1 = new System.Windows.Forms.Panel();
			this.lblQueryTarget = new System.Windows.Forms.Label();
			this.cmbQueryTarget = new System.Windows.Forms.ComboBox();
			this.lblQueryQ = new System.Windows.Forms.Label();
			this.cmbQueryQ = new System.Windows.Forms.ComboBox();
			this.lblQuerySession = new System.Windows.Forms.Label();
			this.cmbQuerySession = new System.Windows.Forms.ComboBox();
			this.pnlGain0 = new System.Windows.Forms.Panel();
			this.btnDefModulation = new System.Windows.Forms.Button();
			this.cmbModulationSpeed = new System.Windows.Forms.ComboBox();
			this.lblModulation = new System.Windows.Forms.Label();
			this.cmbModulation = new System.Windows.Forms.ComboBox();
			this.btnGetModulation = new System.Windows.Forms.Button();
			this.btnSetModulation = new System.Windows.Forms.Button();
			this.pnlTxPwr = new System.Windows.Forms.Panel();
			this.lblTxPwr = new System.Windows.Forms.Label();
			this.btnDefTxPower = new System.Windows.Forms.Button();
			this.btnGetTxPower = new System.Windows.Forms.Button();
			this.btnSetTxPower = new System.Windows.Forms.Button();
			this.chkModulation = new System.Windows.Forms.CheckBox();
			this.cmbTxPwr = new System.Windows.Forms.ComboBox();
			this.grbTransmitter.SuspendLayout();
			this.pnlModulation.SuspendLayout();
			this.pnlGain1.SuspendLayout();
			this.pnlGain0.SuspendLayout();
			this.pnlTxPwr.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbTransmitter
			// 
			this.grbTransmitter.AutoSize = true;
			this.grbTransmitter.Controls.Add(this.pnlModulation);
			this.grbTransmitter.Controls.Add(this.pnlTxPwr);
			this.grbTransmitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbTransmitter.Location = new System.Drawing.Point(0, 0);
			this.grbTransmitter.Name = "grbTransmitter";
			this.grbTransmitter.Size = new System.Drawing.Size(800, 118);
			this.grbTransmitter.TabIndex = 9;
			this.grbTransmitter.TabStop = false;
			this.grbTransmitter.Text = "RF Transmitter Settings";
			// 
			// pnlModulation
			// 
			this.pnlModulation.AutoSize = true;
			this.pnlModulation.Controls.Add(this.pnlGain1);
			this.pnlModulation.Controls.Add(this.pnlGain0);
			this.pnlModulation.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlModulation.Location = new System.Drawing.Point(3, 51);
			this.pnlModulation.Name = "pnlModulation";
			this.pnlModulation.Size = new System.Drawing.Size(794, 64);
			this.pnlModulation.TabIndex = 14;
			this.pnlModulation.Visible = false;
			// 
			// pnlGain1
			// 
			this.pnlGain1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlGain1.Controls.Add(this.lblQueryTarget);
			this.pnlGain1.Controls.Add(this.cmbQueryTarget);
			this.pnlGain1.Controls.Add(this.lblQueryQ);
			this.pnlGain1.Controls.Add(this.cmbQueryQ);
			this.pnlGain1.Controls.Add(this.lblQuerySession);
			this.pnlGain1.Controls.Add(this.cmbQuerySession);
			this.pnlGain1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlGain1.Location = new System.Drawing.Point(0, 32);
			this.pnlGain1.Name = "pnlGain1";
			this.pnlGain1.Size = new System.Drawing.Size(794, 32);
			this.pnlGain1.TabIndex = 141;
			// 
			// lblQueryTarget
			// 
			this.lblQueryTarget.AutoSize = true;
			this.lblQueryTarget.Location = new System.Drawing.Point(427, 7);
			this.lblQueryTarget.Name = "lblQueryTarget";
			this.lblQueryTarget.Size = new System.Drawing.Size(49, 17);
			this.lblQueryTarget.TabIndex = 132;
			this.lblQueryTarget.Text = "Target:";
			this.lblQueryTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbQueryTarget
			// 
			this.cmbQueryTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbQueryTarget.FormattingEnabled = true;
			this.cmbQueryTarget.Items.AddRange(new object[] {
            "A",
            "B",
            "AB"});
			this.cmbQueryTarget.Location = new System.Drawing.Point(533, 3);
			this.cmbQueryTarget.Name = "cmbQueryTarget";
			this.cmbQueryTarget.Size = new System.Drawing.Size(96, 25);
			this.cmbQueryTarget.TabIndex = 133;
			// 
			// lblQueryQ
			// 
			this.lblQueryQ.AutoSize = true;
			this.lblQueryQ.Location = new System.Drawing.Point(232, 7);
			this.lblQueryQ.Name = "lblQueryQ";
			this.lblQueryQ.Size = new System.Drawing.Size(21, 17);
			this.lblQueryQ.TabIndex = 132;
			this.lblQueryQ.Text = "Q:";
			this.lblQueryQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbQueryQ
			// 
			this.cmbQueryQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbQueryQ.FormattingEnabled = true;
			this.cmbQueryQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cmbQueryQ.Location = new System.Drawing.Point(325, 3);
			this.cmbQueryQ.Name = "cmbQueryQ";
			this.cmbQueryQ.Size = new System.Drawing.Size(96, 25);
			this.cmbQueryQ.TabIndex = 133;
			// 
			// lblQuerySession
			// 
			this.lblQuerySession.AutoSize = true;
			this.lblQuerySession.Location = new System.Drawing.Point(8, 7);
			this.lblQuerySession.Name = "lblQuerySession";
			this.lblQuerySession.Size = new System.Drawing.Size(55, 17);
			this.lblQuerySession.TabIndex = 2;
			this.lblQuerySession.Text = "Session:";
			this.lblQuerySession.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbQuerySession
			// 
			this.cmbQuerySession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbQuerySession.FormattingEnabled = true;
			this.cmbQuerySession.Items.AddRange(new object[] {
            "S0",
            "S1",
            "S2",
            "S3"});
			this.cmbQuerySession.Location = new System.Drawing.Point(130, 3);
			this.cmbQuerySession.Name = "cmbQuerySession";
			this.cmbQuerySession.Size = new System.Drawing.Size(96, 25);
			this.cmbQuerySession.TabIndex = 131;
			// 
			// pnlGain0
			// 
			this.pnlGain0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlGain0.Controls.Add(this.btnDefModulation);
			this.pnlGain0.Controls.Add(this.cmbModulationSpeed);
			this.pnlGain0.Controls.Add(this.lblModulation);
			this.pnlGain0.Controls.Add(this.cmbModulation);
			this.pnlGain0.Controls.Add(this.btnGetModulation);
			this.pnlGain0.Controls.Add(this.btnSetModulation);
			this.pnlGain0.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlGain0.Location = new System.Drawing.Point(0, 0);
			this.pnlGain0.Name = "pnlGain0";
			this.pnlGain0.Size = new System.Drawing.Size(794, 32);
			this.pnlGain0.TabIndex = 140;
			// 
			// btnDefModulation
			// 
			this.btnDefModulation.Location = new System.Drawing.Point(571, 0);
			this.btnDefModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnDefModulation.Name = "btnDefModulation";
			this.btnDefModulation.Size = new System.Drawing.Size(58, 30);
			this.btnDefModulation.TabIndex = 7;
			this.btnDefModulation.Text = "Def";
			this.btnDefModulation.UseVisualStyleBackColor = true;
			this.btnDefModulation.Click += new System.EventHandler(this.btnDefModulation_Click);
			// 
			// cmbModulationSpeed
			// 
			this.cmbModulationSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModulationSpeed.FormattingEnabled = true;
			this.cmbModulationSpeed.Items.AddRange(new object[] {
            "0, Tari=25us, FM0, LHF=40KHz",
            "1, Tari=25us, Miller4, LHF=250KHz",
            "2, Tari=25us, Miller4, LHF=300KHz",
            "3, ,Tari=6.25us, FM0, LHF=400KHz",
            "255, Auto"});
			this.cmbModulationSpeed.Location = new System.Drawing.Point(235, 3);
			this.cmbModulationSpeed.Name = "cmbModulationSpeed";
			this.cmbModulationSpeed.Size = new System.Drawing.Size(201, 25);
			this.cmbModulationSpeed.TabIndex = 88;
			this.cmbModulationSpeed.Visible = false;
			// 
			// lblModulation
			// 
			this.lblModulation.AutoSize = true;
			this.lblModulation.Location = new System.Drawing.Point(8, 7);
			this.lblModulation.Name = "lblModulation";
			this.lblModulation.Size = new System.Drawing.Size(78, 17);
			this.lblModulation.TabIndex = 0;
			this.lblModulation.Text = "Modulation:";
			this.lblModulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbModulation
			// 
			this.cmbModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModulation.FormattingEnabled = true;
			this.cmbModulation.Items.AddRange(new object[] {
            "00-High Sensitivity",
            "01-Dense Reader",
            "FF-Custom"});
			this.cmbModulation.Location = new System.Drawing.Point(130, 3);
			this.cmbModulation.Name = "cmbModulation";
			this.cmbModulation.Size = new System.Drawing.Size(96, 25);
			this.cmbModulation.TabIndex = 87;
			this.cmbModulation.SelectedIndexChanged += new System.EventHandler(this.cmbModulation_SelectedIndexChanged);
			// 
			// btnGetModulation
			// 
			this.btnGetModulation.Location = new System.Drawing.Point(442, 0);
			this.btnGetModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetModulation.Name = "btnGetModulation";
			this.btnGetModulation.Size = new System.Drawing.Size(58, 30);
			this.btnGetModulation.TabIndex = 4;
			this.btnGetModulation.Text = "Get";
			this.btnGetModulation.UseVisualStyleBackColor = true;
			this.btnGetModulation.Click += new System.EventHandler(this.btnGetModulation_Click);
			// 
			// btnSetModulation
			// 
			this.btnSetModulation.Location = new System.Drawing.Point(506, 0);
			this.btnSetModulation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnSetModulation.Name = "btnSetModulation";
			this.btnSetModulation.Size = new System.Drawing.Size(58, 30);
			this.btnSetModulation.TabIndex = 5;
			this.btnSetModulation.Text = "Set";
			this.btnSetModulation.UseVisualStyleBackColor = true;
			this.btnSetModulation.Click += new System.EventHandler(this.btnSetModulation_Click);
			// 
			// pnlTxPwr
			// 
			this.pnlTxPwr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTxPwr.Controls.Add(this.lblTxPwr);
			this.pnlTxPwr.Controls.Add(this.btnDefTxPower);
			this.pnlTxPwr.Controls.Add(this.btnGetTxPower);
			this.pnlTxPwr.Controls.Add(this.btnSetTxPower);
			this.pnlTxPwr.Controls.Add(this.chkModulation);
			this.pnlTxPwr.Controls.Add(this.cmbTxPwr);
			this.pnlTxPwr.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTxPwr.Location = new System.Drawing.Point(3, 19);
			this.pnlTxPwr.Name = "pnlTxPwr";
			this.pnlTxPwr.Size = new System.Drawing.Size(794, 32);
			this.pnlTxPwr.TabIndex = 13;
			// 
			// lblTxPwr
			// 
			this.lblTxPwr.AutoSize = true;
			this.lblTxPwr.Location = new System.Drawing.Point(8, 7);
			this.lblTxPwr.Name = "lblTxPwr";
			this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
			this.lblTxPwr.TabIndex = 7;
			this.lblTxPwr.Text = "Out Power:";
			this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDefTxPower
			// 
			this.btnDefTxPower.Location = new System.Drawing.Point(571, 0);
			this.btnDefTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnDefTxPower.Name = "btnDefTxPower";
			this.btnDefTxPower.Size = new System.Drawing.Size(58, 30);
			this.btnDefTxPower.TabIndex = 6;
			this.btnDefTxPower.Text = "Def";
			this.btnDefTxPower.UseVisualStyleBackColor = true;
			this.btnDefTxPower.Click += new System.EventHandler(this.btnDefTxPower_Click);
			// 
			// btnGetTxPower
			// 
			this.btnGetTxPower.Location = new System.Drawing.Point(442, 0);
			this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnGetTxPower.Name = "btnGetTxPower";
			this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
			this.btnGetTxPower.TabIndex = 4;
			this.btnGetTxPower.Text = "Get";
			this.btnGetTxPower.UseVisualStyleBackColor = true;
			this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
			// 
			// btnSetTxPower
			// 
			this.btnSetTxPower.Location = new System.Drawing.Point(507, 0);
			this.btnSetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnSetTxPower.Name = "btnSetTxPower";
			this.btnSetTxPower.Size = new System.Drawing.Size(58, 30);
			this.btnSetTxPower.TabIndex = 5;
			this.btnSetTxPower.Text = "Set";
			this.btnSetTxPower.UseVisualStyleBackColor = true;
			this.btnSetTxPower.Click += new System.EventHandler(this.btnSetTxPower_Click);
			// 
			// chkModulation
			// 
			this.chkModulation.AutoSize = true;
			this.chkModulation.Location = new System.Drawing.Point(235, 5);
			this.chkModulation.Name = "chkModulation";
			this.chkModulation.Size = new System.Drawing.Size(131, 21);
			this.chkModulation.TabIndex = 2;
			this.chkModulation.Text = "Alone Modulation";
			this.chkModulation.UseVisualStyleBackColor = true;
			this.chkModulation.Visible = false;
			this.chkModulation.CheckedChanged += new System.EventHandler(this.chkModulation_CheckedChanged);
			// 
			// cmbTxPwr
			// 
			this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTxPwr.FormattingEnabled = true;
			this.cmbTxPwr.Items.AddRange(new object[] {
            "00dBm",
            "01dBm",
            "02dBm",
            "03dBm",
            "04dBm",
            "05dBm",
            "06dBm",
            "07dBm",
            "08dBm",
            "09dBm",
            "10dBm",
            "11dBm",
            "12dBm",
            "13dBm",
            "14dBm",
            "15dBm",
            "16dBm",
            "17dBm",
            "18dBm",
            "19dBm",
            "20dBm",
            "21dBm",
            "22dBm",
            "23dBm",
            "24dBm",
            "25dBm",
            "26dBm",
            "27dBm",
            "28dBm",
            "29dBm",
            "30dBm",
            "31dBm",
            "32dBm",
            "33dBm"});
			this.cmbTxPwr.Location = new System.Drawing.Point(130, 3);
			this.cmbTxPwr.Name = "cmbTxPwr";
			this.cmbTxPwr.Size = new System.Drawing.Size(96, 25);
			this.cmbTxPwr.TabIndex = 1;
			this.cmbTxPwr.SelectedIndexChanged += new System.EventHandler(this.cmbTxPwr_SelectedIndexChanged);
			// 
			// UcTransmitter4a
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSize = true;
			this.Controls.Add(this.grbTransmitter);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "uclTransmitter4a";
			this.Size = new System.Drawing.Size(800, 266);
			this.grbTransmitter.ResumeLayout(false);
			this.grbTransmitter.PerformLayout();
			this.pnlModulation.ResumeLayout(false);
			this.pnlGain1.ResumeLayout(false);
			this.pnlGain1.PerformLayout();
			this.pnlGain0.ResumeLayout(false);
			this.pnlGain0.PerformLayout();
			this.pnlTxPwr.ResumeLayout(false);
			this.pnlTxPwr.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox grbTransmitter;
		private System.Windows.Forms.Panel pnlTxPwr;
		private System.Windows.Forms.CheckBox chkModulation;
		private System.Windows.Forms.ComboBox cmbTxPwr;
		private System.Windows.Forms.Button btnDefTxPower;
		private System.Windows.Forms.Button btnGetTxPower;
		private System.Windows.Forms.Button btnSetTxPower;
		private System.Windows.Forms.Panel pnlModulation;
		private System.Windows.Forms.Panel pnlGain1;
		private System.Windows.Forms.Panel pnlGain0;
		private System.Windows.Forms.Button btnDefModulation;
		private System.Windows.Forms.Label lblModulation;
		private System.Windows.Forms.ComboBox cmbModulation;
		private System.Windows.Forms.Button btnGetModulation;
		private System.Windows.Forms.Button btnSetModulation;
		private System.Windows.Forms.Label lblTxPwr;
		private System.Windows.Forms.Label lblQueryTarget;
		private System.Windows.Forms.ComboBox cmbQueryTarget;
		private System.Windows.Forms.Label lblQueryQ;
		private System.Windows.Forms.ComboBox cmbQueryQ;
		private System.Windows.Forms.Label lblQuerySession;
		private System.Windows.Forms.ComboBox cmbQuerySession;
		private System.Windows.Forms.ComboBox cmbModulationSpeed;
	}
}
