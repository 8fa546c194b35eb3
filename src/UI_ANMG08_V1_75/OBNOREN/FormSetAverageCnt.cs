/*
 * Dialog editing Define.AvgCnt within 1 to 1000; Cancel leaves the value unchanged.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormSetAverageCnt : Form
    {
        public FormSetAverageCnt()
        {
            InitializeComponent();

            // Define.AvgCnt must already lie in 1..1000, or setting Value throws.
            nudAvgCnt.Value = Define.AvgCnt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Define.AvgCnt = (int)nudAvgCnt.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
