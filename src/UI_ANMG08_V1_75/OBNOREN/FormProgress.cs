/*
 * Topmost status box with no control box, placed by the caller; SetFail turns it into a failure
 * notice with an OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormProgress : Form
    {
        private string m_name;

        /// <summary>
        /// (x, y)를 중심으로 name 동작 진행 중 표시
        /// </summary>
        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();

            m_name = name;
            lblName.Text = name + " ...";
            // Subtracting half the width and height makes (x, y) the center; StartPosition Manual
            // keeps this location.
            this.Location = new Point(x - this.Width / 2, y - this.Height / 2);
        }

        public void SetFail()
        {
            lblName.Text = m_name + " failed.";
            lblName.ForeColor = Color.DarkRed;
            btnOk.Visible = true;
        }
    }
}
