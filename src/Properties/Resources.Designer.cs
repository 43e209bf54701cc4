namespace RENTAREN.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("RENTAREN.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap icn16_Ekle => (System.Drawing.Bitmap)ResourceManager.GetObject("icn16_Ekle");
        internal static System.Drawing.Bitmap icn24_EtiketTasarim => (System.Drawing.Bitmap)ResourceManager.GetObject("icn24_EtiketTasarim");
        internal static System.Drawing.Bitmap icn24_KopyaBarkod => (System.Drawing.Bitmap)ResourceManager.GetObject("icn24_KopyaBarkod");
        internal static System.Drawing.Bitmap icn24_searchk => (System.Drawing.Bitmap)ResourceManager.GetObject("icn24_searchk");
        internal static System.Drawing.Bitmap icn24_EkranKapat => (System.Drawing.Bitmap)ResourceManager.GetObject("icn24_EkranKapat");
    }
}
