// Stand-in for MyLibrary.MyFtp, the maker's download helper: a plain download.
using System;
using System.Net;

namespace MyLibrary
{
    public class MyFtp
    {
        public static MyFtp Instance { get; } = new MyFtp();

        public void DownloadFile(string adres, string yol, out Exception hata)
        {
            hata = null;
            try
            {
                using (var wc = new WebClient())
                    wc.DownloadFile(adres, yol);
            }
            catch (Exception ex)
            {
                hata = ex;
            }
        }
    }
}
