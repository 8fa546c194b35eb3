/*
 * Reads and sets the jig I2C speed. On load it puts DisplaySpeed into Define.GV.delDisplaySpeed
 * and sends a read packet. Set sends the spinner value, and a failed send is only logged.
 */
using System;
using System.Windows.Forms;

using PelneMex;

namespace OBNOREN
{
    public partial class FormSetI2cSpeed : Form
    {
        public FormSetI2cSpeed()
        {
            InitializeComponent();

        }

        private void FormSetI2cSpeed_Load(object sender, EventArgs e)
        {
            Define.GV.delDisplaySpeed = DisplaySpeed;
            SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigI2cSpeed));
        }

        private void DisplaySpeed(UInt16 speed)
        {
            nudSpeed.Value = speed;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The spinner range 0..65535 fits UInt16, and X4 gives four hex digits, so 400 goes
            // out as "0190".
            SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetJigI2cSpeed, ((UInt16)nudSpeed.Value).ToString("X4")));
        }

        private void SendData(string packetStr)
        {
            if (!Define.FrmMain.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [I2C Speed][" + packetStr + "]");
            }
        }
    }
}
