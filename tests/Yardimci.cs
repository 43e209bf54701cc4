using Microsoft.Data.Sqlite;
using RENTAREN;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Yardimci
{
    public static readonly string Kok = Kokbul(AppDomain.CurrentDomain.BaseDirectory);

    static string Kokbul(string dizin) => Directory.Exists(Path.Combine(dizin, "stubs")) ? dizin : Kokbul(Path.GetDirectoryName(dizin.TrimEnd('/')));

    public static T Alan<T>(object nesne, string ad) =>
        (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(nesne);

    public static void Enter(object form, string handler) =>
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });

    // A SQLite file made from the stand-in schema, with the rows given, as the program's database.
    public static void Veritabani(string satirlar)
    {
        string dosya = Path.GetTempFileName();
        using (var con = new SqliteConnection("Data Source=" + dosya))
        using (var komut = con.CreateCommand())
        {
            con.Open();
            komut.CommandText = File.ReadAllText(Path.Combine(Kok, "stubs", "schema.sql")) + satirlar;
            komut.ExecuteNonQuery();
        }
        clsGenel.MyConnect = "Data Source=" + dosya;
        clsGenel.IstasyonBilgileri.FirmaKodu = "01";
    }

    // The update server's stand-in, serving the given folder; the answer is its port.
    public static int GuncellemeSunucusu(string klasor, out Process sunucu)
    {
        var dinleyici = new TcpListener(IPAddress.Loopback, 0);
        dinleyici.Start();
        int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
        dinleyici.Stop();
        sunucu = Process.Start("python3", $"\"{Path.Combine(Kok, "stubs", "update_server.py")}\" \"{klasor}\" {port}");
        for (int i = 0; i < 50; i++, Thread.Sleep(100))
            try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { }
        return port;
    }
}
