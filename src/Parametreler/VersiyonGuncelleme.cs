/*
 * Compares the running program's version with the version published in a remote XML file, and
 * downloads a replacement executable into an UPDATES folder next to the program. CheckUpdates only
 * reports whether the versions differ and GetDownloadFile only fetches the file, so the caller
 * decides whether to download; neither method calls the other.
 */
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
                    // Document type definitions in the downloaded file are skipped rather than
                    // processed.
                    xmlFile.DtdProcessing = DtdProcessing.Ignore;

                    string sunucuVersiyonu = string.Empty;

                    // Stops at the first node named AppVersion; ReadString returns that element's
                    // text content.
                    while (xmlFile.Read())
                    {
                        if (xmlFile.Name == "AppVersion")
                        {
                            sunucuVersiyonu = xmlFile.ReadString();

                            break;
                        }
                    }

                    string kontrolEdilecekVersiyon = string.Empty;

                    switch (controlSystem)
                    {
                        case checkStatus.AssemblyVersion:
                            kontrolEdilecekVersiyon = Instance.GetAssemblyVersion();
                            break;
                        case checkStatus.FileVersion:
                            kontrolEdilecekVersiyon = Instance.GetFileVersion();
                            break;
                        case checkStatus.ProductVersion:
                            kontrolEdilecekVersiyon = Instance.GetProductVersion();
                            break;
                    }

                    if (sunucuVersiyonu != kontrolEdilecekVersiyon)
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

            // Derives the folder by replacing the executable's file name in the entry assembly
            // path with UPDATES, so C:\App\<exe> becomes C:\App\UPDATES; if the path does not
            // contain that exact name, it stays unchanged.
            string Temp = Assembly.GetEntryAssembly().Location.Replace("TORMEVIO DEPO.exe", "UPDATES");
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

            // Saves the download inside the UPDATES folder under the executable's name, so the
            // running file itself is not overwritten.
            MyFtp.Instance.DownloadFile("http://updates.example/Updates/Mobil/NewDepo/TORMEVIO DEPO.exe", Temp + "\\TORMEVIO DEPO.exe", out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Selects which of the three version strings CheckUpdates compares with the server value.
        /// </summary>
        public enum checkStatus
        {
            AssemblyVersion,
            FileVersion,
            ProductVersion
        }
    }
}
