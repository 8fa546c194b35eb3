/*
 * Port picker listing the serial port names found on this machine; OK copies the selected or typed
 * name into Define.ComPort.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormPort : Form
    {
        public FormPort()
        {
            InitializeComponent();

            cbbPort.Items.AddRange(SerialPort.GetPortNames());
            if (cbbPort.Items.Count > 0) cbbPort.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Define.ComPort = cbbPort.Text;
        }
    }
}
