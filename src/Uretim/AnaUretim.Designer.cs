namespace RENTAREN.Uretim
{
    partial class AnaUretim
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaUretim));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsMpsArama = new System.Windows.Forms.ToolStripTextBox();
            this.tsYeniUretim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEtiketTasarimi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsKopyaBarkod = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHepsiniAc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEkraniKapat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMpsArama,
            this.tsYeniUretim,
            this.tsEtiketTasarimi,
            this.tsKopyaBarkod,
            this.tsHepsiniAc,
            this.tsEkraniKapat});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(842, 27);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // tsMpsArama
            // 
            this.tsMpsArama.BackColor = System.Drawing.Color.Lime;
            this.tsMpsArama.Name = "tsMpsArama";
            this.tsMpsArama.Size = new System.Drawing.Size(100, 23);
            this.tsMpsArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsMpsArama_KeyDown);
            // 
            // tsYeniUretim
            // 
            this.tsYeniUretim.Image = global::RENTAREN.Properties.Resources.icn16_Ekle;
            this.tsYeniUretim.Name = "tsYeniUretim";
            this.tsYeniUretim.Size = new System.Drawing.Size(104, 23);
            this.tsYeniUretim.Text = "YENİ ÜRETİM";
            this.tsYeniUretim.Click += new System.EventHandler(this.tsYeniUretim_Click);
            // 
            // tsEtiketTasarimi
            // 
            this.tsEtiketTasarimi.Image = global::RENTAREN.Properties.Resources.icn24_EtiketTasarim;
            this.tsEtiketTasarimi.Name = "tsEtiketTasarimi";
            this.tsEtiketTasarimi.Size = new System.Drawing.Size(123, 23);
            this.tsEtiketTasarimi.Text = "ETİKET TASARIMI";
            this.tsEtiketTasarimi.Click += new System.EventHandler(this.tsEtiketTasarimi_Click);
            // 
            // tsKopyaBarkod
            // 
            this.tsKopyaBarkod.Image = global::RENTAREN.Properties.Resources.icn24_KopyaBarkod;
            this.tsKopyaBarkod.Name = "tsKopyaBarkod";
            this.tsKopyaBarkod.Size = new System.Drawing.Size(160, 23);
            this.tsKopyaBarkod.Text = "KOPYA BARKOD BASIMI";
            this.tsKopyaBarkod.Click += new System.EventHandler(this.tsKopyaBarkod_Click);
            // 
            // tsHepsiniAc
            // 
            this.tsHepsiniAc.Image = global::RENTAREN.Properties.Resources.icn24_searchk;
            this.tsHepsiniAc.Name = "tsHepsiniAc";
            this.tsHepsiniAc.Size = new System.Drawing.Size(97, 23);
            this.tsHepsiniAc.Text = "HEPSİNİ AÇ";
            this.tsHepsiniAc.Click += new System.EventHandler(this.tsHepsiniAc_Click);
            // 
            // tsEkraniKapat
            // 
            this.tsEkraniKapat.Image = global::RENTAREN.Properties.Resources.icn24_EkranKapat;
            this.tsEkraniKapat.Name = "tsEkraniKapat";
            this.tsEkraniKapat.Size = new System.Drawing.Size(112, 23);
            this.tsEkraniKapat.Text = "EKRANI KAPAT";
            this.tsEkraniKapat.Click += new System.EventHandler(this.tsEkraniKapat_Click);
            // 
            // AnaUretim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 453);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "AnaUretim";
            this.Text = "ÜRETİM TAKİBİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaUretim_FormClosing);
            this.Load += new System.EventHandler(this.AnaUretim_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsYeniUretim;
        private System.Windows.Forms.ToolStripMenuItem tsEkraniKapat;
        private System.Windows.Forms.ToolStripMenuItem tsEtiketTasarimi;
        private System.Windows.Forms.ToolStripMenuItem tsKopyaBarkod;
        private System.Windows.Forms.ToolStripTextBox tsMpsArama;
        private System.Windows.Forms.ToolStripMenuItem tsHepsiniAc;
    }
}
