using TalriVia.Cekirdek;
using DevExpress.XtraEditors;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Print dialog for the templates (.frx) of one folder: picks a template and a printer (both
    /// remembered per folder), makes a new template or edits one, previews and prints the data.
    /// </summary>
    public partial class Yazdir : XtraForm
    {
        /// <summary>The template folder; it ends with a separator, as names are added to it.</summary>
        public string SablonDosyasiYolu { get; set; } = string.Empty;
        /// <summary>The data, registered for the templates under the name "TalriVia".</summary>
        public BindingSource Veri { get; set; } = new BindingSource();
        FastReport.Report Rapor = new FastReport.Report();

        public Yazdir()
        {
            InitializeComponent();
        }

        private void Yazdir_Load(object sender, EventArgs e)
        {
            Rapor.RegisterData(Veri, "TalriVia");
            tYazici.Properties.Items.AddRange(Fonksiyon.GetYaziciListesi());
            // Each folder keeps its own printer and template under "<folder>#Yazici" and "#Sablon".
            if (tYazici.Properties.Items.Count > 0) tYazici.EditValue = Fonksiyon.KayitDefteriOku(SablonDosyasiYolu + "#Yazici");
            SablonlariListele(Fonksiyon.KayitDefteriOku(SablonDosyasiYolu + "#Sablon"));
        }

        /// <summary>Lists the folder's templates and selects the given one, else the first.</summary>
        private void SablonlariListele(string secilen)
        {
            var sablonlar = SablonDosyasiYolu.Dizin_Icerigini_Listele();
            tSablon.Properties.Items.Clear();
            tSablon.Properties.Items.AddRange(sablonlar);
            tSablon.SelectedIndex = Math.Max(sablonlar.IndexOf(secilen), 0);
        }

        private void bYeni_Click(object sender, EventArgs e)
        {
            Rapor.Tasarla(Veri.DataSource, SablonDosyasiYolu, (sablonYolu) => SablonlariListele(Path.GetFileName(sablonYolu)));
        }

        private void bDuzenle_Click(object sender, EventArgs e)
        {
            Rapor.TasarimDuzenle(Veri.DataSource, SablonDosyasiYolu, tSablon.SelectedItem?.ToString());
        }

        private async void bOnizleme_Click(object sender, EventArgs e)
        {
            await Rapor.OnizleAsync(SablonDosyasiYolu, tSablon.SelectedItem?.ToString(), documentViewer1, async () => Veri.DataSource);
        }

        private void bYazdir_Click(object sender, EventArgs e)
        {
            string sablon = tSablon.SelectedItem?.ToString();
            // The choices are kept even when the template turns out to be missing.
            Fonksiyon.KayitDefteriYaz(SablonDosyasiYolu + "#Yazici", tYazici.Text);
            Fonksiyon.KayitDefteriYaz(SablonDosyasiYolu + "#Sablon", sablon);
            if (sablon != null && File.Exists(SablonDosyasiYolu + sablon))
            {
                Rapor.Load(SablonDosyasiYolu + sablon);
                Rapor.PrintSettings.Printer = tYazici.Text;
                Rapor.PrintSettings.Copies = (int)tKopya.Value;
                Rapor.Prepare();
                // Sent straight to the chosen printer without asking again.
                Rapor.PrintSettings.ShowDialog = false;
                Rapor.Print();
                Close();
            }
            else
            {
                XtraMessageBox.Show("Rapor şablonu seçilmedi ya da yok!", "Bilgi");
            }
        }
    }
}
