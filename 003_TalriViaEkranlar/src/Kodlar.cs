using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TalriVia.Cekirdek;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Code picker: lists the codes of the group Kodu (KAT1 categories, OK1 shortcut codes, OK2
    /// printer codes, TRM terminal groups), adds one, and returns OK with the chosen name in Adi.
    /// </summary>
    public class Kodlar : XtraForm
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }

        private readonly GridControl gridControl1 = new() { Dock = DockStyle.Fill };
        private readonly GridView gridView1 = new();
        private readonly TextEdit tAdi = new() { Dock = DockStyle.Fill };
        private readonly SimpleButton bEkle = new() { Text = "Ekle", Dock = DockStyle.Right, Width = 80 };
        private readonly SimpleButton bSec = new() { Text = "Seç", Dock = DockStyle.Bottom, Height = 32 };
        private List<Cekirdek.Model.Kodlar> Veris = new();

        public Kodlar()
        {
            Text = "Kodlar";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 420);
            gridView1.Columns.Add(new GridColumn { FieldName = "Adi", Caption = "Adı", Visible = true, Width = 320 });
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.MainView = gridView1;
            var ust = new Panel { Dock = DockStyle.Top, Height = 30 };
            ust.Controls.Add(tAdi);
            ust.Controls.Add(bEkle);
            Controls.Add(gridControl1);
            Controls.Add(ust);
            Controls.Add(bSec);
            Load += Kodlar_Load;
            bEkle.Click += bEkle_Click;
            bSec.Click += bSec_Click;
        }

        private void Kodlar_Load(object sender, EventArgs e)
        {
            using Veri db = new();
            Veris = db.kodlars.Where(k => k.Kodu == Kodu).OrderBy(k => k.Adi).ToList();
            gridControl1.DataSource = Veris;
            gridView1.RefreshData();
        }

        private void bEkle_Click(object sender, EventArgs e)
        {
            string adi = tAdi.Text?.Trim();
            if (string.IsNullOrEmpty(adi) || Veris.Any(k => k.Adi == adi))
                return;
            var kod = new Cekirdek.Model.Kodlar { Kodu = Kodu, Adi = adi, Olusturma = DateTime.Now, Guncelleme = DateTime.Now };
            using (Veri db = new())
            {
                db.kodlars.Add(kod);
                db.SaveChanges();
            }
            Veris.Add(kod);
            tAdi.Text = "";
            gridView1.RefreshData();
            gridView1.FocusedRowHandle = Veris.Count - 1;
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
