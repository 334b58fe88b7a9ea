namespace CalnoNix
{
    partial class UCStatus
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picLamp = new System.Windows.Forms.PictureBox();
            this.lbCaption = new System.Windows.Forms.Label();
            this.timerOff = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picLamp)).BeginInit();
            this.SuspendLayout();
            // 
            // picLamp
            // 
            this.picLamp.BackColor = System.Drawing.Color.DimGray;
            this.picLamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLamp.Location = new System.Drawing.Point(18, 3);
            this.picLamp.Name = "picLamp";
            this.picLamp.Size = new System.Drawing.Size(16, 16);
            this.picLamp.TabIndex = 0;
            this.picLamp.TabStop = false;
            // 
            // lbCaption
            // 
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbCaption.Location = new System.Drawing.Point(0, 22);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(52, 18);
            this.lbCaption.TabIndex = 1;
            this.lbCaption.Text = "Status";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerOff
            // 
            this.timerOff.Interval = 100;
            this.timerOff.Tick += new System.EventHandler(this.timerOff_Tick);
            // 
            // UCStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbCaption);
            this.Controls.Add(this.picLamp);
            this.Name = "UCStatus";
            this.Size = new System.Drawing.Size(52, 40);
            ((System.ComponentModel.ISupportInitialize)(this.picLamp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picLamp;
        private System.Windows.Forms.Label lbCaption;
        private System.Windows.Forms.Timer timerOff;
    }
}
