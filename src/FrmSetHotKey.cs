using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// 快捷键设置: edits one preset (index 0 to 9) of the current mode. OK stores a number and
    /// saves quick.para; text that is not a number is refused and the dialog stays open.
    /// </summary>
    public partial class FrmSetHotKey : Form
    {
        // 快捷键序号 0~9
        int iIndex;
        // 当前模式的快捷键表
        Dictionary<int, double> dicHotKey = null;

        public FrmSetHotKey(int index)
        {
            InitializeComponent();
            iIndex = index;
            lbKey.Text = "Hot key " + (index + 1).ToString();

            if (ConfigVal.modeType == ModeType.VOLTAGE)
            {
                dicHotKey = ConfigVal.quickSet.dicVoltHotKey;
                lbUnit.Text = "V";
            }
            else if (ConfigVal.modeType == ModeType.CURRENT)
            {
                dicHotKey = ConfigVal.quickSet.dicCurrHotKey;
                lbUnit.Text = "A";
            }
            else if (ConfigVal.modeType == ModeType.RESISTANCE)
            {
                dicHotKey = ConfigVal.quickSet.dicResHotKey;
                lbUnit.Text = "Ω";
            }
            else if (ConfigVal.modeType == ModeType.POWER)
            {
                dicHotKey = ConfigVal.quickSet.dicPowerHotKey;
                lbUnit.Text = "W";
            }

            if (dicHotKey != null)
            {
                txtValue.Text = dicHotKey[iIndex].ToString();
            }
            else
            {
                // With mode NULL there is no table to edit.
                lbUnit.Text = "";
                txtValue.Enabled = false;
                btnOK.Enabled = false;
            }
        }

        #region 事件

        /// <summary>
        /// 保存快捷键
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double val;
            if (!double.TryParse(txtValue.Text, out val))
            {
                txtValue.Focus();
                txtValue.SelectAll();
                return;
            }
            dicHotKey[iIndex] = val;
            QuickSet.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
