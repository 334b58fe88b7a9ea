namespace CalnoNix
{
    partial class FrmSetDynamic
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
            this.lbCurrA = new System.Windows.Forms.Label();
            this.txtCurrA = new System.Windows.Forms.TextBox();
            this.lbPulseWidthA = new System.Windows.Forms.Label();
            this.txtPulseWidthA = new System.Windows.Forms.TextBox();
            this.lbRisingEdge = new System.Windows.Forms.Label();
            this.txtRisingEdge = new System.Windows.Forms.TextBox();
            this.lbCurrB = new System.Windows.Forms.Label();
            this.txtCurrB = new System.Windows.Forms.TextBox();
            this.lbPulseWidthB = new System.Windows.Forms.Label();
            this.txtPulseWidthB = new System.Windows.Forms.TextBox();
            this.lbFallingEdge = new System.Windows.Forms.Label();
            this.txtFallingEdge = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbCurrA
            // 
            this.lbCurrA.AutoSize = true;
            this.lbCurrA.Location = new System.Drawing.Point(20, 24);
            this.lbCurrA.Name = "lbCurrA";
            this.lbCurrA.Size = new System.Drawing.Size(83, 12);
            this.lbCurrA.TabIndex = 0;
            this.lbCurrA.Text = "Current A (A)";
            // 
            // txtCurrA
            // 
            this.txtCurrA.Location = new System.Drawing.Point(150, 20);
            this.txtCurrA.Name = "txtCurrA";
            this.txtCurrA.Size = new System.Drawing.Size(110, 21);
            this.txtCurrA.TabIndex = 1;
            // 
            // lbPulseWidthA
            // 
            this.lbPulseWidthA.AutoSize = true;
            this.lbPulseWidthA.Location = new System.Drawing.Point(20, 54);
            this.lbPulseWidthA.Name = "lbPulseWidthA";
            this.lbPulseWidthA.Size = new System.Drawing.Size(113, 12);
            this.lbPulseWidthA.TabIndex = 2;
            this.lbPulseWidthA.Text = "Pulse width A (ms)";
            // 
            // txtPulseWidthA
            // 
            this.txtPulseWidthA.Location = new System.Drawing.Point(150, 50);
            this.txtPulseWidthA.Name = "txtPulseWidthA";
            this.txtPulseWidthA.Size = new System.Drawing.Size(110, 21);
            this.txtPulseWidthA.TabIndex = 3;
            // 
            // lbRisingEdge
            // 
            this.lbRisingEdge.AutoSize = true;
            this.lbRisingEdge.Location = new System.Drawing.Point(20, 84);
            this.lbRisingEdge.Name = "lbRisingEdge";
            this.lbRisingEdge.Size = new System.Drawing.Size(113, 12);
            this.lbRisingEdge.TabIndex = 4;
            this.lbRisingEdge.Text = "Rising edge (A/us)";
            // 
            // txtRisingEdge
            // 
            this.txtRisingEdge.Location = new System.Drawing.Point(150, 80);
            this.txtRisingEdge.Name = "txtRisingEdge";
            this.txtRisingEdge.Size = new System.Drawing.Size(110, 21);
            this.txtRisingEdge.TabIndex = 5;
            // 
            // lbCurrB
            // 
            this.lbCurrB.AutoSize = true;
            this.lbCurrB.Location = new System.Drawing.Point(20, 114);
            this.lbCurrB.Name = "lbCurrB";
            this.lbCurrB.Size = new System.Drawing.Size(83, 12);
            this.lbCurrB.TabIndex = 6;
            this.lbCurrB.Text = "Current B (A)";
            // 
            // txtCurrB
            // 
            this.txtCurrB.Location = new System.Drawing.Point(150, 110);
            this.txtCurrB.Name = "txtCurrB";
            this.txtCurrB.Size = new System.Drawing.Size(110, 21);
            this.txtCurrB.TabIndex = 7;
            // 
            // lbPulseWidthB
            // 
            this.lbPulseWidthB.AutoSize = true;
            this.lbPulseWidthB.Location = new System.Drawing.Point(20, 144);
            this.lbPulseWidthB.Name = "lbPulseWidthB";
            this.lbPulseWidthB.Size = new System.Drawing.Size(113, 12);
            this.lbPulseWidthB.TabIndex = 8;
            this.lbPulseWidthB.Text = "Pulse width B (ms)";
            // 
            // txtPulseWidthB
            // 
            this.txtPulseWidthB.Location = new System.Drawing.Point(150, 140);
            this.txtPulseWidthB.Name = "txtPulseWidthB";
            this.txtPulseWidthB.Size = new System.Drawing.Size(110, 21);
            this.txtPulseWidthB.TabIndex = 9;
            // 
            // lbFallingEdge
            // 
            this.lbFallingEdge.AutoSize = true;
            this.lbFallingEdge.Location = new System.Drawing.Point(20, 174);
            this.lbFallingEdge.Name = "lbFallingEdge";
            this.lbFallingEdge.Size = new System.Drawing.Size(119, 12);
            this.lbFallingEdge.TabIndex = 10;
            this.lbFallingEdge.Text = "Falling edge (A/us)";
            // 
            // txtFallingEdge
            // 
            this.txtFallingEdge.Location = new System.Drawing.Point(150, 170);
            this.txtFallingEdge.Name = "txtFallingEdge";
            this.txtFallingEdge.Size = new System.Drawing.Size(110, 21);
            this.txtFallingEdge.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(104, 210);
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
            this.btnCancel.Location = new System.Drawing.Point(185, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSetDynamic
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 250);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtFallingEdge);
            this.Controls.Add(this.lbFallingEdge);
            this.Controls.Add(this.txtPulseWidthB);
            this.Controls.Add(this.lbPulseWidthB);
            this.Controls.Add(this.txtCurrB);
            this.Controls.Add(this.lbCurrB);
            this.Controls.Add(this.txtRisingEdge);
            this.Controls.Add(this.lbRisingEdge);
            this.Controls.Add(this.txtPulseWidthA);
            this.Controls.Add(this.lbPulseWidthA);
            this.Controls.Add(this.txtCurrA);
            this.Controls.Add(this.lbCurrA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetDynamic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dynamic";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbCurrA;
        private System.Windows.Forms.TextBox txtCurrA;
        private System.Windows.Forms.Label lbPulseWidthA;
        private System.Windows.Forms.TextBox txtPulseWidthA;
        private System.Windows.Forms.Label lbRisingEdge;
        private System.Windows.Forms.TextBox txtRisingEdge;
        private System.Windows.Forms.Label lbCurrB;
        private System.Windows.Forms.TextBox txtCurrB;
        private System.Windows.Forms.Label lbPulseWidthB;
        private System.Windows.Forms.TextBox txtPulseWidthB;
        private System.Windows.Forms.Label lbFallingEdge;
        private System.Windows.Forms.TextBox txtFallingEdge;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
