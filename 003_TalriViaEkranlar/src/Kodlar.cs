using TalriVia.Cekirdek;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// The codes of one group (KAT1 categories, OK1 shortcut codes, OK2 printer codes, TRM terminal
    /// groups): lists them, adds one, and returns OK with the chosen one's name in Adi.
    /// </summary>
    public partial class Kodlar : XtraForm
    {
        /// <summary>The groups in the order of the group list.</summary>
        static readonly string[] Gruplar = { "KAT1", "OK1", "OK2", "TRM" };

        public string Kodu { get; set; }
        public string Adi { get; set; }
        public List<Cekirdek.Model.Kodlar> Veris = new List<Cekirdek.Model.Kodlar>();

        public Kodlar()
        {
            InitializeComponent();
            if (Fonksiyon.dil != null)
            {
                Text = colAdi.Caption = Fonksiyon.dil.Kodlar;
                bEkle.Text = Fonksiyon.dil.YeniEkle;
                bSec.Text = Fonksiyon.dil.Tamam;
                simpleButton2.Text = Fonksiyon.dil.Vazgec;
            }
        }

        private void Kodlar_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = Veris;
            // A caller that names a group gets only that group; the main window (no group) may
            // switch between them.
            int sira = Array.IndexOf(Gruplar, Kodu);
            tGrup.Enabled = sira < 0;
            tGrup.SelectedIndex = Math.Max(sira, 0);
            Listele();
        }

        private void tGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tGrup.SelectedIndex < 0) return;
            Kodu = Gruplar[tGrup.SelectedIndex];
            Listele();
        }

        private void Listele()
        {
            using (Veri baglan = new Veri())
            {
                Veris.Clear();
                Veris.AddRange(baglan.kodlars.AsNoTracking().Where(s => s.Kodu == Kodu).OrderBy(s => s.Adi).ToList());
            }
            gridView1.RefreshData();
        }

        private void bEkle_Click(object sender, EventArgs e)
        {
            string adi = tAdi.Text.Trim();
            if (adi.Length == 0) return;
            if (Veris.Any(s => s.Adi == adi))
            {
                XtraMessageBox.Show(Fonksiyon.dil?.MukerrerKayit ?? "Bu kayıt zaten var.", Fonksiyon.dil?.Bilgi ?? "Bilgi");
                return;
            }
            var kod = new Cekirdek.Model.Kodlar { Kodu = Kodu, Adi = adi };
            using (Veri baglan = new Veri())
            {
                baglan.kodlars.Add(kod);
                baglan.SaveChanges();
            }
            tAdi.Text = "";
            Veris.Add(kod);
            gridView1.RefreshData();
            gridView1.MoveLast();
        }

        private void tAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) bEkle.PerformClick();
        }

        private void bSec_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is Cekirdek.Model.Kodlar kod)
            {
                Adi = kod.Adi;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
