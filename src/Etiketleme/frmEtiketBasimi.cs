using System;
using System.Windows.Forms;

namespace RENTAREN.Etiketleme
{
    public partial class frmEtiketBasimi : Form
    {
        public enum kullanimAmaci
        {
            PaletEtiketBasimi
        }

        public kullanimAmaci KullanimAmaci { get; set; }

        public frmEtiketBasimi()
        {
            InitializeComponent();
        }

        private void frmEtiketBasimi_Load(object sender, EventArgs e)
        {
            if (KullanimAmaci == kullanimAmaci.PaletEtiketBasimi)
                Text = "PALET ETİKET BASIMI";
        }
    }
}
