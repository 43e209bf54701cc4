/*
 * Looks up the stored production rows for copy-barcode printing, either by order number or by lot
 * number, and maps each row from the firm's line table joined with its serial-lot table into three
 * objects. Each row gives a lot record, a sent-production record and a production-order record,
 * and all three share one newly generated Gui, so callers can match entries across the three
 * output lists by that key. After the rows are mapped, both query methods call LotlariAyarla,
 * which replaces each lot's quantity with a sum read from the firm's lot list table. Table names
 * are built from the station's firm code, so the same queries run against each firm's own tables.
 */
using MyLibrary;
using RENTAREN;
using LANRERO_SAP_Entegrator.UretimIslemi.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace RENTAREN.KopyaBarkodBasimi
{
    public class clsKopyaBarkodBasimi
    {
        /// <summary>
        /// Lot record that adds the warehouse id used by the quantity lookup, the warehouse text
        /// (filled from the SAP_LGORT column) and the Gui that links it to its two sibling records.
        /// </summary>
        public class LotBilgisi : clsSapLotBilgisi
        {
            public int AmbarID { get; set; }
            public string Ambar { get; set; }
            public string Gui { get; set; }
        }

        public class UretimEmri : PRODUCTIONORDER
        {
            public string Gui { get; set; }
        }

        public class GonderilenUretim : clsGonderilenUretim
        {
            public string Gui { get; set; }
        }

        /// <summary>
        /// Lazy creates one shared instance on the first Instance access; the constructor is
        /// public, so separate instances can also be made, and they hold no state of their own.
        /// </summary>
        private static Lazy<clsKopyaBarkodBasimi> lazy = new Lazy<clsKopyaBarkodBasimi>(() => new clsKopyaBarkodBasimi());
        public static clsKopyaBarkodBasimi Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public clsKopyaBarkodBasimi()
        {

        }

        /// <summary>
        /// All outputs start empty and the count starts at zero, so a query with no rows returns
        /// empty lists and KayitSayisi 0 rather than nulls.
        /// </summary>
        public void Siparis_SipNo(string SipNo, out int KayitSayisi, out List<GonderilenUretim> liste, out List<LotBilgisi> sapLotBilgisi, out List<UretimEmri> productionOrder)
        {
            KayitSayisi = 0;
            sapLotBilgisi = new List<LotBilgisi>();
            productionOrder = new List<UretimEmri>();
            liste = new List<GonderilenUretim>();

            // The order filter matches by suffix: '%' + @SIP_NO matches any SAP_AUFNR ending in
            // the given text, so "123" matches both "000000000123" and "4123". Only TURU 1 and 2
            // rows are read, and any lot whose number starts with HATA is excluded.
            string Sql = string.Format("select ST.ID, SAP_DAUAT, SAP_DWERK, SAP_MATNR, SAP_PSMNG, SAP_WEMNG, ST.SAP_AMEIN, SAP_DGLTP, SAP_KDAUF, SAP_KDPOS, SAP_KUNNR, SAP_BUDAT, SAP_LGORT, SAP_KoliAdet, SAP_KoliIciAdet, SAP_YarimKoliAdet, SAP_Yukseklik, SAP_PaletEni, SAP_PaletBoyu, SAP_PaletAgirlik, ST.LOT_NO, SAP_MBLNR, SAP_MJAHR, ST.MIKTAR, SAP_DAUTY, SAP_AUFNR, SAP_MAKTX, SAP_MTART, SAP_NAME1, SAP_ORT01, SAP_REVLV, SAP_KDMAT, SAP_BSTKD, SAP_PLTTP, SAP_ZKUNNR, SAP_ZNAME1, SAP_SSCCNO, FS.AMBAR_ID from lanrero_{0}_FSATIR AS FS LEFT OUTER JOIN LANRERO_{0}_SERILOT AS ST ON FS.ID=ST.SATIR_ID WHERE SAP_AUFNR LIKE '%' + @SIP_NO AND FS.TURU IN (1, 2) AND ST.LOT_NO NOT LIKE 'HATA%'", clsGenel.IstasyonBilgileri.FirmaKodu);
            // A null SipNo is sent as an empty string, which with the leading wildcard matches
            // every row that passes the other filters.
            DataTable dtX = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, Sql, CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = SipNo ?? string.Empty, ParametreAdi = "@SIP_NO" });

            foreach (DataRow dr in dtX.Rows)
            {
                KayitSayisi += 1;

                // One Gui per row, shared by the three objects built from that row.
                string GUI = Guid.NewGuid().ToString();

                // Column indexes follow the select list order. ERFMG starts as the row's MIKTAR
                // and is overwritten later by LotlariAyarla. MESSAGE takes the SAP_KDAUF column
                // (index 8), which LotlariAyarla then uses as the document number filter. AUFNR
                // loses its leading zeros, so "000000123456" becomes "123456".
                sapLotBilgisi.Add(new LotBilgisi() { LOGID = dr[0]._ToIntegerR(), AMEIN = dr[6]._ToString(), CHARG = dr[20]._ToString(), MBLNR = dr[21]._ToString(), MJAHR = dr[22]._ToIntegerR(), ERFMG = dr[23]._ToIntegerR(), AUFNR = dr[25]._ToString().TrimStart('0'), AmbarID = dr[37]._ToIntegerR(), Ambar = dr[12]._ToString(), MESSAGE = dr[8]._ToString(), Gui = GUI });
                liste.Add(new GonderilenUretim() { LOGID = dr[0]._ToIntegerR(), AUART = dr[1]._ToString(), WERKS = dr[2]._ToString(), MATNR = dr[3]._ToString(), PSMNG = dr[4]._ToDoubleR(), WEMNG = dr[5]._ToDoubleR(), AMEIN = dr[6]._ToString(), DGLTP = dr[7]._ToString(), KDAUF = dr[8]._ToString(), KDPOS = dr[9]._ToIntegerR(), KUNNR = dr[10]._ToString(), BUDAT = dr[11]._ToString(), LGORT = dr[12]._ToString(), ZZNBOXES = dr[13]._ToIntegerR(), ZZINQTY = dr[14]._ToIntegerR(), ZZHALVES = dr[15]._ToIntegerR(), HOEHE = dr[16]._ToIntegerR(), BREIT = dr[17]._ToIntegerR(), LAENG = dr[18]._ToIntegerR(), BRGEW = dr[19]._ToIntegerR(), AUFNR = dr[25]._ToString().TrimStart('0'), Gui = GUI });
                productionOrder.Add(new UretimEmri() { DAUAT = dr[1]._ToString(), DWERK = dr[2]._ToString(), MATNR = dr[3]._ToString(), PSMNG = dr[4]._ToDoubleR(), WEMNG = dr[5]._ToDoubleR(), AMEIN = dr[6]._ToString(), DGLTP = dr[7]._ToString(), KDAUF = dr[8]._ToString(), KDPOS = dr[9]._ToIntegerR(), KUNNR = dr[10]._ToString(), DAUTY = dr[24]._ToString(), AUFNR = dr[25]._ToString().TrimStart('0'), MAKTX = dr[26]._ToString(), MTART = dr[27]._ToString(), NAME1 = dr[28]._ToString(), ORT01 = dr[29]._ToString(), REVLV = dr[30]._ToString(), KDMAT = dr[31]._ToString(), BSTKD = dr[32]._ToString(), PLTTP = dr[33]._ToString(), ZKUNNR = dr[34]._ToString(), ZNAME1 = dr[35]._ToString(), SSCCNO = dr[36]._ToString(), Gui = GUI });
            }

            // Runs after every row is read, because it updates the lot objects already placed in
            // the output list.
            LotlariAyarla(sapLotBilgisi);
        }

        /// <summary>
        /// Runs one scalar query per lot. Each query sums ANA MİKTAR over lot-list rows with the
        /// same lot number, warehouse id and document number, then stores the sum in ERFMG. The
        /// warehouse id is an integer and is formatted into the SQL text; the lot number and the
        /// document number are passed as parameters, with null sent as an empty string.
        /// </summary>
        private void LotlariAyarla(List<LotBilgisi> sapLotBilgisi)
        {
            foreach (var item in sapLotBilgisi)
            {
                string SqlLot = string.Format("SELECT SUM([ANA MİKTAR]) FROM DBO.LotListesi{0} WHERE LOT_NO = @LOT_NO and AMBAR_ID = {1} AND SAP_DocumentNo = @SAP_DOCUMENT_NO", clsGenel.IstasyonBilgileri.FirmaKodu, item.AmbarID);
                item.ERFMG = MyConnect.Instance.ExecuteScalar_Decimal(clsGenel.MyConnect, SqlLot, CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = item.CHARG ?? string.Empty, ParametreAdi = "@LOT_NO" },
                    new MyConnect.KomutArgumanlari { Parametre = item.MESSAGE ?? string.Empty, ParametreAdi = "@SAP_DOCUMENT_NO" });
            }
        }

        /// <summary>
        /// Builds the same three lists as Siparis_SipNo and maps rows the same way, but selects one
        /// lot number by exact match and also accepts TURU 24 rows.
        /// </summary>
        public void Siparis_LotNo(string LotNo, out int KayitSayisi, out List<GonderilenUretim> liste, out List<LotBilgisi> sapLotBilgisi, out List<UretimEmri> productionOrder)
        {
            KayitSayisi = 0;
            liste = new List<GonderilenUretim>();
            sapLotBilgisi = new List<LotBilgisi>();
            productionOrder = new List<UretimEmri>();

            string Sql = string.Format("select ST.ID, SAP_DAUAT, SAP_DWERK, SAP_MATNR, SAP_PSMNG, SAP_WEMNG, ST.SAP_AMEIN, SAP_DGLTP, SAP_KDAUF, SAP_KDPOS, SAP_KUNNR, SAP_BUDAT, SAP_LGORT, SAP_KoliAdet, SAP_KoliIciAdet, SAP_YarimKoliAdet, SAP_Yukseklik, SAP_PaletEni, SAP_PaletBoyu, SAP_PaletAgirlik, ST.LOT_NO, SAP_MBLNR, SAP_MJAHR, ST.MIKTAR, SAP_DAUTY, SAP_AUFNR, SAP_MAKTX, SAP_MTART, SAP_NAME1, SAP_ORT01, SAP_REVLV, SAP_KDMAT, SAP_BSTKD, SAP_PLTTP, SAP_ZKUNNR, SAP_ZNAME1, SAP_SSCCNO, FS.AMBAR_ID from lanrero_{0}_FSATIR AS FS LEFT OUTER JOIN LANRERO_{0}_SERILOT AS ST ON FS.ID=ST.SATIR_ID WHERE ST.LOT_NO = @LOT_NO AND FS.TURU IN (1, 2, 24) AND ST.LOT_NO NOT LIKE 'HATA%'", clsGenel.IstasyonBilgileri.FirmaKodu);
            // LotNo is passed as given, without the null-to-empty substitution used for the order
            // number.
            DataTable dtX = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, Sql, CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = LotNo, ParametreAdi = "@LOT_NO" });

            foreach (DataRow dr in dtX.Rows)
            {
                KayitSayisi += 1;
                string GUI = Guid.NewGuid().ToString();

                sapLotBilgisi.Add(new LotBilgisi() { LOGID = dr[0]._ToIntegerR(), AMEIN = dr[6]._ToString(), CHARG = dr[20]._ToString(), MBLNR = dr[21]._ToString(), MJAHR = dr[22]._ToIntegerR(), ERFMG = dr[23]._ToIntegerR(), AUFNR = dr[25]._ToString().TrimStart('0'), AmbarID = dr[37]._ToIntegerR(), Ambar = dr[12]._ToString(), MESSAGE = dr[8]._ToString(), Gui = GUI });
                liste.Add(new GonderilenUretim() { LOGID = dr[0]._ToIntegerR(), AUART = dr[1]._ToString(), WERKS = dr[2]._ToString(), MATNR = dr[3]._ToString(), PSMNG = dr[4]._ToDoubleR(), WEMNG = dr[5]._ToDoubleR(), AMEIN = dr[6]._ToString(), DGLTP = dr[7]._ToString(), KDAUF = dr[8]._ToString(), KDPOS = dr[9]._ToIntegerR(), KUNNR = dr[10]._ToString(), BUDAT = dr[11]._ToString(), LGORT = dr[12]._ToString(), ZZNBOXES = dr[13]._ToIntegerR(), ZZINQTY = dr[14]._ToIntegerR(), ZZHALVES = dr[15]._ToIntegerR(), HOEHE = dr[16]._ToIntegerR(), BREIT = dr[17]._ToIntegerR(), LAENG = dr[18]._ToIntegerR(), BRGEW = dr[19]._ToIntegerR(), AUFNR = dr[25]._ToString().TrimStart('0'), Gui = GUI });
                productionOrder.Add(new UretimEmri() { DAUAT = dr[1]._ToString(), DWERK = dr[2]._ToString(), MATNR = dr[3]._ToString(), PSMNG = dr[4]._ToDoubleR(), WEMNG = dr[5]._ToDoubleR(), AMEIN = dr[6]._ToString(), DGLTP = dr[7]._ToString(), KDAUF = dr[8]._ToString(), KDPOS = dr[9]._ToIntegerR(), KUNNR = dr[10]._ToString(), DAUTY = dr[24]._ToString(), AUFNR = dr[25]._ToString().TrimStart('0'), MAKTX = dr[26]._ToString(), MTART = dr[27]._ToString(), NAME1 = dr[28]._ToString(), ORT01 = dr[29]._ToString(), REVLV = dr[30]._ToString(), KDMAT = dr[31]._ToString(), BSTKD = dr[32]._ToString(), PLTTP = dr[33]._ToString(), ZKUNNR = dr[34]._ToString(), ZNAME1 = dr[35]._ToString(), SSCCNO = dr[36]._ToString(), Gui = GUI });
            }

            LotlariAyarla(sapLotBilgisi);
        }
    }
}
