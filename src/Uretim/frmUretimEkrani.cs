using MyLibrary;
using RENTAREN.KopyaBarkodBasimi;
using System.Windows.Forms;

namespace RENTAREN.Uretim
{
    public partial class frmUretimEkrani : Form
    {
        public frmUretimEkrani()
        {
            InitializeComponent();
        }

        public void SiparisGetir()
        {
            clsKopyaBarkodBasimi.Instance.Siparis_SipNo(txtSiparisNo.Text, out _, out var liste, out _, out _);
            dgvSiparis.DataSource = liste;
            // The MPS box finds an open screen by this order number.
            Tag = txtSiparisNo.Text._ToIntegerR();
        }

        private void txtSiparisNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SiparisGetir();
        }
    }
}
