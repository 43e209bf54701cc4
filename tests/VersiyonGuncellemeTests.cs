using RENTAREN.Parametreler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;
using static Yardimci;

public class VersiyonGuncellemeTests
{
    static string Klasor(string versiyon)
    {
        string klasor = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        Sun(klasor, versiyon);
        File.WriteAllText(Path.Combine(klasor, "TORMEVIO DEPO.exe"), "yeni surum");
        return klasor;
    }

    static void Sun(string klasor, string versiyon) =>
        File.WriteAllText(Path.Combine(klasor, "version.xml"), $"<?xml version=\"1.0\"?><Guncelleme><AppVersion>{versiyon}</AppVersion></Guncelleme>");

    [Fact]
    public void CheckUpdates_ComparesEachVersionWithTheServers()
    {
        var vg = VersiyonGuncelleme.Instance;
        var exe = FileVersionInfo.GetVersionInfo(typeof(VersiyonGuncelleme).Assembly.Location);
        string klasor = Klasor("9.9.9.9");
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", GuncellemeSunucusu(klasor, out var sunucu));
        Assert.Equal(1, vg.CheckUpdates(VersiyonGuncelleme.checkStatus.AssemblyVersion));

        Sun(klasor, vg.GetAssemblyVersion());
        Assert.Equal(0, vg.CheckUpdates(VersiyonGuncelleme.checkStatus.AssemblyVersion));
        Sun(klasor, exe.FileVersion);
        Assert.Equal(0, vg.CheckUpdates(VersiyonGuncelleme.checkStatus.FileVersion));
        Sun(klasor, exe.ProductVersion);
        Assert.Equal(0, vg.CheckUpdates(VersiyonGuncelleme.checkStatus.ProductVersion));

        sunucu.Kill();
        sunucu.WaitForExit();
        Assert.Equal(-1, vg.CheckUpdates(VersiyonGuncelleme.checkStatus.ProductVersion));
    }

    [Fact]
    public void Start_DownloadsTheNewVersionIntoUpdates()
    {
        // The program as built beside the tests (xunit runs a shadow copy of it, away from its libraries).
        string updates = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "UPDATES");
        if (Directory.Exists(updates))
            Directory.Delete(updates, true);
        int port = GuncellemeSunucusu(Klasor("9.9.9.9"), out var sunucu);
        var bilgi = new ProcessStartInfo("mono", $"\"{updates.Replace("UPDATES", "TORMEVIO DEPO.exe")}\"") { UseShellExecute = false };
        bilgi.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + port;
        bilgi.EnvironmentVariables["MONO_IOMAP"] = "all";
        var program = Process.Start(bilgi);
        string indirilen = Path.Combine(updates, "TORMEVIO DEPO.exe");
        for (int i = 0; i < 300 && !File.Exists(indirilen); i++)
            Thread.Sleep(100);
        program.Kill();
        sunucu.Kill();
        Assert.Equal("yeni surum", File.ReadAllText(indirilen));
    }
}
