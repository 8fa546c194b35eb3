namespace PelneMex.DynamicGraphEx
{
    partial class FormGraphEx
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
            this.tlpGraphs = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tlpGraphs
            // 
            this.tlpGraphs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGraphs.Name = "tlpGraphs";
            // 
            // FormGraphEx
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tlpGraphs);
            this.Name = "FormGraphEx";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGraphEx_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpGraphs;
    }
}
