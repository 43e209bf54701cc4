namespace RENTAREN.KopyaBarkodBasimi
{
    partial class frmKopyaBarkod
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
            this.lblSiparisNo = new System.Windows.Forms.Label();
            this.txtSiparisNo = new System.Windows.Forms.TextBox();
            this.lblLotNo = new System.Windows.Forms.Label();
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.lblKayitSayisi = new System.Windows.Forms.Label();
            this.dgvLotlar = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotlar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSiparisNo
            // 
            this.lblSiparisNo.AutoSize = true;
            this.lblSiparisNo.Location = new System.Drawing.Point(8, 11);
            this.lblSiparisNo.Name = "lblSiparisNo";
            this.lblSiparisNo.Text = "SİPARİŞ NO";
            // 
            // txtSiparisNo
            // 
            this.txtSiparisNo.Location = new System.Drawing.Point(90, 8);
            this.txtSiparisNo.Name = "txtSiparisNo";
            this.txtSiparisNo.Size = new System.Drawing.Size(140, 20);
            this.txtSiparisNo.TabIndex = 0;
            this.txtSiparisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSiparisNo_KeyDown);
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(250, 11);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Text = "LOT NO";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(310, 8);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(140, 20);
            this.txtLotNo.TabIndex = 1;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // lblKayitSayisi
            // 
            this.lblKayitSayisi.AutoSize = true;
            this.lblKayitSayisi.Location = new System.Drawing.Point(470, 11);
            this.lblKayitSayisi.Name = "lblKayitSayisi";
            this.lblKayitSayisi.Text = "KAYIT SAYISI: 0";
            // 
            // dgvLotlar
            // 
            this.dgvLotlar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLotlar.Location = new System.Drawing.Point(8, 36);
            this.dgvLotlar.Name = "dgvLotlar";
            this.dgvLotlar.ReadOnly = true;
            this.dgvLotlar.Size = new System.Drawing.Size(684, 320);
            this.dgvLotlar.TabIndex = 2;
            // 
            // frmKopyaBarkod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 364);
            this.Controls.Add(this.lblSiparisNo);
            this.Controls.Add(this.txtSiparisNo);
            this.Controls.Add(this.lblLotNo);
            this.Controls.Add(this.txtLotNo);
            this.Controls.Add(this.lblKayitSayisi);
            this.Controls.Add(this.dgvLotlar);
            this.Name = "frmKopyaBarkod";
            this.Text = "KOPYA BARKOD BASIMI";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSiparisNo;
        private System.Windows.Forms.TextBox txtSiparisNo;
        private System.Windows.Forms.Label lblLotNo;
        private System.Windows.Forms.TextBox txtLotNo;
        private System.Windows.Forms.Label lblKayitSayisi;
        private System.Windows.Forms.DataGridView dgvLotlar;
    }
}
