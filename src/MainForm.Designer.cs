namespace LaserReceiverControlPanel
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseServiceAndControllers();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.deviceSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControllers = new System.Windows.Forms.TabControl();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.colDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceSetupToolStripMenuItem});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1000, 24);
            this.msMain.TabIndex = 2;
            // 
            // deviceSetupToolStripMenuItem
            // 
            this.deviceSetupToolStripMenuItem.Name = "deviceSetupToolStripMenuItem";
            this.deviceSetupToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.deviceSetupToolStripMenuItem.Text = "&Device Setup";
            this.deviceSetupToolStripMenuItem.Click += new System.EventHandler(this.deviceSetupToolStripMenuItem_Click);
            // 
            // tabControllers
            // 
            this.tabControllers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControllers.Location = new System.Drawing.Point(0, 24);
            this.tabControllers.Name = "tabControllers";
            this.tabControllers.SelectedIndex = 0;
            this.tabControllers.Size = new System.Drawing.Size(1000, 800);
            this.tabControllers.TabIndex = 0;
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDevice,
            this.colKind,
            this.colMessage});
            this.dgvStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvStatus.Location = new System.Drawing.Point(0, 824);
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.Size = new System.Drawing.Size(1000, 120);
            this.dgvStatus.TabIndex = 1;
            // 
            // colDevice
            // 
            this.colDevice.FillWeight = 20F;
            this.colDevice.HeaderText = "Device";
            this.colDevice.Name = "colDevice";
            // 
            // colKind
            // 
            this.colKind.FillWeight = 15F;
            this.colKind.HeaderText = "Kind";
            this.colKind.Name = "colKind";
            // 
            // colMessage
            // 
            this.colMessage.FillWeight = 65F;
            this.colMessage.HeaderText = "Message";
            this.colMessage.Name = "colMessage";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 944);
            this.Controls.Add(this.tabControllers);
            this.Controls.Add(this.dgvStatus);
            this.Controls.Add(this.msMain);
            this.MainMenuStrip = this.msMain;
            this.Name = "MainForm";
            this.Text = "Laser Receiver Control Panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem deviceSetupToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControllers;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessage;
    }
}
