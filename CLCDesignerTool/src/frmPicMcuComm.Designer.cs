namespace PicMcuCommIV
{
    partial class frmPicMcuComm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.cbPorts = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cbBaudRates = new System.Windows.Forms.ComboBox();
            this.btnOpenPort = new System.Windows.Forms.Button();
            this.btnLoadInc = new System.Windows.Forms.Button();
            this.lvRegisters = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(40, 20);
            this.lblPort.Text = "Port";
            // 
            // cbPorts
            // 
            this.cbPorts.Location = new System.Drawing.Point(58, 12);
            this.cbPorts.Name = "cbPorts";
            this.cbPorts.Size = new System.Drawing.Size(150, 21);
            this.cbPorts.TabIndex = 0;
            // 
            // lblBaud
            // 
            this.lblBaud.Location = new System.Drawing.Point(12, 45);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(40, 20);
            this.lblBaud.Text = "Baud";
            // 
            // cbBaudRates
            // 
            this.cbBaudRates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRates.Location = new System.Drawing.Point(58, 42);
            this.cbBaudRates.Name = "cbBaudRates";
            this.cbBaudRates.Size = new System.Drawing.Size(150, 21);
            this.cbBaudRates.TabIndex = 1;
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Location = new System.Drawing.Point(218, 10);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new System.Drawing.Size(90, 26);
            this.btnOpenPort.TabIndex = 2;
            this.btnOpenPort.Text = "Open Port";
            this.btnOpenPort.UseVisualStyleBackColor = true;
            this.btnOpenPort.Click += new System.EventHandler(this.btnOpenPort_Click);
            // 
            // btnLoadInc
            // 
            this.btnLoadInc.Location = new System.Drawing.Point(218, 40);
            this.btnLoadInc.Name = "btnLoadInc";
            this.btnLoadInc.Size = new System.Drawing.Size(90, 26);
            this.btnLoadInc.TabIndex = 3;
            this.btnLoadInc.Text = "Load .inc";
            this.btnLoadInc.UseVisualStyleBackColor = true;
            this.btnLoadInc.Click += new System.EventHandler(this.btnLoadInc_Click);
            // 
            // lvRegisters
            // 
            this.lvRegisters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvRegisters.Location = new System.Drawing.Point(12, 75);
            this.lvRegisters.Name = "lvRegisters";
            this.lvRegisters.Size = new System.Drawing.Size(296, 300);
            this.lvRegisters.TabIndex = 4;
            this.lvRegisters.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Register";
            this.colName.Width = 180;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 80;
            // 
            // frmPicMcuComm
            // 
            this.ClientSize = new System.Drawing.Size(320, 387);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cbPorts);
            this.Controls.Add(this.lblBaud);
            this.Controls.Add(this.cbBaudRates);
            this.Controls.Add(this.btnOpenPort);
            this.Controls.Add(this.btnLoadInc);
            this.Controls.Add(this.lvRegisters);
            this.Name = "frmPicMcuComm";
            this.Text = "PIC Link";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cbPorts;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.ComboBox cbBaudRates;
        private System.Windows.Forms.Button btnOpenPort;
        private System.Windows.Forms.Button btnLoadInc;
        private System.Windows.Forms.ListView lvRegisters;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colValue;
    }
}
