namespace CalnoNix
{
    partial class FrmSet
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbLinkType = new System.Windows.Forms.Label();
            this.cbLinkType = new System.Windows.Forms.ComboBox();
            this.lbCom = new System.Windows.Forms.Label();
            this.cbCom = new System.Windows.Forms.ComboBox();
            this.lbBaud = new System.Windows.Forms.Label();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.lbIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lbSavePath = new System.Windows.Forms.Label();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.lbSaveCycle = new System.Windows.Forms.Label();
            this.txtSaveCycle = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbLinkType
            // 
            this.lbLinkType.AutoSize = true;
            this.lbLinkType.Location = new System.Drawing.Point(20, 24);
            this.lbLinkType.Name = "lbLinkType";
            this.lbLinkType.Size = new System.Drawing.Size(59, 12);
            this.lbLinkType.TabIndex = 0;
            this.lbLinkType.Text = "Link type";
            // 
            // cbLinkType
            // 
            this.cbLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLinkType.FormattingEnabled = true;
            this.cbLinkType.Items.AddRange(new object[] {
            "COM",
            "NET"});
            this.cbLinkType.Location = new System.Drawing.Point(130, 20);
            this.cbLinkType.Name = "cbLinkType";
            this.cbLinkType.Size = new System.Drawing.Size(190, 20);
            this.cbLinkType.TabIndex = 1;
            // 
            // lbCom
            // 
            this.lbCom.AutoSize = true;
            this.lbCom.Location = new System.Drawing.Point(20, 54);
            this.lbCom.Name = "lbCom";
            this.lbCom.Size = new System.Drawing.Size(71, 12);
            this.lbCom.TabIndex = 2;
            this.lbCom.Text = "Serial port";
            // 
            // cbCom
            // 
            this.cbCom.FormattingEnabled = true;
            this.cbCom.Location = new System.Drawing.Point(130, 50);
            this.cbCom.Name = "cbCom";
            this.cbCom.Size = new System.Drawing.Size(190, 20);
            this.cbCom.TabIndex = 3;
            // 
            // lbBaud
            // 
            this.lbBaud.AutoSize = true;
            this.lbBaud.Location = new System.Drawing.Point(20, 84);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new System.Drawing.Size(59, 12);
            this.lbBaud.TabIndex = 4;
            this.lbBaud.Text = "Baud rate";
            // 
            // cbBaud
            // 
            this.cbBaud.FormattingEnabled = true;
            this.cbBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaud.Location = new System.Drawing.Point(130, 80);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.Size = new System.Drawing.Size(190, 20);
            this.cbBaud.TabIndex = 5;
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(20, 114);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(65, 12);
            this.lbIP.TabIndex = 6;
            this.lbIP.Text = "IP address";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(130, 110);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(190, 21);
            this.txtIP.TabIndex = 7;
            // 
            // lbSavePath
            // 
            this.lbSavePath.AutoSize = true;
            this.lbSavePath.Location = new System.Drawing.Point(20, 144);
            this.lbSavePath.Name = "lbSavePath";
            this.lbSavePath.Size = new System.Drawing.Size(71, 12);
            this.lbSavePath.TabIndex = 8;
            this.lbSavePath.Text = "Data folder";
            // 
            // txtSavePath
            // 
            this.txtSavePath.Location = new System.Drawing.Point(130, 140);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(190, 21);
            this.txtSavePath.TabIndex = 9;
            // 
            // lbSaveCycle
            // 
            this.lbSaveCycle.AutoSize = true;
            this.lbSaveCycle.Location = new System.Drawing.Point(20, 174);
            this.lbSaveCycle.Name = "lbSaveCycle";
            this.lbSaveCycle.Size = new System.Drawing.Size(95, 12);
            this.lbSaveCycle.TabIndex = 10;
            this.lbSaveCycle.Text = "Save cycle (ms)";
            // 
            // txtSaveCycle
            // 
            this.txtSaveCycle.Location = new System.Drawing.Point(130, 170);
            this.txtSaveCycle.Name = "txtSaveCycle";
            this.txtSaveCycle.Size = new System.Drawing.Size(190, 21);
            this.txtSaveCycle.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(164, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 250);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtSaveCycle);
            this.Controls.Add(this.lbSaveCycle);
            this.Controls.Add(this.txtSavePath);
            this.Controls.Add(this.lbSavePath);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.cbBaud);
            this.Controls.Add(this.lbBaud);
            this.Controls.Add(this.cbCom);
            this.Controls.Add(this.lbCom);
            this.Controls.Add(this.cbLinkType);
            this.Controls.Add(this.lbLinkType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "System Settings";
            this.Load += new System.EventHandler(this.FrmSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbLinkType;
        private System.Windows.Forms.ComboBox cbLinkType;
        private System.Windows.Forms.Label lbCom;
        private System.Windows.Forms.ComboBox cbCom;
        private System.Windows.Forms.Label lbBaud;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lbSavePath;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Label lbSaveCycle;
        private System.Windows.Forms.TextBox txtSaveCycle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
