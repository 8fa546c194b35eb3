/*
 * Live MFM table. On load it builds a CH column plus matching SEN_MFM and REF_MFM column sets,
 * then starts MFM on the main form. After that it refreshes from Define.MonData every 200 ms.
 * Closing the form stops the timer before it stops MFM.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormMfm : Form
    {
        public FormMfm()
        {
            InitializeComponent();
        }

        private void FormMfm_Load(object sender, EventArgs e)
        {
            // ChannelData.GetMfmDataString 순서 : SEN_MFM0 ~ n, REF_MFM0 ~ n
            int displayCount = Define.LoginId == Define.ELoginIds.Admin ? 12 : 0;

            dgvMfm.Columns.Add("CH", "CH");
            // The loops are inclusive, so Admin gets SEN_MFM0..12 and REF_MFM0..12 (27 columns
            // with CH), and other users get one of each (3 columns).
            for (int j = 0; j <= displayCount; j++)
            {
                dgvMfm.Columns.Add("SEN_MFM" + j, "SEN_MFM" + j);
            }
            for (int j = 0; j <= displayCount; j++)
            {
                dgvMfm.Columns.Add("REF_MFM" + j, "REF_MFM" + j);
            }

            dgvMfm.RowCount = Define.MAX_CH_CNT;
            for (int ch = 0; ch < Define.MAX_CH_CNT; ch++)
            {
                // The row label is the 1-based channel number, except the DM_CH_IDX row, which
                // shows "D M".
                dgvMfm[0, ch].Value = ch == Define.DM_CH_IDX ? "D M" : (ch + 1).ToString();
            }

            Define.FrmMain.MFM_Start();
            tmrRefresh.Enabled = true;
        }

        private void FormMfm_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrRefresh.Enabled = false;
            Define.FrmMain.MFM_Stop();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            for (int ch = 0; ch < Define.MAX_CH_CNT; ch++)
            {
                string[] vals = Define.MonData.GetData(ch).GetMfmDataString().Trim().Split(' ');

                for (int i = 0; i < vals.Length; i++)
                {
                    // Values start at column 1 because column 0 holds the CH label; Trim keeps
                    // edge spaces from producing empty first or last entries.
                    dgvMfm[i + 1, ch].Value = vals[i];
                }
            }
        }
    }
}
