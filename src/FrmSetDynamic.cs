using System;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// 动态加载设置: edits one dynamic preset (index 0 to 2). OK stores all six values only when
    /// all six are numbers and saves quick.para; otherwise the first bad box is selected and the
    /// dialog stays open.
    /// </summary>
    public partial class FrmSetDynamic : Form
    {
        // 动态设置序号 0~2
        int iIndex;

        public FrmSetDynamic(int index)
        {
            InitializeComponent();
            iIndex = index;
            this.Text = "Dynamic " + (index + 1).ToString();

            DynamicSet ds = ConfigVal.quickSet.dicDynamicSet[iIndex];
            txtCurrA.Text = ds.CurrA.ToString();
            txtPulseWidthA.Text = ds.PulseWidthA.ToString();
            txtRisingEdge.Text = ds.RisingEdge.ToString();
            txtCurrB.Text = ds.CurrB.ToString();
            txtPulseWidthB.Text = ds.PulseWidthB.ToString();
            txtFallingEdge.Text = ds.FallingEdge.ToString();
        }

        #region 事件

        /// <summary>
        /// 保存动态设置
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TextBox[] boxes = { txtCurrA, txtPulseWidthA, txtRisingEdge, txtCurrB, txtPulseWidthB, txtFallingEdge };
            double[] vals = new double[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                if (!double.TryParse(boxes[i].Text, out vals[i]))
                {
                    boxes[i].Focus();
                    boxes[i].SelectAll();
                    return;
                }
            }

            DynamicSet ds = ConfigVal.quickSet.dicDynamicSet[iIndex];
            ds.CurrA = vals[0];
            ds.PulseWidthA = vals[1];
            ds.RisingEdge = vals[2];
            ds.CurrB = vals[3];
            ds.PulseWidthB = vals[4];
            ds.FallingEdge = vals[5];
            QuickSet.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
