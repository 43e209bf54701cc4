// Stand-in for LANRERO_SAP_Entegrator.UretimIslemi.Model, the maker's SAP integration model:
// only the properties that clsKopyaBarkodBasimi sets.
namespace LANRERO_SAP_Entegrator.UretimIslemi.Model
{
    public class clsSapLotBilgisi
    {
        public int LOGID { get; set; }
        public string AUFNR { get; set; }
        public string CHARG { get; set; }
        public decimal ERFMG { get; set; }
        public string AMEIN { get; set; }
        public string MBLNR { get; set; }
        public int MJAHR { get; set; }
        public string MESSAGE { get; set; }
    }

    public class PRODUCTIONORDER
    {
        public string AUFNR { get; set; }
        public string DAUAT { get; set; }
        public string DAUTY { get; set; }
        public string DWERK { get; set; }
        public string MATNR { get; set; }
        public string MAKTX { get; set; }
        public string MTART { get; set; }
        public double PSMNG { get; set; }
        public double WEMNG { get; set; }
        public string AMEIN { get; set; }
        public string DGLTP { get; set; }
        public string KDAUF { get; set; }
        public int KDPOS { get; set; }
        public string KUNNR { get; set; }
        public string NAME1 { get; set; }
        public string ORT01 { get; set; }
        public string REVLV { get; set; }
        public string KDMAT { get; set; }
        public string BSTKD { get; set; }
        public string PLTTP { get; set; }
        public string ZKUNNR { get; set; }
        public string ZNAME1 { get; set; }
        public string SSCCNO { get; set; }
    }

    public class clsGonderilenUretim
    {
        public int LOGID { get; set; }
        public string AUFNR { get; set; }
        public string AUART { get; set; }
        public string WERKS { get; set; }
        public string MATNR { get; set; }
        public double PSMNG { get; set; }
        public double WEMNG { get; set; }
        public string AMEIN { get; set; }
        public string DGLTP { get; set; }
        public string KDAUF { get; set; }
        public int KDPOS { get; set; }
        public string KUNNR { get; set; }
        public string BUDAT { get; set; }
        public string LGORT { get; set; }
        public int ZZNBOXES { get; set; }
        public int ZZINQTY { get; set; }
        public int ZZHALVES { get; set; }
        public int HOEHE { get; set; }
        public int BREIT { get; set; }
        public int LAENG { get; set; }
        public int BRGEW { get; set; }
    }
}
