using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// 状态指示灯: a lamp over its caption.
    /// </summary>
    public partial class UCStatus : UserControl
    {
        public UCStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption
        {
            get { return lbCaption.Text; }
            set { lbCaption.Text = value; }
        }

        /// <summary>
        /// 点亮
        /// </summary>
        public void SetOn()
        {
            picLamp.BackColor = Color.Lime;
        }

        /// <summary>
        /// 熄灭
        /// </summary>
        public void SetOff()
        {
            picLamp.BackColor = Color.DimGray;
        }

        /// <summary>
        /// 闪烁一次 (TX/RX). Called from the message queue's thread too.
        /// </summary>
        public void SetStatusOnOff()
        {
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(SetStatusOnOff));
                return;
            }
            SetOn();
            timerOff.Stop();
            timerOff.Start();
        }

        private void timerOff_Tick(object sender, EventArgs e)
        {
            timerOff.Stop();
            SetOff();
        }
    }
}
