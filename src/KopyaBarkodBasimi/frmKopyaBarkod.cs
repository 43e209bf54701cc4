using System.Collections.Generic;
using System.Windows.Forms;

namespace RENTAREN.KopyaBarkodBasimi
{
    public partial class frmKopyaBarkod : Form
    {
        public frmKopyaBarkod()
        {
            InitializeComponent();
        }

        private void txtSiparisNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            clsKopyaBarkodBasimi.Instance.Siparis_SipNo(txtSiparisNo.Text, out int kayitSayisi, out _, out var sapLotBilgisi, out _);
            LotlariGoster(kayitSayisi, sapLotBilgisi);
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            clsKopyaBarkodBasimi.Instance.Siparis_LotNo(txtLotNo.Text, out int kayitSayisi, out _, out var sapLotBilgisi, out _);
            LotlariGoster(kayitSayisi, sapLotBilgisi);
        }

        private void LotlariGoster(int kayitSayisi, List<clsKopyaBarkodBasimi.LotBilgisi> sapLotBilgisi)
        {
            dgvLotlar.DataSource = sapLotBilgisi;
            lblKayitSayisi.Text = "KAYIT SAYISI: " + kayitSayisi;
        }
    }
}
