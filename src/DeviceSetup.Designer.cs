namespace LaserReceiverControlPanel
{
    partial class DeviceSetup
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.epDeviceSetup = new System.Windows.Forms.ErrorProvider(this.components);
            this.controllerConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controllerConfig = new Laser_ReceiverAPI.ControllerConfig();
            this.controllerTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAutoConfigure = new DevComponents.DotNetBar.ButtonX();
            this.ssAutoConfig = new System.Windows.Forms.StatusStrip();
            this.tsslStatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlConfigContainer = new DevComponents.DotNetBar.PanelEx();
            this.dgvControllerConfig = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.bsControllertype = new System.Windows.Forms.BindingSource(this.components);
            this.bsConfigurationUsageType = new System.Windows.Forms.BindingSource(this.components);
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.FriendlyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseDHCP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSetValues = new System.Windows.Forms.DataGridViewButtonColumn();
            this.AutoStart = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gateway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ControllerType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnUpgrade = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.epDeviceSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfig)).BeginInit();
            this.ssAutoConfig.SuspendLayout();
            this.pnlConfigContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllerConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsControllertype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfigurationUsageType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(980, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(980, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // epDeviceSetup
            // 
            this.epDeviceSetup.ContainerControl = this;
            this.epDeviceSetup.DataSource = this.controllerConfigBindingSource;
            // 
            // controllerConfigBindingSource
            // 
            this.controllerConfigBindingSource.DataMember = "Controller";
            this.controllerConfigBindingSource.DataSource = this.controllerConfig;
            this.controllerConfigBindingSource.CurrentChanged += new System.EventHandler(this.controllerConfigBindingSource_CurrentChanged);
            // 
            // controllerConfig
            // 
            this.controllerConfig.DataSetName = "ControllerConfig";
            this.controllerConfig.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // controllerTypeDataGridViewTextBoxColumn
            // 
            this.controllerTypeDataGridViewTextBoxColumn.DataPropertyName = "ControllerType";
            this.controllerTypeDataGridViewTextBoxColumn.HeaderText = "ControllerType";
            this.controllerTypeDataGridViewTextBoxColumn.Name = "controllerTypeDataGridViewTextBoxColumn";
            // 
            // btnAutoConfigure
            // 
            this.btnAutoConfigure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAutoConfigure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoConfigure.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAutoConfigure.Location = new System.Drawing.Point(980, 81);
            this.btnAutoConfigure.Name = "btnAutoConfigure";
            this.btnAutoConfigure.Size = new System.Drawing.Size(88, 23);
            this.btnAutoConfigure.TabIndex = 4;
            this.btnAutoConfigure.Text = "Auto Configure";
            this.btnAutoConfigure.Click += new System.EventHandler(this.btnAutoConfigure_Click);
            // 
            // ssAutoConfig
            // 
            this.ssAutoConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslStatusMessage});
            this.ssAutoConfig.Location = new System.Drawing.Point(0, 525);
            this.ssAutoConfig.Name = "ssAutoConfig";
            this.ssAutoConfig.Size = new System.Drawing.Size(1077, 22);
            this.ssAutoConfig.TabIndex = 5;
            this.ssAutoConfig.Text = "ssAutoConfig";
            // 
            // tsslStatusMessage
            // 
            this.tsslStatusMessage.BackColor = System.Drawing.Color.Transparent;
            this.tsslStatusMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslStatusMessage.Name = "tsslStatusMessage";
            this.tsslStatusMessage.Size = new System.Drawing.Size(0, 17);
            this.tsslStatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlConfigContainer
            // 
            this.pnlConfigContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConfigContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlConfigContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlConfigContainer.Controls.Add(this.dgvControllerConfig);
            this.pnlConfigContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlConfigContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlConfigContainer.Name = "pnlConfigContainer";
            this.pnlConfigContainer.Size = new System.Drawing.Size(965, 526);
            this.pnlConfigContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlConfigContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlConfigContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlConfigContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlConfigContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlConfigContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlConfigContainer.Style.GradientAngle = 90;
            this.pnlConfigContainer.TabIndex = 6;
            this.pnlConfigContainer.Text = "panelEx1";
            // 
            // dgvControllerConfig
            // 
            this.dgvControllerConfig.AllowUserToAddRows = false;
            this.dgvControllerConfig.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvControllerConfig.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvControllerConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControllerConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FriendlyName,
            this.DeviceName,
            this.UseDHCP,
            this.IPAddress,
            this.btnSetValues,
            this.AutoStart,
            this.MacAddress,
            this.Gateway,
            this.NetMask,
            this.ControllerType,
            this.btnUpgrade});
            this.dgvControllerConfig.DataSource = this.controllerConfigBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvControllerConfig.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvControllerConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvControllerConfig.EnableHeadersVisualStyles = false;
            this.dgvControllerConfig.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvControllerConfig.Location = new System.Drawing.Point(0, 0);
            this.dgvControllerConfig.Name = "dgvControllerConfig";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvControllerConfig.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvControllerConfig.RowTemplate.Height = 24;
            this.dgvControllerConfig.Size = new System.Drawing.Size(965, 526);
            this.dgvControllerConfig.TabIndex = 2;
            this.dgvControllerConfig.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControllerConfig_CellContentClick);
            this.dgvControllerConfig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControllerConfig_CellValueChanged);
            this.dgvControllerConfig.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            this.dgvControllerConfig.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControllerConfig_RowLeave);
            this.dgvControllerConfig.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvControllerConfig_KeyUp);
            // 
            // bsControllertype
            // 
            this.bsControllertype.AllowNew = false;
            this.bsControllertype.DataMember = "ControllerType";
            this.bsControllertype.DataSource = this.controllerConfig;
            // 
            // bsConfigurationUsageType
            // 
            this.bsConfigurationUsageType.DataMember = "ConfigurationUsageType";
            this.bsConfigurationUsageType.DataSource = this.controllerConfig;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // FriendlyName
            // 
            this.FriendlyName.DataPropertyName = "FriendlyName";
            this.FriendlyName.HeaderText = "Friendly Name";
            this.FriendlyName.Name = "FriendlyName";
            this.FriendlyName.Width = 160;
            // 
            // DeviceName
            // 
            this.DeviceName.DataPropertyName = "Name";
            this.DeviceName.HeaderText = "Name";
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.ReadOnly = true;
            this.DeviceName.Width = 135;
            // 
            // UseDHCP
            // 
            this.UseDHCP.DataPropertyName = "UseDHCP";
            this.UseDHCP.HeaderText = "Use DHCP?";
            this.UseDHCP.Name = "UseDHCP";
            this.UseDHCP.Visible = false;
            this.UseDHCP.Width = 60;
            // 
            // IPAddress
            // 
            this.IPAddress.DataPropertyName = "IPAddress";
            this.IPAddress.HeaderText = "IP Address";
            this.IPAddress.Name = "IPAddress";
            // 
            // btnSetValues
            // 
            this.btnSetValues.HeaderText = "";
            this.btnSetValues.Name = "btnSetValues";
            this.btnSetValues.Text = "Set IP";
            this.btnSetValues.ToolTipText = "Click to manually set the IP address of the laser source.";
            this.btnSetValues.UseColumnTextForButtonValue = true;
            this.btnSetValues.Width = 50;
            // 
            // AutoStart
            // 
            this.AutoStart.DataPropertyName = "AutoStart";
            this.AutoStart.FalseValue = "false";
            this.AutoStart.FillWeight = 50F;
            this.AutoStart.HeaderText = "Auto Start";
            this.AutoStart.Name = "AutoStart";
            this.AutoStart.TrueValue = "true";
            this.AutoStart.Width = 50;
            // 
            // MacAddress
            // 
            this.MacAddress.DataPropertyName = "MacAddress";
            this.MacAddress.HeaderText = "MAC Address";
            this.MacAddress.Name = "MacAddress";
            this.MacAddress.ReadOnly = true;
            // 
            // Gateway
            // 
            this.Gateway.DataPropertyName = "Gateway";
            this.Gateway.HeaderText = "Gateway";
            this.Gateway.Name = "Gateway";
            // 
            // NetMask
            // 
            this.NetMask.DataPropertyName = "NetMask";
            this.NetMask.HeaderText = "Net Mask";
            this.NetMask.Name = "NetMask";
            // 
            // ControllerType
            // 
            this.ControllerType.DataPropertyName = "ControllerType";
            this.ControllerType.DataSource = this.bsControllertype;
            this.ControllerType.DisplayMember = "Name";
            this.ControllerType.HeaderText = "Controller Type";
            this.ControllerType.Name = "ControllerType";
            this.ControllerType.ValueMember = "ControllerTypeID";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.HeaderText = "";
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.ToolTipText = "Click to upgrade the firmware on this device";
            this.btnUpgrade.UseColumnTextForButtonValue = true;
            this.btnUpgrade.Visible = false;
            // 
            // DeviceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1077, 547);
            this.Controls.Add(this.pnlConfigContainer);
            this.Controls.Add(this.ssAutoConfig);
            this.Controls.Add(this.btnAutoConfigure);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Name = "DeviceSetup";
            this.ShowIcon = false;
            this.Text = "Device Setup";
            this.TransparencyKey = System.Drawing.Color.Pink;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceSetup_FormClosing);
            this.Load += new System.EventHandler(this.DeviceSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDeviceSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfig)).EndInit();
            this.ssAutoConfig.ResumeLayout(false);
            this.ssAutoConfig.PerformLayout();
            this.pnlConfigContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllerConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsControllertype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfigurationUsageType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource controllerConfigBindingSource;
        private Laser_ReceiverAPI.ControllerConfig controllerConfig;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.ErrorProvider epDeviceSetup;
        private System.Windows.Forms.DataGridViewTextBoxColumn controllerTypeDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.ButtonX btnAutoConfigure;
        private DevComponents.DotNetBar.PanelEx pnlConfigContainer;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvControllerConfig;
        private System.Windows.Forms.StatusStrip ssAutoConfig;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatusMessage;
        private System.Windows.Forms.BindingSource bsControllertype;
        private System.Windows.Forms.BindingSource bsConfigurationUsageType;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FriendlyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UseDHCP;
        private System.Windows.Forms.DataGridViewTextBoxColumn IPAddress;
        private System.Windows.Forms.DataGridViewButtonColumn btnSetValues;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AutoStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn MacAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gateway;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetMask;
        private System.Windows.Forms.DataGridViewComboBoxColumn ControllerType;
        private System.Windows.Forms.DataGridViewButtonColumn btnUpgrade;
    }
}
