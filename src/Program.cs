using RENTAREN.Parametreler;
using RENTAREN.Uretim;
using System;
using System.Windows.Forms;

namespace RENTAREN
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (VersiyonGuncelleme.Instance.CheckUpdates(VersiyonGuncelleme.checkStatus.AssemblyVersion) == 1)
                VersiyonGuncelleme.Instance.GetDownloadFile();

            Application.Run(new AnaUretim());
        }
    }
}
