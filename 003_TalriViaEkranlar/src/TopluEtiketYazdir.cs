using TalriVia.Cekirdek;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Bulk label print: the active products changed in a date range (a price edit stamps
    /// Guncelleme), with their units marked for labels (Etiket = 1), printed through Yazdir with the
    /// label templates, as Urunler prints the labels of its chosen rows.
    /// </summary>
    public partial class TopluEtiketYazdir : XtraForm
    {
        public List<Cekirdek.Model.Urunler> veri = new List<Cekirdek.Model.Urunler>();

        public TopluEtiketYazdir()
        {
            InitializeComponent();
            if (Fonksiyon.dil != null)
            {
                colAdi.Caption = Fonksiyon.dil.Adi;
                colKategori.Caption = Fonksiyon.dil.Kategori;
                simpleButton2.Text = Fonksiyon.dil.Vazgec;
            }
            gridControl1.DataSource = veri;
        }

        private void TopluEtiketYazdir_Load(object sender, EventArgs e)
        {
            tTarih1.DateTime = tTarih2.DateTime = DateTime.Now.Date;
            Listele();
        }

        private void bListele_Click(object sender, EventArgs e) => Listele();

        private void Listele()
        {
            // Both days are whole: from the start of the first to the end of the last.
            DateTime baslangic = tTarih1.DateTime.Date;
            DateTime bitis = tTarih2.DateTime.Date.AddDays(1);
            using (Veri baglan = new Veri())
            {
                var list = baglan.urunlers.AsNoTracking()
                    .Include(s => s.Birimler)
                    .Include(s => s.Ozellik)
                    .Where(s => s.Durum == 1 && s.Guncelleme >= baslangic && s.Guncelleme < bitis && s.Birimler.Any(b => b.Etiket == 1))
                    .OrderBy(s => s.UrunAdi)
                    .ToList();
                foreach (var urun in list)
                    urun.Birimler = new ObservableCollection<Cekirdek.Model.Urun_Birim>(urun.Birimler.Where(b => b.Etiket == 1));
                veri.Clear();
                veri.AddRange(list);
            }
            gridView1.RefreshData();
        }

        private void bYazdir_Click(object sender, EventArgs e)
        {
            if (veri.Count == 0) return;
            Yazdir frm = new Yazdir()
            {
                SablonDosyasiYolu = "C:\\Dornedex\\Dizayn\\Etiket\\",
            };
            frm.Veri.DataSource = veri;
            frm.ShowDialog();
        }
    }
}
