/*
 * Loads the active products matching a search key into a list bound to the grid. It refreshes on
 * load, on the search button and on Enter. On confirm it copies the selected rows and their
 * distinct product Ids into public lists for the caller, then closes with OK.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Product picker: searches the products (one row per unit) and returns OK with the chosen
    /// rows in Secilenler and their product Ids in returnId.
    /// </summary>
    public partial class UrunListesi : XtraForm
    {
        /// <summary>
        /// The grid keeps this same instance as its data source from the constructor, so each
        /// search clears and refills it rather than replacing it.
        /// </summary>
        public List<View_Urunler> veri = new List<View_Urunler>();
        public List<View_Urunler> Secilenler = new List<View_Urunler>();
        public List<Guid> returnId = new List<Guid>();

        public UrunListesi()
        {
            InitializeComponent();
            if (Fonksiyon.dil != null)
            {
                Text = Fonksiyon.dil.UrunListesi;
                colBarkod.Caption = Fonksiyon.dil.Barkod;
                colAdi.Caption = Fonksiyon.dil.Adi;
                colFiyati.Caption = Fonksiyon.dil.Fiyat;
                bTamam.Text = Fonksiyon.dil.Tamam;
                simpleButton2.Text = Fonksiyon.dil.Vazgec;
            }
            gridControl1.DataSource = veri;
        }

        private void UrunListesi_Load(object sender, EventArgs e)
        {
            VeriGuncelle("");
        }

        /// <summary>The active products whose name or barcode holds the key (spaces match anything).</summary>
        public void VeriGuncelle(string Anahtar)
        {
            using (Veri baglan = new Veri())
            {
                // Each space becomes a SQL wildcard, so a search for "cola 1" is sent as "cola%1".
                var key = new NpgsqlParameter("@Key", Anahtar.Replace(' ', '%'));
                var list = baglan.Set<View_Urunler>().FromSqlRaw(Fonksiyon.UrunlerSqlRaw, key).Where(s => s.Durum == 1).OrderBy(s => s.UrunAdi).ToList();
                veri.Clear();
                veri.AddRange(list);
            }
            // A plain List raises no change events, so the grid shows the new rows only after this
            // refresh.
            gridView1.RefreshData();
        }

        private void bAra_Click(object sender, EventArgs e)
        {
            VeriGuncelle(tAra.Text);
        }

        private void tAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) bAra.PerformClick();
        }

        private void bTamam_Click(object sender, EventArgs e)
        {
            Secilenler = gridView1.GetSelectedRows().Select(s => gridView1.GetRow(s)).OfType<View_Urunler>().ToList();
            // With nothing selected the dialog stays open, and Secilenler is left as an empty list
            // while returnId keeps its earlier value.
            if (Secilenler.Count == 0) return;
            // Rows are one per unit, so two units of the same product would give the same Id
            // twice; Distinct keeps it once.
            returnId = Secilenler.Select(s => s.Id).Distinct().ToList();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
