/*
 * Acts as the production-tracking MDI container: menu items open production child windows tiled
 * three per row, open the label-design and copy-barcode forms as separate windows, and restore all
 * children. The green search box finds or opens a production window for a typed or scanned order
 * number. Closing asks for confirmation while a child window is active.
 */
using MyLibrary;
using RENTAREN.Etiketleme;
using RENTAREN.KopyaBarkodBasimi;
using System;
using System.Windows.Forms;

namespace RENTAREN.Uretim
{
    public partial class AnaUretim : Form
    {
        public AnaUretim()
        {
            InitializeComponent();
        }
        private void tsYeniUretim_Click(object sender, EventArgs e)
        {
            int mdiSayisi = MdiChildren.Length;
            frmUretimEkrani uretim = new frmUretimEkrani();
            uretim.MdiParent = this;
            // Windows are placed by how many children already exist, not by free slots; with 4
            // open, x = 1 and y = 1, so the new one sits one window-width right and one
            // window-height down.
            int x = mdiSayisi % 3;
            int y = mdiSayisi / 3;
            uretim.Location = new System.Drawing.Point(x * uretim.Width, y * uretim.Height);
            uretim.Show();
        }

        private void tsEkraniKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AnaUretim_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no active child there is nothing to lose, so closing goes ahead without asking.
            if (ActiveMdiChild == null)
            {
                e.Cancel = false;
                return;
            }

            if (MessageBox.Show("Açık olan üretim ekranları bulunmaktadır.\nKapatmak istediğinize emin misiniz?.\n\nAktif işleminiz kaydedilmeyecektir.", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                e.Cancel = false;
                return;
            }

            e.Cancel = true;
        }

        private void tsEtiketTasarimi_Click(object sender, EventArgs e)
        {
            frmEtiketBasimi frm = new frmEtiketBasimi() {  KullanimAmaci = frmEtiketBasimi.kullanimAmaci.PaletEtiketBasimi };
            frm.Show();
        }

        private void AnaUretim_Load(object sender, EventArgs e)
        {
            // Opens one production screen at startup; the handler ignores its null arguments.
            tsYeniUretim_Click(null, null);
        }

        private void tsKopyaBarkod_Click(object sender, EventArgs e)
        {
            frmKopyaBarkod frm = new frmKopyaBarkod();
            frm.Show();
        }

        private void tsMpsArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int mps = 0;
                int paletKoliAdet = 0;
                // A 13-character entry is split into an 8-character order number and a 5-character
                // per-pallet carton count; any other length is read whole as the order number,
                // leaving the count at 0.
                if (tsMpsArama.Text.Length == 13)
                {
                    mps = tsMpsArama.Text.Substring(0, 8)._ToIntegerR();
                    paletKoliAdet = tsMpsArama.Text.Substring(8)._ToIntegerR();
                }
                else
                    mps = tsMpsArama.Text._ToIntegerR();

                bool mpsAcik = false;
                foreach (Form item in MdiChildren)
                {
                    // Children are matched by comparing their Tag to the order number as strings.
                    // Matches are restored and all others minimized, so several matching windows
                    // all stay visible.
                    if (item.Tag._ToString() == mps._ToString())
                    {
                        mpsAcik = true;
                        item.WindowState = FormWindowState.Normal;
                    }
                    else
                        item.WindowState = FormWindowState.Minimized;
                }

                if (!mpsAcik)
                {
                    int mdiSayisi = MdiChildren.Length;
                    frmUretimEkrani uretim = new frmUretimEkrani();
                    uretim.MdiParent = this;
                    int x = mdiSayisi % 3;
                    int y = mdiSayisi / 3;
                    uretim.Location = new System.Drawing.Point(x * uretim.Width, y * uretim.Height);
                    uretim.Show();
                    // Unlike the menu path, this window gets its order and carton fields filled
                    // and SiparisGetir called.
                    uretim.txtSiparisNo.Text = mps._ToString();
                    uretim.txtKoliIciAdet.Text = paletKoliAdet._ToString();
                    uretim.SiparisGetir();
                }

                // Clearing the box readies it for the next scan.
                tsMpsArama.Text = "";
            }
        }

        private void tsHepsiniAc_Click(object sender, EventArgs e)
        {
            // Undoes the minimizing done by the search.
            foreach (Form item in MdiChildren)
                item.WindowState = FormWindowState.Normal;
        }
    }
}
