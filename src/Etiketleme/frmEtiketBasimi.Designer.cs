namespace RENTAREN.Etiketleme
{
    partial class frmEtiketBasimi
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
            this.SuspendLayout();
            // 
            // frmEtiketBasimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "frmEtiketBasimi";
            this.Text = "ETİKET BASIMI";
            this.Load += new System.EventHandler(this.frmEtiketBasimi_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
