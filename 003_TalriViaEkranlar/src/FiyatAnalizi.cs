/*
 * Shows a product's past price rows in a grid, filtered by the Giriş/Çıkış combo, and hands the
 * chosen row's price back to the caller. Callers set UrunId and UrunAdi before the form loads;
 * Load shows the name and calls VeriGuncelle, which also reruns on each combo change and refills
 * the list bound to the grid.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace TalriVia.Ekranlar
{
    public partial class FiyatAnalizi : XtraForm
    {
        public FiyatAnalizi()
        {
            InitializeComponent();
            // The grid keeps this list instance, so VeriGuncelle refills it in place instead of
            // replacing it.
            this.gridControl1.DataSource = veri;
        }
        public List<View_FiyatAnalizi> veri = new List<View_FiyatAnalizi>();

        public Guid UrunId { get; set; } = Guid.Empty;
        public string UrunAdi { get; set; } = string.Empty;




        private void FiyatAnalizi_Load(object sender, EventArgs e)
        {
            tAdi.Text = UrunAdi;
            VeriGuncelle();
        }
        public void VeriGuncelle()
        {
            using (Veri vt = new Veri())
            {
                NpgsqlParameter f1 = new NpgsqlParameter("p_urunid", UrunId);
                // Index 0, Giriş, passes true; Çıkış passes false.
                NpgsqlParameter f2 = new NpgsqlParameter("p_giris", (tGiris.SelectedIndex == 0 ? true : false));

                List<View_FiyatAnalizi> lst = vt.Set<View_FiyatAnalizi>().FromSqlRaw(Fonksiyon.View_FiyatAnaliziSqlRaw, f1, f2).ToList();
                veri.Clear();
                veri.AddRange(lst);

                gridView1.RefreshData();
            }
        }
        public decimal returnFiyat { get; set; }
        private void tGiris_SelectedIndexChanged(object sender, EventArgs e)
        {
            VeriGuncelle();
        }

        private void bTamam_Click(object sender, EventArgs e)
        {
            // With no focused row nothing happens and the dialog stays open.
            if (gridView1.GetFocusedRow() is View_FiyatAnalizi secilen)
            {
                returnFiyat = secilen.Fiyat;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
