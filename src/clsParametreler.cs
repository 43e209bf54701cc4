using MyLibrary;
using System.Configuration;

namespace RENTAREN
{
    public static class clsParametreler
    {
        public static class MyParametre
        {
            public static int AmbarID = ConfigurationManager.AppSettings["AmbarID"]._ToIntegerR();
        }
    }
}
