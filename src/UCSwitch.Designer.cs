namespace CalnoNix
{
    partial class UCSwitch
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
            this.lbCaption = new System.Windows.Forms.Label();
            this.picSwitch = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCaption
            // 
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCaption.Location = new System.Drawing.Point(0, 0);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(70, 18);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Switch";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picSwitch
            // 
            this.picSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSwitch.Image = global::CalnoNix.Properties.Resources.switch_off;
            this.picSwitch.Location = new System.Drawing.Point(0, 18);
            this.picSwitch.Name = "picSwitch";
            this.picSwitch.Size = new System.Drawing.Size(70, 26);
            this.picSwitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSwitch.TabIndex = 1;
            this.picSwitch.TabStop = false;
            this.picSwitch.Click += new System.EventHandler(this.picSwitch_Click);
            // 
            // UCSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picSwitch);
            this.Controls.Add(this.lbCaption);
            this.Name = "UCSwitch";
            this.Size = new System.Drawing.Size(70, 44);
            ((System.ComponentModel.ISupportInitialize)(this.picSwitch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbCaption;
        private System.Windows.Forms.PictureBox picSwitch;
    }
}
