using System;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// 开关控件: a caption over a switch picture. A click queues the order that flips the state
    /// shown; the picture changes only when a poll reads the new state back.
    /// </summary>
    public partial class UCSwitch : UserControl
    {
        // 开/关命令
        string strOrderOn = null;
        string strOrderOff = null;
        // 1：关 2：开
        int iStatus = 1;

        public UCSwitch()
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
        /// 设置开/关命令
        /// </summary>
        public void SetOrder(string orderOn, string orderOff)
        {
            strOrderOn = orderOn;
            strOrderOff = orderOff;
        }

        /// <summary>
        /// 设置状态：1 关，2 开
        /// </summary>
        public void SetStatus(int status)
        {
            if (iStatus == status)
            {
                return;
            }
            iStatus = status;
            picSwitch.Image = (status == 2) ? Properties.Resources.switch_on : Properties.Resources.switch_off;
        }

        private void picSwitch_Click(object sender, EventArgs e)
        {
            if (strOrderOn == null || ConfigVal.PortHelper == null || !ConfigVal.PortHelper.IsLink)
            {
                return;
            }
            MsgProcess.AddMsg(new MsgStruct()
            {
                SendMsg = (iStatus == 2) ? strOrderOff : strOrderOn,
                WaitMsg = false
            });
        }
    }
}
