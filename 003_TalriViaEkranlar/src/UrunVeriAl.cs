/*
 * Parses a semicolon-separated file into a preview list bound to the grid whenever the path text
 * changes. Choosing a file through the button sets that text, which runs the same parsing. On
 * import, one database context walks the list: each barcode either updates the price of the
 * matching unit or adds a new product, and categories not yet saved are added as codes. After the
 * save succeeds, the list is emptied and a message reports how many products were added and how
 * many were updated.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using System.Collections.ObjectModel;
using System.Globalization;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Product import from a text file (CSV as a spreadsheet saves it), one product a line:
    /// Barkod;Ürün Adı;Fiyat;Kategori. A known barcode gets the new price; an unknown one becomes a
    /// new product with that one unit, and a new category joins the category codes (KAT1).
    /// </summary>
    public partial class UrunVeriAl : XtraForm
    {
        /// <summary>
        /// Holds the rows parsed from the file, with only Barkod, UrunAdi, Fiyat, Kategori and
        /// Durum filled in.
        /// </summary>
        public List<View_Urunler> veri = new List<View_Urunler>();

        public UrunVeriAl()
        {
            InitializeComponent();
            if (Fonksiyon.dil != null)
            {
                colBarkod.Caption = Fonksiyon.dil.Barkod;
                colAdi.Caption = Fonksiyon.dil.Adi;
                colFiyati.Caption = Fonksiyon.dil.Fiyat;
                colKategori.Caption = Fonksiyon.dil.Kategori;
                simpleButton2.Text = Fonksiyon.dil.Vazgec;
            }
            gridControl1.DataSource = veri;
        }

        private void tDosya_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using OpenFileDialog openFileDialog = new() { Filter = "CSV (*.csv;*.txt)|*.csv;*.txt|All Files (*.*)|*.*" };
            if (openFileDialog.ShowDialog() == DialogResult.OK) tDosya.Text = openFileDialog.FileName;
        }

        /// <summary>Reads the chosen file into the list; a first line whose price is no number is a header.</summary>
        private void tDosya_EditValueChanged(object sender, EventArgs e)
        {
            veri.Clear();
            if (File.Exists(tDosya.Text))
            {
                foreach (var satir in File.ReadAllLines(tDosya.Text))
                {
                    var alan = satir.Split(';').Select(s => s.Trim()).ToArray();
                    // Lines with fewer than two fields, or with an empty barcode or name, are
                    // skipped, so blank lines drop out.
                    if (alan.Length < 2 || alan[0].Length == 0 || alan[1].Length == 0) continue;
                    decimal fiyat = 0;
                    // A comma is read as the decimal point, so "12,50" becomes 12.50. A missing or
                    // empty price leaves 0. Any line whose price is non-empty but not a number is
                    // skipped, not only the first line.
                    if (alan.Length > 2 && alan[2].Length > 0 && !decimal.TryParse(alan[2].Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out fiyat)) continue;
                    veri.Add(new View_Urunler { Barkod = alan[0], UrunAdi = alan[1], Fiyat = fiyat, Kategori = alan.Length > 3 && alan[3].Length > 0 ? alan[3] : null, Durum = 1 });
                }
            }
            gridView1.RefreshData();
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            if (veri.Count == 0) return;
            int yeni = 0, guncellenen = 0;
            using (Veri baglan = new Veri())
            {
                // New products take their tax rate from the first Info row, or 10 when there is no
                // row or its value is null.
                decimal kdv = baglan.Info.AsNoTracking().Select(s => s.VarsayilanKdv).FirstOrDefault() ?? 10;
                foreach (var satir in veri)
                {
                    // Loads the product together with all its units, so the unit holding this
                    // barcode can be updated in place.
                    var urun = baglan.urunlers.Include(s => s.Birimler).FirstOrDefault(s => s.Birimler.Any(b => b.Barkod == satir.Barkod));
                    if (urun != null)
                    {
                        urun.Birimler.First(b => b.Barkod == satir.Barkod).Fiyat = satir.Fiyat;
                        urun.Guncelleme = DateTime.Now;
                        guncellenen++;
                        continue;
                    }
                    baglan.urunlers.Add(new Cekirdek.Model.Urunler
                    {
                        UrunAdi = satir.UrunAdi,
                        Kategori = satir.Kategori,
                        Kdv = kdv,
                        Durum = 1,
                        DovizId = 1,
                        UrunTuru = 0,
                        Birimler = new ObservableCollection<Urun_Birim>
                        {
                            new Urun_Birim { Barkod = satir.Barkod, BirimAdi = "ADET", Carpan = 1, Fiyat = satir.Fiyat, DovizId = 1, OzAdi = "" },
                        },
                        Ozellik = new ObservableCollection<Urun_Ozellik>(),
                        MenuGrups = new ObservableCollection<Urun_MenuGrubu>(),
                    });
                    yeni++;
                }
                foreach (var kategori in veri.Select(s => s.Kategori).Where(s => !string.IsNullOrEmpty(s)).Distinct())
                {
                    // Each distinct category from the file is checked against the saved KAT1 codes
                    // and added only when absent.
                    if (!baglan.kodlars.Any(s => s.Kodu == "KAT1" && s.Adi == kategori))
                        baglan.kodlars.Add(new Cekirdek.Model.Kodlar { Kodu = "KAT1", Adi = kategori });
                }
                // Updates, new products and categories are all saved in one call; if it throws,
                // the list is not cleared and the import can be retried.
                baglan.SaveChanges();
            }
            veri.Clear();
            gridView1.RefreshData();
            XtraMessageBox.Show($"{yeni} ürün kartı içeri alındı, {guncellenen} ürünün fiyatı güncellendi.", "Bilgi");
        }
    }
}
