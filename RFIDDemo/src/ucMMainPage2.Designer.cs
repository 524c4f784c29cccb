namespace Valsanex
{
    partial class ucMMainPage2
    {
        private System.ComponentModel.IContainer components = null;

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
            this.spcParaSettings = new System.Windows.Forms.SplitContainer();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlMenuEpc = new System.Windows.Forms.Panel();
            this.pnlMenuChildEpc = new System.Windows.Forms.Panel();
            this.btnEpcFullRW = new System.Windows.Forms.Button();
            this.btnEpcDefRW = new System.Windows.Forms.Button();
            this.btnEpcQuickRW = new System.Windows.Forms.Button();
            this.pnlpnlMenuTitleEpc = new System.Windows.Forms.Panel();
            this.btnMenuEpc = new System.Windows.Forms.Button();
            this.pnlMenuAdvanced = new System.Windows.Forms.Panel();
            this.pnlMenuChildAdvanced = new System.Windows.Forms.Panel();
            this.btnAdvancedScan = new System.Windows.Forms.Button();
            this.btnAdvancedElse = new System.Windows.Forms.Button();
            this.btnAdvancedAntenna = new System.Windows.Forms.Button();
            this.btnAdvancedSenior = new System.Windows.Forms.Button();
            this.btnAdvancedBase = new System.Windows.Forms.Button();
            this.pnlMenuTitleAdvanced = new System.Windows.Forms.Panel();
            this.btnMenuAdvanced = new System.Windows.Forms.Button();
            this.pnlMenuSimple = new System.Windows.Forms.Panel();
            this.pnlMenuChildSimple = new System.Windows.Forms.Panel();
            this.btnSimpleSerial = new System.Windows.Forms.Button();
            this.btnSimpleNet = new System.Windows.Forms.Button();
            this.btnSimpleUsb = new System.Windows.Forms.Button();
            this.pnlMenuTitleSimple = new System.Windows.Forms.Panel();
            this.btnMenuSimple = new System.Windows.Forms.Button();
            this.pnlMenuInventory = new System.Windows.Forms.Panel();
            this.pnlMenuChildInventory = new System.Windows.Forms.Panel();
            this.btnInventoryTag = new System.Windows.Forms.Button();
            this.pnlMenuTitleInventory = new System.Windows.Forms.Panel();
            this.btnMenuInventory = new System.Windows.Forms.Button();
            this.pnlFactory = new System.Windows.Forms.Panel();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.btnSuperUpdate = new System.Windows.Forms.Button();
            this.spcParaSettings.Panel1.SuspendLayout();
            this.spcParaSettings.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlMenuEpc.SuspendLayout();
            this.pnlMenuChildEpc.SuspendLayout();
            this.pnlpnlMenuTitleEpc.SuspendLayout();
            this.pnlMenuAdvanced.SuspendLayout();
            this.pnlMenuChildAdvanced.SuspendLayout();
            this.pnlMenuTitleAdvanced.SuspendLayout();
            this.pnlMenuSimple.SuspendLayout();
            this.pnlMenuChildSimple.SuspendLayout();
            this.pnlMenuTitleSimple.SuspendLayout();
            this.pnlMenuInventory.SuspendLayout();
            this.pnlMenuChildInventory.SuspendLayout();
            this.pnlMenuTitleInventory.SuspendLayout();
            this.pnlFactory.SuspendLayout();
            this.SuspendLayout();
            // 
            // spcParaSettings
            // 
            this.spcParaSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spcParaSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcParaSettings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcParaSettings.Location = new System.Drawing.Point(0, 0);
            this.spcParaSettings.Name = "spcParaSettings";
            // 
            // spcParaSettings.Panel1
            // 
            this.spcParaSettings.Panel1.Controls.Add(this.pnlMenu);
            this.spcParaSettings.Panel1.Controls.Add(this.pnlFactory);
            this.spcParaSettings.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // spcParaSettings.Panel2
            // 
            this.spcParaSettings.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.spcParaSettings.Size = new System.Drawing.Size(900, 762);
            this.spcParaSettings.SplitterDistance = 120;
            this.spcParaSettings.SplitterWidth = 2;
            this.spcParaSettings.TabIndex = 1;
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.pnlMenuEpc);
            this.pnlMenu.Controls.Add(this.pnlMenuAdvanced);
            this.pnlMenu.Controls.Add(this.pnlMenuSimple);
            this.pnlMenu.Controls.Add(this.pnlMenuInventory);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenu.Location = new System.Drawing.Point(3, 3);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(112, 606);
            this.pnlMenu.TabIndex = 17;
            // 
            // pnlMenuEpc
            // 
            this.pnlMenuEpc.AutoSize = true;
            this.pnlMenuEpc.Controls.Add(this.pnlMenuChildEpc);
            this.pnlMenuEpc.Controls.Add(this.pnlpnlMenuTitleEpc);
            this.pnlMenuEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuEpc.Location = new System.Drawing.Point(0, 414);
            this.pnlMenuEpc.Name = "pnlMenuEpc";
            this.pnlMenuEpc.Size = new System.Drawing.Size(112, 138);
            this.pnlMenuEpc.TabIndex = 12;
            // 
            // pnlMenuChildEpc
            // 
            this.pnlMenuChildEpc.AutoSize = true;
            this.pnlMenuChildEpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildEpc.Controls.Add(this.btnEpcFullRW);
            this.pnlMenuChildEpc.Controls.Add(this.btnEpcDefRW);
            this.pnlMenuChildEpc.Controls.Add(this.btnEpcQuickRW);
            this.pnlMenuChildEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildEpc.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildEpc.Name = "pnlMenuChildEpc";
            this.pnlMenuChildEpc.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildEpc.Size = new System.Drawing.Size(112, 92);
            this.pnlMenuChildEpc.TabIndex = 11;
            this.pnlMenuChildEpc.Visible = false;
            // 
            // btnEpcFullRW
            // 
            this.btnEpcFullRW.AutoSize = true;
            this.btnEpcFullRW.BackColor = System.Drawing.Color.White;
            this.btnEpcFullRW.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEpcFullRW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEpcFullRW.Location = new System.Drawing.Point(3, 59);
            this.btnEpcFullRW.Name = "btnEpcFullRW";
            this.btnEpcFullRW.Size = new System.Drawing.Size(104, 28);
            this.btnEpcFullRW.TabIndex = 12;
            this.btnEpcFullRW.TabStop = false;
            this.btnEpcFullRW.Tag = "LOCKFONT";
            this.btnEpcFullRW.Text = "Custom Write";
            this.btnEpcFullRW.UseVisualStyleBackColor = false;
            this.btnEpcFullRW.Click += new System.EventHandler(this.btnEpcFullRW_Click);
            // 
            // btnEpcDefRW
            // 
            this.btnEpcDefRW.AutoSize = true;
            this.btnEpcDefRW.BackColor = System.Drawing.Color.White;
            this.btnEpcDefRW.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEpcDefRW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEpcDefRW.Location = new System.Drawing.Point(3, 31);
            this.btnEpcDefRW.Name = "btnEpcDefRW";
            this.btnEpcDefRW.Size = new System.Drawing.Size(104, 28);
            this.btnEpcDefRW.TabIndex = 10;
            this.btnEpcDefRW.TabStop = false;
            this.btnEpcDefRW.Tag = "LOCKFONT";
            this.btnEpcDefRW.Text = "Read&&Write";
            this.btnEpcDefRW.UseVisualStyleBackColor = false;
            this.btnEpcDefRW.Click += new System.EventHandler(this.btnEpcDefRW_Click);
            // 
            // btnEpcQuickRW
            // 
            this.btnEpcQuickRW.AutoSize = true;
            this.btnEpcQuickRW.BackColor = System.Drawing.Color.White;
            this.btnEpcQuickRW.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEpcQuickRW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEpcQuickRW.Location = new System.Drawing.Point(3, 3);
            this.btnEpcQuickRW.Name = "btnEpcQuickRW";
            this.btnEpcQuickRW.Size = new System.Drawing.Size(104, 28);
            this.btnEpcQuickRW.TabIndex = 8;
            this.btnEpcQuickRW.TabStop = false;
            this.btnEpcQuickRW.Tag = "LOCKFONT";
            this.btnEpcQuickRW.Text = "Quick Write";
            this.btnEpcQuickRW.UseVisualStyleBackColor = false;
            this.btnEpcQuickRW.Click += new System.EventHandler(this.btnEpcQuickRW_Click);
            // 
            // pnlpnlMenuTitleEpc
            // 
            this.pnlpnlMenuTitleEpc.AutoSize = true;
            this.pnlpnlMenuTitleEpc.Controls.Add(this.btnMenuEpc);
            this.pnlpnlMenuTitleEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlpnlMenuTitleEpc.Location = new System.Drawing.Point(0, 0);
            this.pnlpnlMenuTitleEpc.Name = "pnlpnlMenuTitleEpc";
            this.pnlpnlMenuTitleEpc.Size = new System.Drawing.Size(112, 46);
            this.pnlpnlMenuTitleEpc.TabIndex = 0;
            // 
            // btnMenuEpc
            // 
            this.btnMenuEpc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuEpc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuEpc.Location = new System.Drawing.Point(0, 0);
            this.btnMenuEpc.Name = "btnMenuEpc";
            this.btnMenuEpc.Size = new System.Drawing.Size(112, 46);
            this.btnMenuEpc.TabIndex = 4;
            this.btnMenuEpc.TabStop = false;
            this.btnMenuEpc.Tag = "LOCKFONT";
            this.btnMenuEpc.Text = "EPC(GEN 2)\r\nRead&&Write";
            this.btnMenuEpc.UseVisualStyleBackColor = false;
            this.btnMenuEpc.Click += new System.EventHandler(this.btnMenuEpc_Click);
            // 
            // pnlMenuAdvanced
            // 
            this.pnlMenuAdvanced.AutoSize = true;
            this.pnlMenuAdvanced.Controls.Add(this.pnlMenuChildAdvanced);
            this.pnlMenuAdvanced.Controls.Add(this.pnlMenuTitleAdvanced);
            this.pnlMenuAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuAdvanced.Location = new System.Drawing.Point(0, 220);
            this.pnlMenuAdvanced.Name = "pnlMenuAdvanced";
            this.pnlMenuAdvanced.Size = new System.Drawing.Size(112, 194);
            this.pnlMenuAdvanced.TabIndex = 10;
            // 
            // pnlMenuChildAdvanced
            // 
            this.pnlMenuChildAdvanced.AutoSize = true;
            this.pnlMenuChildAdvanced.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedScan);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedElse);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedAntenna);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedSenior);
            this.pnlMenuChildAdvanced.Controls.Add(this.btnAdvancedBase);
            this.pnlMenuChildAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildAdvanced.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildAdvanced.Name = "pnlMenuChildAdvanced";
            this.pnlMenuChildAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildAdvanced.Size = new System.Drawing.Size(112, 148);
            this.pnlMenuChildAdvanced.TabIndex = 9;
            this.pnlMenuChildAdvanced.Visible = false;
            // 
            // btnAdvancedScan
            // 
            this.btnAdvancedScan.AutoSize = true;
            this.btnAdvancedScan.BackColor = System.Drawing.Color.White;
            this.btnAdvancedScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedScan.Location = new System.Drawing.Point(3, 115);
            this.btnAdvancedScan.Name = "btnAdvancedScan";
            this.btnAdvancedScan.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedScan.TabIndex = 16;
            this.btnAdvancedScan.TabStop = false;
            this.btnAdvancedScan.Tag = "LOCKFONT";
            this.btnAdvancedScan.Text = "Scan";
            this.btnAdvancedScan.UseVisualStyleBackColor = false;
            this.btnAdvancedScan.Visible = false;
            this.btnAdvancedScan.Click += new System.EventHandler(this.btnAdvancedScan_Click);
            // 
            // btnAdvancedElse
            // 
            this.btnAdvancedElse.AutoSize = true;
            this.btnAdvancedElse.BackColor = System.Drawing.Color.White;
            this.btnAdvancedElse.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedElse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedElse.Location = new System.Drawing.Point(3, 87);
            this.btnAdvancedElse.Name = "btnAdvancedElse";
            this.btnAdvancedElse.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedElse.TabIndex = 15;
            this.btnAdvancedElse.TabStop = false;
            this.btnAdvancedElse.Tag = "LOCKFONT";
            this.btnAdvancedElse.Text = "Else";
            this.btnAdvancedElse.UseVisualStyleBackColor = false;
            this.btnAdvancedElse.Click += new System.EventHandler(this.btnAdvancedElse_Click);
            // 
            // btnAdvancedAntenna
            // 
            this.btnAdvancedAntenna.AutoSize = true;
            this.btnAdvancedAntenna.BackColor = System.Drawing.Color.White;
            this.btnAdvancedAntenna.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedAntenna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedAntenna.Location = new System.Drawing.Point(3, 59);
            this.btnAdvancedAntenna.Name = "btnAdvancedAntenna";
            this.btnAdvancedAntenna.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedAntenna.TabIndex = 12;
            this.btnAdvancedAntenna.TabStop = false;
            this.btnAdvancedAntenna.Tag = "LOCKFONT";
            this.btnAdvancedAntenna.Text = "Antenna";
            this.btnAdvancedAntenna.UseVisualStyleBackColor = false;
            this.btnAdvancedAntenna.Click += new System.EventHandler(this.btnAdvancedAntenna_Click);
            // 
            // btnAdvancedSenior
            // 
            this.btnAdvancedSenior.AutoSize = true;
            this.btnAdvancedSenior.BackColor = System.Drawing.Color.White;
            this.btnAdvancedSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedSenior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedSenior.Location = new System.Drawing.Point(3, 31);
            this.btnAdvancedSenior.Name = "btnAdvancedSenior";
            this.btnAdvancedSenior.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedSenior.TabIndex = 10;
            this.btnAdvancedSenior.TabStop = false;
            this.btnAdvancedSenior.Tag = "LOCKFONT";
            this.btnAdvancedSenior.Text = "Senior";
            this.btnAdvancedSenior.UseVisualStyleBackColor = false;
            this.btnAdvancedSenior.Click += new System.EventHandler(this.btnAdvancedSenior_Click);
            // 
            // btnAdvancedBase
            // 
            this.btnAdvancedBase.AutoSize = true;
            this.btnAdvancedBase.BackColor = System.Drawing.Color.White;
            this.btnAdvancedBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAdvancedBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAdvancedBase.Location = new System.Drawing.Point(3, 3);
            this.btnAdvancedBase.Name = "btnAdvancedBase";
            this.btnAdvancedBase.Size = new System.Drawing.Size(104, 28);
            this.btnAdvancedBase.TabIndex = 8;
            this.btnAdvancedBase.TabStop = false;
            this.btnAdvancedBase.Tag = "LOCKFONT";
            this.btnAdvancedBase.Text = "Basic";
            this.btnAdvancedBase.UseVisualStyleBackColor = false;
            this.btnAdvancedBase.Click += new System.EventHandler(this.btnAdvancedBase_Click);
            // 
            // pnlMenuTitleAdvanced
            // 
            this.pnlMenuTitleAdvanced.AutoSize = true;
            this.pnlMenuTitleAdvanced.Controls.Add(this.btnMenuAdvanced);
            this.pnlMenuTitleAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuTitleAdvanced.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuTitleAdvanced.Name = "pnlMenuTitleAdvanced";
            this.pnlMenuTitleAdvanced.Size = new System.Drawing.Size(112, 46);
            this.pnlMenuTitleAdvanced.TabIndex = 0;
            // 
            // btnMenuAdvanced
            // 
            this.btnMenuAdvanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuAdvanced.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuAdvanced.Location = new System.Drawing.Point(0, 0);
            this.btnMenuAdvanced.Name = "btnMenuAdvanced";
            this.btnMenuAdvanced.Size = new System.Drawing.Size(112, 46);
            this.btnMenuAdvanced.TabIndex = 3;
            this.btnMenuAdvanced.TabStop = false;
            this.btnMenuAdvanced.Tag = "LOCKFONT";
            this.btnMenuAdvanced.Text = "Advanced\r\nSettings";
            this.btnMenuAdvanced.UseVisualStyleBackColor = false;
            this.btnMenuAdvanced.Click += new System.EventHandler(this.btnMenuAdvanced_Click);
            // 
            // pnlMenuSimple
            // 
            this.pnlMenuSimple.AutoSize = true;
            this.pnlMenuSimple.Controls.Add(this.pnlMenuChildSimple);
            this.pnlMenuSimple.Controls.Add(this.pnlMenuTitleSimple);
            this.pnlMenuSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuSimple.Location = new System.Drawing.Point(0, 82);
            this.pnlMenuSimple.Name = "pnlMenuSimple";
            this.pnlMenuSimple.Size = new System.Drawing.Size(112, 138);
            this.pnlMenuSimple.TabIndex = 11;
            // 
            // pnlMenuChildSimple
            // 
            this.pnlMenuChildSimple.AutoSize = true;
            this.pnlMenuChildSimple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildSimple.Controls.Add(this.btnSimpleSerial);
            this.pnlMenuChildSimple.Controls.Add(this.btnSimpleNet);
            this.pnlMenuChildSimple.Controls.Add(this.btnSimpleUsb);
            this.pnlMenuChildSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildSimple.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildSimple.Name = "pnlMenuChildSimple";
            this.pnlMenuChildSimple.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildSimple.Size = new System.Drawing.Size(112, 92);
            this.pnlMenuChildSimple.TabIndex = 10;
            this.pnlMenuChildSimple.Visible = false;
            // 
            // btnSimpleSerial
            // 
            this.btnSimpleSerial.AutoSize = true;
            this.btnSimpleSerial.BackColor = System.Drawing.Color.White;
            this.btnSimpleSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSimpleSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSimpleSerial.Location = new System.Drawing.Point(3, 59);
            this.btnSimpleSerial.Name = "btnSimpleSerial";
            this.btnSimpleSerial.Size = new System.Drawing.Size(104, 28);
            this.btnSimpleSerial.TabIndex = 9;
            this.btnSimpleSerial.TabStop = false;
            this.btnSimpleSerial.Tag = "LOCKFONT";
            this.btnSimpleSerial.Text = "RS232/485";
            this.btnSimpleSerial.UseVisualStyleBackColor = false;
            this.btnSimpleSerial.Click += new System.EventHandler(this.btnSimpleSerial_Click);
            // 
            // btnSimpleNet
            // 
            this.btnSimpleNet.AutoSize = true;
            this.btnSimpleNet.BackColor = System.Drawing.Color.White;
            this.btnSimpleNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSimpleNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSimpleNet.Location = new System.Drawing.Point(3, 31);
            this.btnSimpleNet.Name = "btnSimpleNet";
            this.btnSimpleNet.Size = new System.Drawing.Size(104, 28);
            this.btnSimpleNet.TabIndex = 11;
            this.btnSimpleNet.TabStop = false;
            this.btnSimpleNet.Tag = "LOCKFONT";
            this.btnSimpleNet.Text = "Net/Wifi";
            this.btnSimpleNet.UseVisualStyleBackColor = false;
            this.btnSimpleNet.Click += new System.EventHandler(this.btnSimpleNet_Click);
            // 
            // btnSimpleUsb
            // 
            this.btnSimpleUsb.AutoSize = true;
            this.btnSimpleUsb.BackColor = System.Drawing.Color.White;
            this.btnSimpleUsb.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSimpleUsb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSimpleUsb.Location = new System.Drawing.Point(3, 3);
            this.btnSimpleUsb.Name = "btnSimpleUsb";
            this.btnSimpleUsb.Size = new System.Drawing.Size(104, 28);
            this.btnSimpleUsb.TabIndex = 8;
            this.btnSimpleUsb.TabStop = false;
            this.btnSimpleUsb.Tag = "LOCKFONT";
            this.btnSimpleUsb.Text = "Usb";
            this.btnSimpleUsb.UseVisualStyleBackColor = false;
            this.btnSimpleUsb.Click += new System.EventHandler(this.btnSimpleUsb_Click);
            // 
            // pnlMenuTitleSimple
            // 
            this.pnlMenuTitleSimple.AutoSize = true;
            this.pnlMenuTitleSimple.Controls.Add(this.btnMenuSimple);
            this.pnlMenuTitleSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuTitleSimple.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuTitleSimple.Name = "pnlMenuTitleSimple";
            this.pnlMenuTitleSimple.Size = new System.Drawing.Size(112, 46);
            this.pnlMenuTitleSimple.TabIndex = 0;
            // 
            // btnMenuSimple
            // 
            this.btnMenuSimple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuSimple.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuSimple.Location = new System.Drawing.Point(0, 0);
            this.btnMenuSimple.Name = "btnMenuSimple";
            this.btnMenuSimple.Size = new System.Drawing.Size(112, 46);
            this.btnMenuSimple.TabIndex = 2;
            this.btnMenuSimple.TabStop = false;
            this.btnMenuSimple.Tag = "LOCKFONT";
            this.btnMenuSimple.Text = "Simple\r\nSettings";
            this.btnMenuSimple.UseVisualStyleBackColor = false;
            this.btnMenuSimple.Click += new System.EventHandler(this.btnMenuSimple_Click);
            // 
            // pnlMenuInventory
            // 
            this.pnlMenuInventory.AutoSize = true;
            this.pnlMenuInventory.Controls.Add(this.pnlMenuChildInventory);
            this.pnlMenuInventory.Controls.Add(this.pnlMenuTitleInventory);
            this.pnlMenuInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuInventory.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuInventory.Name = "pnlMenuInventory";
            this.pnlMenuInventory.Size = new System.Drawing.Size(112, 82);
            this.pnlMenuInventory.TabIndex = 9;
            // 
            // pnlMenuChildInventory
            // 
            this.pnlMenuChildInventory.AutoSize = true;
            this.pnlMenuChildInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuChildInventory.Controls.Add(this.btnInventoryTag);
            this.pnlMenuChildInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuChildInventory.Location = new System.Drawing.Point(0, 46);
            this.pnlMenuChildInventory.Name = "pnlMenuChildInventory";
            this.pnlMenuChildInventory.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMenuChildInventory.Size = new System.Drawing.Size(112, 36);
            this.pnlMenuChildInventory.TabIndex = 12;
            this.pnlMenuChildInventory.Visible = false;
            // 
            // btnInventoryTag
            // 
            this.btnInventoryTag.AutoSize = true;
            this.btnInventoryTag.BackColor = System.Drawing.Color.White;
            this.btnInventoryTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInventoryTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnInventoryTag.Location = new System.Drawing.Point(3, 3);
            this.btnInventoryTag.Name = "btnInventoryTag";
            this.btnInventoryTag.Size = new System.Drawing.Size(104, 28);
            this.btnInventoryTag.TabIndex = 8;
            this.btnInventoryTag.TabStop = false;
            this.btnInventoryTag.Tag = "LOCKFONT";
            this.btnInventoryTag.Text = "Inventory";
            this.btnInventoryTag.UseVisualStyleBackColor = false;
            this.btnInventoryTag.Click += new System.EventHandler(this.btnInventoryTag_Click);
            // 
            // pnlMenuTitleInventory
            // 
            this.pnlMenuTitleInventory.AutoSize = true;
            this.pnlMenuTitleInventory.Controls.Add(this.btnMenuInventory);
            this.pnlMenuTitleInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuTitleInventory.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuTitleInventory.Name = "pnlMenuTitleInventory";
            this.pnlMenuTitleInventory.Size = new System.Drawing.Size(112, 46);
            this.pnlMenuTitleInventory.TabIndex = 0;
            // 
            // btnMenuInventory
            // 
            this.btnMenuInventory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMenuInventory.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenuInventory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMenuInventory.Location = new System.Drawing.Point(0, 0);
            this.btnMenuInventory.Name = "btnMenuInventory";
            this.btnMenuInventory.Size = new System.Drawing.Size(112, 46);
            this.btnMenuInventory.TabIndex = 1;
            this.btnMenuInventory.TabStop = false;
            this.btnMenuInventory.Tag = "LOCKFONT";
            this.btnMenuInventory.Text = "Inventory\r\nDemo";
            this.btnMenuInventory.UseVisualStyleBackColor = false;
            this.btnMenuInventory.Click += new System.EventHandler(this.btnMenuInventory_Click);
            // 
            // pnlFactory
            // 
            this.pnlFactory.AutoSize = true;
            this.pnlFactory.Controls.Add(this.btnDefault);
            this.pnlFactory.Controls.Add(this.btnResetSystem);
            this.pnlFactory.Controls.Add(this.btnSuperUpdate);
            this.pnlFactory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFactory.Location = new System.Drawing.Point(3, 609);
            this.pnlFactory.Name = "pnlFactory";
            this.pnlFactory.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlFactory.Size = new System.Drawing.Size(112, 148);
            this.pnlFactory.TabIndex = 16;
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDefault.Location = new System.Drawing.Point(0, 10);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(112, 46);
            this.btnDefault.TabIndex = 16;
            this.btnDefault.TabStop = false;
            this.btnDefault.Tag = "LOCKFONT";
            this.btnDefault.Text = "Default\r\nSettings";
            this.btnDefault.UseVisualStyleBackColor = false;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnResetSystem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnResetSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnResetSystem.Location = new System.Drawing.Point(0, 56);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new System.Drawing.Size(112, 46);
            this.btnResetSystem.TabIndex = 17;
            this.btnResetSystem.TabStop = false;
            this.btnResetSystem.Tag = "LOCKFONT";
            this.btnResetSystem.Text = "Reset\r\nSystem";
            this.btnResetSystem.UseVisualStyleBackColor = false;
            this.btnResetSystem.Click += new System.EventHandler(this.btnResetSystem_Click);
            // 
            // btnSuperUpdate
            // 
            this.btnSuperUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSuperUpdate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSuperUpdate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSuperUpdate.Location = new System.Drawing.Point(0, 102);
            this.btnSuperUpdate.Name = "btnSuperUpdate";
            this.btnSuperUpdate.Size = new System.Drawing.Size(112, 46);
            this.btnSuperUpdate.TabIndex = 18;
            this.btnSuperUpdate.TabStop = false;
            this.btnSuperUpdate.Tag = "LOCKFONT";
            this.btnSuperUpdate.Text = "Super Update";
            this.btnSuperUpdate.UseVisualStyleBackColor = false;
            this.btnSuperUpdate.Visible = false;
            this.btnSuperUpdate.Click += new System.EventHandler(this.btnSuperUpdate_Click);
            // 
            // ucMMainPage2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.spcParaSettings);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMMainPage2";
            this.Size = new System.Drawing.Size(900, 762);
            this.Controls.SetChildIndex(this.spcParaSettings, 0);
            this.spcParaSettings.Panel1.ResumeLayout(false);
            this.spcParaSettings.Panel1.PerformLayout();
            this.spcParaSettings.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlMenuEpc.ResumeLayout(false);
            this.pnlMenuEpc.PerformLayout();
            this.pnlMenuChildEpc.ResumeLayout(false);
            this.pnlMenuChildEpc.PerformLayout();
            this.pnlpnlMenuTitleEpc.ResumeLayout(false);
            this.pnlMenuAdvanced.ResumeLayout(false);
            this.pnlMenuAdvanced.PerformLayout();
            this.pnlMenuChildAdvanced.ResumeLayout(false);
            this.pnlMenuChildAdvanced.PerformLayout();
            this.pnlMenuTitleAdvanced.ResumeLayout(false);
            this.pnlMenuSimple.ResumeLayout(false);
            this.pnlMenuSimple.PerformLayout();
            this.pnlMenuChildSimple.ResumeLayout(false);
            this.pnlMenuChildSimple.PerformLayout();
            this.pnlMenuTitleSimple.ResumeLayout(false);
            this.pnlMenuInventory.ResumeLayout(false);
            this.pnlMenuInventory.PerformLayout();
            this.pnlMenuChildInventory.ResumeLayout(false);
            this.pnlMenuChildInventory.PerformLayout();
            this.pnlMenuTitleInventory.ResumeLayout(false);
            this.pnlFactory.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer spcParaSettings;
        private System.Windows.Forms.Panel pnlMenuInventory;
        private System.Windows.Forms.Panel pnlMenuTitleInventory;
        private System.Windows.Forms.Button btnMenuInventory;
        private System.Windows.Forms.Panel pnlMenuAdvanced;
        private System.Windows.Forms.Panel pnlMenuChildAdvanced;
        private System.Windows.Forms.Button btnAdvancedAntenna;
        private System.Windows.Forms.Button btnAdvancedSenior;
        private System.Windows.Forms.Button btnAdvancedBase;
        private System.Windows.Forms.Panel pnlMenuTitleAdvanced;
        private System.Windows.Forms.Button btnMenuAdvanced;
        private System.Windows.Forms.Panel pnlMenuSimple;
        private System.Windows.Forms.Panel pnlMenuChildSimple;
        private System.Windows.Forms.Button btnSimpleNet;
        private System.Windows.Forms.Button btnSimpleSerial;
        private System.Windows.Forms.Button btnSimpleUsb;
        private System.Windows.Forms.Panel pnlMenuTitleSimple;
        private System.Windows.Forms.Button btnMenuSimple;
        private System.Windows.Forms.Panel pnlMenuEpc;
        private System.Windows.Forms.Panel pnlMenuChildEpc;
        private System.Windows.Forms.Button btnEpcDefRW;
        private System.Windows.Forms.Button btnEpcQuickRW;
        private System.Windows.Forms.Panel pnlpnlMenuTitleEpc;
        private System.Windows.Forms.Button btnMenuEpc;
        private System.Windows.Forms.Panel pnlMenuChildInventory;
        private System.Windows.Forms.Button btnInventoryTag;
        private System.Windows.Forms.Panel pnlFactory;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnResetSystem;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Button btnAdvancedElse;
        private System.Windows.Forms.Button btnEpcFullRW;
        private System.Windows.Forms.Button btnAdvancedScan;
        private System.Windows.Forms.Button btnSuperUpdate;
    }
}
