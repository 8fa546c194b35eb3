namespace OBNOREN
{
    partial class FormMfm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvMfm = new System.Windows.Forms.DataGridView();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMfm
            // 
            this.dgvMfm.AllowUserToAddRows = false;
            this.dgvMfm.AllowUserToDeleteRows = false;
            this.dgvMfm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMfm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMfm.Name = "dgvMfm";
            this.dgvMfm.ReadOnly = true;
            this.dgvMfm.RowHeadersVisible = false;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 200;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // FormMfm
            // 
            this.ClientSize = new System.Drawing.Size(700, 260);
            this.Controls.Add(this.dgvMfm);
            this.Name = "FormMfm";
            this.Text = "MFM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMfm_FormClosed);
            this.Load += new System.EventHandler(this.FormMfm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfm)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMfm;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
