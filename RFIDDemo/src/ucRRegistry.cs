/*
 * Places three registry buttons in the inherited reply-view panel. Read is tagged "D4" and uses
 * the base class's shared btnRequest_Click handler. Update and Erase call TelvotorCommand directly
 * with ADCommand.ADRcp and pass no data.
 */
using System;
using SOLRINIX.Device.Reader.Telvotor;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 注册表信息 (915M "AR", "Registry" key word): reads the registry (0xD4), saves the current
    /// settings into it (0xD2) or erases it back to the factory values (0xD3).
    /// </summary>
    public class ucRRegistry : ucRReplyView
    {
        public ucRRegistry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// base.ChangeLanguage runs first, then this page relabels its own three buttons.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            btnRead.Text = IniSettings.GetLanguageString("Read Registry", "读取注册表");
            btnUpdate.Text = IniSettings.GetLanguageString("Update Registry", "更新注册表");
            btnErase.Text = IniSettings.GetLanguageString("Erase Registry", "擦除注册表");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            TelvotorCommand.UpdateRegistry(ADCommand.ADRcp);
        }

        /// <summary>
        /// The command is sent at once on click; nothing on this page asks the user to confirm
        /// first.
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            TelvotorCommand.EraseRegistry(ADCommand.ADRcp);
        }

        private void InitializeComponent()
        {
            this.btnRead = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnRead);
            this.pnlButton.Controls.Add(this.btnUpdate);
            this.pnlButton.Controls.Add(this.btnErase);
            // 
            // btnRead
            // 
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(130, 32);
            this.btnRead.Tag = "D4";
            this.btnRead.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 32);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnErase
            // 
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(130, 32);
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // ucRRegistry
            // 
            this.Name = "ucRRegistry";
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnErase;
    }
}
