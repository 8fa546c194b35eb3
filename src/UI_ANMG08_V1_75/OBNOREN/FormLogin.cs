/*
 * Startup login window: it lists every Define.ELoginIds name, stores the chosen one in
 * Define.LoginId, then opens the main window.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            Define.FrmLogin = this;

            cbbId.Items.AddRange(Enum.GetNames(typeof(Define.ELoginIds)));
            cbbId.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Define.LoginId = (Define.ELoginIds)Enum.Parse(typeof(Define.ELoginIds), cbbId.Text);

            // The form is hidden rather than closed because it is the form passed to
            // Application.Run, and closing it would end the application.
            this.Hide();
            new FormMain().Show();
        }
    }
}
