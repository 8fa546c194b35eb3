/*
 * About dialog; the version label is filled from Define.Version once, at construction.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + Define.Version;
        }
    }
}
