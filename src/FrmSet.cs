using System;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// 系统设置: link type, serial port, baud, IP, data folder and save cycle. OK writes every
    /// value through ConfigVal, which saves it to the .config at once; Cancel writes nothing.
    /// </summary>
    public partial class FrmSet : Form
    {
        public FrmSet()
        {
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// 载入当前设置
        /// </summary>
        private void FrmSet_Load(object sender, EventArgs e)
        {
            // Anything other than "NET" connects over the serial port, so it shows as "COM".
            cbLinkType.SelectedItem = ConfigVal.LinkType == "NET" ? "NET" : "COM";

            // GetAllPort gives null when the lookup fails.
            string[] ports = SerialPortHelper.GetAllPort();
            if (ports != null)
            {
                cbCom.Items.AddRange(ports);
            }
            // The stored port is shown even when it is not in the list.
            cbCom.Text = ConfigVal.Com;
            cbBaud.Text = ConfigVal.Baud;
            txtIP.Text = ConfigVal.IP;
            txtSavePath.Text = ConfigVal.SavePath;
            txtSaveCycle.Text = ConfigVal.SaveCycle;
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ConfigVal.LinkType = cbLinkType.Text;
            ConfigVal.Com = cbCom.Text;
            ConfigVal.Baud = cbBaud.Text;
            ConfigVal.IP = txtIP.Text;
            ConfigVal.SavePath = txtSavePath.Text;
            // The setter clamps the cycle to 100..100000 ms.
            ConfigVal.SaveCycle = txtSaveCycle.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
