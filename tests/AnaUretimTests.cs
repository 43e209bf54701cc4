using RENTAREN.Etiketleme;
using RENTAREN.KopyaBarkodBasimi;
using RENTAREN.Uretim;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Yardimci;

public class AnaUretimTests
{
    const string Satirlar = @"
INSERT INTO lanrero_01_FSATIR (ID, TURU, AMBAR_ID, SAP_AUFNR, SAP_KDAUF, SAP_LGORT) VALUES
  (1, 1, 1, '000000004711', 'K1', 'D1'), (2, 5, 1, '000000004711', 'K1', 'D1'), (3, 24, 1, '000000009999', 'K9', 'D9');
INSERT INTO LANRERO_01_SERILOT (ID, SATIR_ID, LOT_NO, MIKTAR) VALUES (1, 1, 'L1', 10), (2, 1, 'HATA1', 5), (3, 2, 'L2', 7), (4, 3, 'L24', 3);
INSERT INTO LotListesi01 VALUES ('L1', 1, 'K1', 4), ('L1', 1, 'K1', 5), ('L1', 2, 'K1', 100), ('L1', 1, 'K2', 50);";

    static AnaUretim Baslat()
    {
        var ana = new AnaUretim();
        ana.Show();
        return ana;
    }

    static void Tikla(AnaUretim ana, string menu) => Alan<ToolStripMenuItem>(ana, menu).PerformClick();

    [Fact]
    public void Start_OpensOneEmptyScreen_AndNewScreensTileThreeARow()
    {
        using (var ana = Baslat())
        {
            var ekran = (frmUretimEkrani)ana.MdiChildren.Single();
            Assert.Equal("ÜRETİM TAKİBİ", ana.Text);
            Assert.Equal("", ekran.txtSiparisNo.Text);
            Assert.Null(ekran.Tag);

            for (int i = 0; i < 4; i++)
                Tikla(ana, "tsYeniUretim");
            var ekranlar = ana.MdiChildren;
            Assert.Equal(5, ekranlar.Length);
            Assert.Equal(new Point(2 * ekran.Width, 0), ekranlar[2].Location);
            Assert.Equal(new Point(0, ekran.Height), ekranlar[3].Location);
            Assert.Equal(new Point(ekran.Width, ekran.Height), ekranlar[4].Location);
        }
    }

    [Fact]
    public void HepsiniAc_RestoresScreens_AndEkraniKapatClosesWithoutAskingWhenNoneIsOpen()
    {
        var ana = Baslat();
        Tikla(ana, "tsYeniUretim");
        foreach (var ekran in ana.MdiChildren)
            ekran.WindowState = FormWindowState.Minimized;
        Tikla(ana, "tsHepsiniAc");
        Assert.All(ana.MdiChildren, e => Assert.Equal(FormWindowState.Normal, e.WindowState));

        foreach (var ekran in ana.MdiChildren)
            ekran.Close();
        Tikla(ana, "tsEkraniKapat");
        Assert.True(ana.IsDisposed);
    }

    [Fact]
    public void MpsBox_OpensTheOrder_ThenFindsItsScreenAgain()
    {
        Veritabani(Satirlar);
        using (var ana = Baslat())
        {
            var kutu = Alan<ToolStripTextBox>(ana, "tsMpsArama");
            kutu.Text = "0000471100012";
            Enter(ana, "tsMpsArama_KeyDown");
            var ekran = (frmUretimEkrani)ana.MdiChildren.Last();
            Assert.Equal(2, ana.MdiChildren.Length);
            Assert.Equal("4711", ekran.txtSiparisNo.Text);
            Assert.Equal("12", ekran.txtKoliIciAdet.Text);
            Assert.Equal(4711, ekran.Tag);
            Assert.Single((IList)Alan<DataGridView>(ekran, "dgvSiparis").DataSource);
            Assert.Equal("", kutu.Text);

            kutu.Text = "4711";
            Enter(ana, "tsMpsArama_KeyDown");
            Assert.Equal(2, ana.MdiChildren.Length);
            Assert.Equal(FormWindowState.Normal, ekran.WindowState);
            Assert.Equal(FormWindowState.Minimized, ana.MdiChildren.First().WindowState);

            kutu.Text = "9999";
            Enter(ana, "tsMpsArama_KeyDown");
            ekran = (frmUretimEkrani)ana.MdiChildren.Last();
            Assert.Equal(3, ana.MdiChildren.Length);
            Assert.Equal("9999", ekran.txtSiparisNo.Text);
            Assert.Equal("0", ekran.txtKoliIciAdet.Text);
        }
    }

    [Fact]
    public void KopyaBarkod_ListsTheLotsOfAnOrderOrALot()
    {
        Veritabani(Satirlar);
        using (var ana = Baslat())
        {
            Tikla(ana, "tsKopyaBarkod");
            using (var frm = Application.OpenForms.OfType<frmKopyaBarkod>().Single())
            {
                clsKopyaBarkodBasimi.LotBilgisi[] Ara(string kutu, string deger)
                {
                    Alan<TextBox>(frm, kutu).Text = deger;
                    Enter(frm, kutu + "_KeyDown");
                    return ((System.Collections.Generic.List<clsKopyaBarkodBasimi.LotBilgisi>)Alan<DataGridView>(frm, "dgvLotlar").DataSource).ToArray();
                }

                var lot = Ara("txtSiparisNo", "4711").Single();
                Assert.Equal(("L1", 9m, "4711", "D1"), (lot.CHARG, lot.ERFMG, lot.AUFNR, lot.Ambar));
                Assert.Equal("KAYIT SAYISI: 1", Alan<Label>(frm, "lblKayitSayisi").Text);

                Assert.Equal("9999", Ara("txtLotNo", "L24").Single().AUFNR);
                Assert.Empty(Ara("txtSiparisNo", "5555"));
                Assert.Equal("KAYIT SAYISI: 0", Alan<Label>(frm, "lblKayitSayisi").Text);
            }
        }
    }

    [Fact]
    public void EtiketTasarimi_OpensThePalletLabelScreen()
    {
        using (var ana = Baslat())
        {
            Tikla(ana, "tsEtiketTasarimi");
            using (var frm = Application.OpenForms.OfType<frmEtiketBasimi>().Single())
            {
                Assert.Equal(frmEtiketBasimi.kullanimAmaci.PaletEtiketBasimi, frm.KullanimAmaci);
                Assert.Equal("PALET ETİKET BASIMI", frm.Text);
            }
        }
    }
}
