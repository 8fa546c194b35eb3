/*
 * Monitoring interval dialog. On load it puts DisplayMonInterval into Define.GV and asks the main
 * form for the current value; Set passes the spinner value, 0 to 65535 ms, to the main form.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormSetMonInterval : Form
    {
        public FormSetMonInterval()
        {
            InitializeComponent();

        }

        private void FormSetMonInterval_Load(object sender, EventArgs e)
        {
            Define.GV.delDisplayMonInterval = DisplayMonInterval;
            Define.FrmMain.GetMonInterval();
        }

        private void DisplayMonInterval(UInt16 interval)
        {
            nudInterval.Value = interval;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SetMonInterval((UInt16)nudInterval.Value);
        }
    }
}
