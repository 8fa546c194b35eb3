namespace OBNOREN
{
    partial class FormSetAverageCnt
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
            this.lblAvgCnt = new System.Windows.Forms.Label();
            this.nudAvgCnt = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAvgCnt)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAvgCnt
            // 
            this.lblAvgCnt.AutoSize = true;
            this.lblAvgCnt.Location = new System.Drawing.Point(20, 23);
            this.lblAvgCnt.Name = "lblAvgCnt";
            this.lblAvgCnt.Text = "Average Count";
            // 
            // nudAvgCnt
            // 
            this.nudAvgCnt.Location = new System.Drawing.Point(150, 20);
            this.nudAvgCnt.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudAvgCnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAvgCnt.Name = "nudAvgCnt";
            this.nudAvgCnt.Size = new System.Drawing.Size(100, 23);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(80, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.Text = "Cancel";
            // 
            // FormSetAverageCnt
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 110);
            this.Controls.Add(this.lblAvgCnt);
            this.Controls.Add(this.nudAvgCnt);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetAverageCnt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Average Count";
            ((System.ComponentModel.ISupportInitialize)(this.nudAvgCnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblAvgCnt;
        private System.Windows.Forms.NumericUpDown nudAvgCnt;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
