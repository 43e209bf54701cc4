// Stand-in for MyLibrary's conversion extensions: "" or 0 for null, DBNull or text that is not a number.
namespace MyLibrary
{
    public static class Uzantilar
    {
        public static string _ToString(this object deger)
        {
            return deger?.ToString() ?? string.Empty;
        }

        public static double _ToDoubleR(this object deger)
        {
            return double.TryParse(deger._ToString(), out double sonuc) ? sonuc : 0;
        }

        public static int _ToIntegerR(this object deger)
        {
            return (int)System.Math.Round(deger._ToDoubleR());
        }
    }
}
