// Stand-in for MyLibrary.MyConnect, the maker's SQL Server helper. SQL Server can't be had here, so the
// commands run on SQLite; of the given T-SQL only a quoted string joined with '+' (string concatenation)
// and the DBO. schema prefix are turned into SQLite's spelling.
using Microsoft.Data.Sqlite;
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace MyLibrary
{
    public class MyConnect
    {
        public static MyConnect Instance { get; } = new MyConnect();

        public Exception exp;

        public class KomutArgumanlari
        {
            public string ParametreAdi { get; set; }
            public object Parametre { get; set; }
        }

        public DataTable ExecuteReader(string baglanti, string sql, CommandType komutTipi, int zamanAsimi, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            DataTable dt = new DataTable();
            hata = Calistir(baglanti, sql, zamanAsimi, argumanlar, komut =>
            {
                using (var dr = komut.ExecuteReader())
                    dt.Load(dr);
            });
            return dt;
        }

        public decimal ExecuteScalar_Decimal(string baglanti, string sql, CommandType komutTipi, int zamanAsimi, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            decimal sonuc = 0;
            hata = Calistir(baglanti, sql, zamanAsimi, argumanlar, komut =>
            {
                object deger = komut.ExecuteScalar();
                sonuc = deger == null || deger is DBNull ? 0 : Convert.ToDecimal(deger);
            });
            return sonuc;
        }

        private static Exception Calistir(string baglanti, string sql, int zamanAsimi, KomutArgumanlari[] argumanlar, Action<SqliteCommand> calistir)
        {
            try
            {
                using (var con = new SqliteConnection(baglanti))
                using (var komut = con.CreateCommand())
                {
                    con.Open();
                    sql = Regex.Replace(sql, @"('(?:[^']|'')*')\s*\+|\+\s*(?=')", "$1 || ");
                    komut.CommandText = Regex.Replace(sql, @"\bDBO\.", "", RegexOptions.IgnoreCase);
                    komut.CommandTimeout = zamanAsimi;
                    foreach (var arguman in argumanlar)
                        komut.Parameters.AddWithValue(arguman.ParametreAdi, arguman.Parametre ?? DBNull.Value);
                    calistir(komut);
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }
    }
}
