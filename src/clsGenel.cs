using System.Configuration;

namespace RENTAREN
{
    public static class clsGenel
    {
        public static string MyConnect = ConfigurationManager.AppSettings["MyConnect"];

        public static class IstasyonBilgileri
        {
            public static string FirmaKodu = ConfigurationManager.AppSettings["FirmaKodu"];
        }
    }
}
