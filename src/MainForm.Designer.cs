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
            this.tabControllers = new System.Windows.Forms.TabControl();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.colDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControllers
            // 
            this.tabControllers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControllers.Location = new System.Drawing.Point(0, 0);
            this.tabControllers.Name = "tabControllers";
            this.tabControllers.SelectedIndex = 0;
            this.tabControllers.Size = new System.Drawing.Size(1000, 620);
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
            this.dgvStatus.Location = new System.Drawing.Point(0, 620);
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.Size = new System.Drawing.Size(1000, 150);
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
            this.ClientSize = new System.Drawing.Size(1000, 770);
            this.Controls.Add(this.tabControllers);
            this.Controls.Add(this.dgvStatus);
            this.Name = "MainForm";
            this.Text = "Laser Receiver Control Panel";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControllers;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessage;
    }
}
