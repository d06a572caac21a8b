using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// The customers with their balances, searched by name or phone; a cash slip (Dekont) is
    /// written for the chosen customer: a collection (GİRİŞ) or a payment (ÇIKIŞ).
    /// </summary>
    public partial class Musteri : XtraForm
    {
        public List<View_Musteri> veri = new List<View_Musteri>();

        public Musteri()
        {
            InitializeComponent();
            DilAyarlariYukle();
            gridControl1.DataSource = veri;
        }

        public void DilAyarlariYukle()
        {
            if (Fonksiyon.dil != null)
            {
                Text = Fonksiyon.dil.Musteriler;
                colKodu.Caption = Fonksiyon.dil.Kodu;
                colAdi.Caption = Fonksiyon.dil.Adi;
                colTelefon.Caption = Fonksiyon.dil.Telefon;
                colAdres.Caption = Fonksiyon.dil.Adres;
                colBakiye.Caption = Fonksiyon.dil.Bakiye;
            }
        }

        private void Musteri_Load(object sender, EventArgs e)
        {
            VeriGuncelle("");
        }

        /// <summary>The customers whose name or one of whose phones holds the key.</summary>
        public void VeriGuncelle(string Anahtar)
        {
            using (Veri baglan = new Veri())
            {
                var adi = new NpgsqlParameter("@Adi", Anahtar ?? "");
                // The query starts with WITH, which EF Core cannot compose over: it is sorted in memory.
                var list = baglan.Set<View_Musteri>().FromSqlRaw(Fonksiyon.MusteriSqlRaw, adi).AsNoTracking().ToList();
                veri.Clear();
                veri.AddRange(list.OrderBy(s => s.Adi));
            }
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

        private void bTahsilat_Click(object sender, EventArgs e) => DekontAc(0);

        private void bOdeme_Click(object sender, EventArgs e) => DekontAc(1);

        /// <summary>Opens a cash slip of the given direction (0 in, 1 out) for the focused customer.</summary>
        private void DekontAc(short InOut)
        {
            if (gridView1.GetFocusedRow() is View_Musteri musteri)
            {
                Dekont frm = new Dekont { MusteriId = musteri.Id, InOut = InOut };
                if (frm.ShowDialog() == DialogResult.OK) VeriGuncelle(tAra.Text);
            }
        }
    }
}
