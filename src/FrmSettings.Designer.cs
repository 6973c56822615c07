using System.Drawing;
using System.Windows.Forms;

namespace JalmeZa.Forms
{
    partial class FrmSettings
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
            Label lblComPort;
            Label lblBaudrate;
            Label lblIP;
            Label lblPort;
            Label lblAddress;
            Label lblRefresh;
            this.rbMBRTU = new RadioButton();
            this.rbMBTCP = new RadioButton();
            this.cmbComPort = new ComboBox();
            this.cmbBaudrate = new ComboBox();
            this.tbIP = new TextBox();
            this.tbPort = new TextBox();
            this.NumAddress = new NumericUpDown();
            this.cbAutoAddress = new CheckBox();
            this.NumRefresh = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            lblComPort = new Label();
            lblBaudrate = new Label();
            lblIP = new Label();
            lblPort = new Label();
            lblAddress = new Label();
            lblRefresh = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.NumAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMBRTU
            // 
            this.rbMBRTU.AutoSize = true;
            this.rbMBRTU.Location = new Point(15, 12);
            this.rbMBRTU.Name = "rbMBRTU";
            this.rbMBRTU.Size = new Size(85, 17);
            this.rbMBRTU.TabIndex = 0;
            this.rbMBRTU.TabStop = true;
            this.rbMBRTU.Text = "Modbus RTU";
            this.rbMBRTU.UseVisualStyleBackColor = true;
            // 
            // rbMBTCP
            // 
            this.rbMBTCP.AutoSize = true;
            this.rbMBTCP.Location = new Point(140, 12);
            this.rbMBTCP.Name = "rbMBTCP";
            this.rbMBTCP.Size = new Size(84, 17);
            this.rbMBTCP.TabIndex = 1;
            this.rbMBTCP.TabStop = true;
            this.rbMBTCP.Text = "Modbus TCP";
            this.rbMBTCP.UseVisualStyleBackColor = true;
            // 
            // lblComPort
            // 
            lblComPort.Location = new Point(12, 42);
            lblComPort.Name = "lblComPort";
            lblComPort.Size = new Size(110, 21);
            lblComPort.Text = "Puerto serie:";
            lblComPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbComPort
            // 
            this.cmbComPort.Location = new Point(128, 42);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new Size(121, 21);
            this.cmbComPort.TabIndex = 2;
            // 
            // lblBaudrate
            // 
            lblBaudrate.Location = new Point(12, 69);
            lblBaudrate.Name = "lblBaudrate";
            lblBaudrate.Size = new Size(110, 21);
            lblBaudrate.Text = "Velocidad (bps):";
            lblBaudrate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudrate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudrate.Location = new Point(128, 69);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new Size(121, 21);
            this.cmbBaudrate.TabIndex = 3;
            // 
            // lblIP
            // 
            lblIP.Location = new Point(12, 96);
            lblIP.Name = "lblIP";
            lblIP.Size = new Size(110, 20);
            lblIP.Text = "Dirección IP:";
            lblIP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbIP
            // 
            this.tbIP.Location = new Point(128, 96);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new Size(121, 20);
            this.tbIP.TabIndex = 4;
            // 
            // lblPort
            // 
            lblPort.Location = new Point(12, 122);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(110, 20);
            lblPort.Text = "Puerto IP:";
            lblPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbPort
            // 
            this.tbPort.Location = new Point(128, 122);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new Size(121, 20);
            this.tbPort.TabIndex = 5;
            // 
            // lblAddress
            // 
            lblAddress.Location = new Point(12, 148);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(110, 20);
            lblAddress.Text = "Dirección Modbus:";
            lblAddress.TextAlign = ContentAlignment.MiddleRight;
            // 
            // NumAddress
            // 
            this.NumAddress.Location = new Point(128, 148);
            this.NumAddress.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.NumAddress.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumAddress.Name = "NumAddress";
            this.NumAddress.Size = new Size(60, 20);
            this.NumAddress.TabIndex = 6;
            this.NumAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbAutoAddress
            // 
            this.cbAutoAddress.AutoSize = true;
            this.cbAutoAddress.Location = new Point(196, 149);
            this.cbAutoAddress.Name = "cbAutoAddress";
            this.cbAutoAddress.Size = new Size(48, 17);
            this.cbAutoAddress.TabIndex = 7;
            this.cbAutoAddress.Text = "Auto";
            this.cbAutoAddress.UseVisualStyleBackColor = true;
            // 
            // lblRefresh
            // 
            lblRefresh.Location = new Point(12, 174);
            lblRefresh.Name = "lblRefresh";
            lblRefresh.Size = new Size(110, 20);
            lblRefresh.Text = "Refresco (ms):";
            lblRefresh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // NumRefresh
            // 
            this.NumRefresh.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.NumRefresh.Location = new Point(128, 174);
            this.NumRefresh.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumRefresh.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.NumRefresh.Name = "NumRefresh";
            this.NumRefresh.Size = new Size(60, 20);
            this.NumRefresh.TabIndex = 8;
            this.NumRefresh.Value = new decimal(new int[] { 800, 0, 0, 0 });
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(93, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Aceptar";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(174, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(264, 245);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.NumRefresh);
            this.Controls.Add(lblRefresh);
            this.Controls.Add(this.cbAutoAddress);
            this.Controls.Add(this.NumAddress);
            this.Controls.Add(lblAddress);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(lblPort);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(lblIP);
            this.Controls.Add(this.cmbBaudrate);
            this.Controls.Add(lblBaudrate);
            this.Controls.Add(this.cmbComPort);
            this.Controls.Add(lblComPort);
            this.Controls.Add(this.rbMBTCP);
            this.Controls.Add(this.rbMBRTU);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ajustes de comunicación";
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRefresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadioButton rbMBRTU;
        public RadioButton rbMBTCP;
        public ComboBox cmbComPort;
        public ComboBox cmbBaudrate;
        public TextBox tbIP;
        public TextBox tbPort;
        public NumericUpDown NumAddress;
        public CheckBox cbAutoAddress;
        public NumericUpDown NumRefresh;
        private Button btnOK;
        private Button btnCancel;
    }
}
