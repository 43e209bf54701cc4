using MyLibrary;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace RENTAREN.Parametreler
{
    public sealed class VersiyonGuncelleme
    {
        private static readonly Lazy<VersiyonGuncelleme> lazy = new Lazy<VersiyonGuncelleme>(() => new VersiyonGuncelleme());

        public static VersiyonGuncelleme Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        private VersiyonGuncelleme()
        {

        }

        public string GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private string GetFileVersion()
        {

            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        private string GetProductVersion()
        {

            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
        }

        public int CheckUpdates(checkStatus controlSystem)
        {
            int retval = 0;

            try
            {
                using (var xmlFile = new XmlTextReader("http://updates.example/Updates/Mobil/NewDepo/version.xml"))
                {
                    xmlFile.DtdProcessing = DtdProcessing.Ignore;

                    string evetVersion = string.Empty;

                    while (xmlFile.Read())
                    {
                        if (xmlFile.Name == "AppVersion")
                        {
                            evetVersion = xmlFile.ReadString();

                            break;
                        }
                    }

                    string kontrolEdilecekYil = string.Empty;

                    switch (controlSystem)
                    {
                        case checkStatus.AssemblyVersion:
                            kontrolEdilecekYil = Instance.GetAssemblyVersion().ToString();
                            break;
                        case checkStatus.FileVersion:
                            kontrolEdilecekYil = Instance.GetFileVersion().ToString();
                            break;
                        case checkStatus.ProductVersion:
                            kontrolEdilecekYil = Instance.GetProductVersion().ToString();
                            break;
                    }

                    if (evetVersion != kontrolEdilecekYil)
                    {
                        retval = 1;
                    }
                }

            }
            catch (Exception)
            {
                retval = -1;
            }

            return retval;
        }

        public void GetDownloadFile()
        {

            string Temp = Assembly.GetEntryAssembly().Location.ToString().Replace("TORMEVIO DEPO.exe", "UPDATES");
            DirectoryInfo di = new DirectoryInfo(Temp);

            if (!di.Exists)
            {
                try
                {
                    di.Create();
                }
                catch (Exception ex)
                {

                    throw ex;
                }
            }

            MyFtp.Instance.DownloadFile("http://updates.example/Updates/Mobil/NewDepo/TORMEVIO DEPO.exe", Temp + "\\TORMEVIO DEPO.exe", out MyConnect.Instance.exp);
        }

        public enum checkStatus
        {
            AssemblyVersion,
            FileVersion,
            ProductVersion
        }
    }
}
