/*
 * Builds the back-office main window from the designer layout, then relabels its menus from the
 * loaded language. Most screen items go through EkranAc, which reuses an open form of the same
 * type, while Dekont and Kodlar open a new modal dialog each time. Report items swap a fresh
 * report control into the content panel. Backup items choose a file and pass a Yedekleme action to
 * YedekIslemi, which reports progress and outcome.
 */
using DevExpress.XtraEditors;
using TalriVia.Cekirdek;
using TalriVia.Ekranlar.Raporlar;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// The back office's main window: its menus open every screen, host the report controls and
    /// take and restore backups.
    /// </summary>
    public partial class Yonetim : XtraForm
    {
        public Yonetim()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it assigns Text to menu items that
            // InitializeComponent creates.
            DilAyarlariYukle();
        }

        public void DilAyarlariYukle()
        {
            // With no language loaded, the designer captions stay. Even with one, mDekont and the
            // report and backup items are not relabelled here.
            if (Fonksiyon.dil == null) return;
            this.Text = "TalriVia - " + Fonksiyon.dil.Yonetim;
            mYonetim.Text = Fonksiyon.dil.Yonetim;
            mUrunler.Text = Fonksiyon.dil.Urunler;
            mFirma.Text = Fonksiyon.dil.FirmaTanimi;
            mBolgeveMasa.Text = Fonksiyon.dil.BolgeveMasa;
            mYazici.Text = Fonksiyon.dil.Yazici;
            mTerminal.Text = Fonksiyon.dil.Terminal;
            mKodlar.Text = Fonksiyon.dil.Kodlar;
            mMusteriler.Text = Fonksiyon.dil.Musteriler;
            mRaporlar.Text = Fonksiyon.dil.Raporlar;
            mSistem.Text = Fonksiyon.dil.Sistem;
            mUygulamaSonu.Text = Fonksiyon.dil.UygulamaSonu;
        }

        /// <summary>Shows a screen, or brings it forward when it is already open.</summary>
        private void EkranAc<T>(Func<T> yeni) where T : Form
        {
            // A second click on Ürünler finds the open Urunler and activates it before the factory
            // runs, so no second instance is built. OfType also matches forms derived from T.
            var acik = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (acik != null) { acik.Activate(); return; }
            yeni().Show(this);
        }

        /// <summary>Hosts a report control in the window, in place of the previous one.</summary>
        private void RaporAc(UserControl rapor)
        {
            // ToList copies the controls first, because disposing a control removes it from
            // pIcerik.Controls and would otherwise change the collection while it is being
            // enumerated.
            foreach (Control c in pIcerik.Controls.Cast<Control>().ToList()) c.Dispose();
            rapor.Dock = DockStyle.Fill;
            pIcerik.Controls.Add(rapor);
        }

        private void mUrunler_Click(object sender, EventArgs e) => EkranAc(() => new Urunler());
        private void mFirma_Click(object sender, EventArgs e) => EkranAc(() => new Firma());
        private void mBolgeveMasa_Click(object sender, EventArgs e) => EkranAc(() => new BolgeveMasa());
        private void mDekont_Click(object sender, EventArgs e) => new Dekont().ShowDialog(this);
        private void mYazici_Click(object sender, EventArgs e) => EkranAc(() => new Yazici());
        private void mTerminal_Click(object sender, EventArgs e) => EkranAc(() => new TerminalPOS());
        private void mKodlar_Click(object sender, EventArgs e) => new Kodlar().ShowDialog(this);
        private void mMusteriler_Click(object sender, EventArgs e) => EkranAc(() => new Musteri());

        private void mRaporEnvanter_Click(object sender, EventArgs e) => RaporAc(new Rapor_Envanter());
        private void mRaporSatislar_Click(object sender, EventArgs e) => RaporAc(new Rapor_Satislar());
        private void mRaporStokDeger_Click(object sender, EventArgs e) => RaporAc(new Rapor_StokDegerRaporu());
        private void mRaporUrunler_Click(object sender, EventArgs e) => RaporAc(new Rapor_Urunler());
        private void mRaporSatisKarlilik_Click(object sender, EventArgs e) => RaporAc(new Rapor_SatisKarlilik());
        private void mRaporMasraflar_Click(object sender, EventArgs e) => RaporAc(new Rapor_Masraflar());

        private void mYedekAl_Click(object sender, EventArgs e)
        {
            // The suggested name embeds local time as yyyyMMdd_HHmm on a 24-hour clock. Cancelling
            // returns before any Yedekleme is created.
            using var sfd = new SaveFileDialog { Filter = "Yedek Dosyası|*.json", FileName = "TalriVia_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".json" };
            if (sfd.ShowDialog(this) != DialogResult.OK) return;
            YedekIslemi(y => y.YedekAl(sfd.FileName));
        }

        private void mYedekYukle_Click(object sender, EventArgs e)
        {
            using var ofd = new OpenFileDialog { Filter = "Yedek Dosyası|*.json" };
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            // Only a Yes answer continues. The prompt comes after the file is chosen and before
            // the database is opened.
            if (XtraMessageBox.Show("Veritabanındaki kayıtlar yedektekilerle değiştirilecek. Devam edilsin mi?", Fonksiyon.dil?.Onay ?? "Onay", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            YedekIslemi(y => y.Yukle(ofd.FileName));
        }

        /// <summary>Runs a backup or restore, showing each table's progress in the status line.</summary>
        public void YedekIslemi(Action<Yedekleme> islem)
        {
            try
            {
                using (Veri veri = new Veri())
                {
                    var yedek = new Yedekleme(veri);
                    yedek.ProgressChanged = (tablo, sira, toplam) =>
                    {
                        lDurum.Text = $"{tablo} ({sira}/{toplam})";
                        // The work runs on the UI thread, so DoEvents is what lets the label
                        // repaint between tables. It also runs other queued input, such as menu
                        // clicks, in the middle of the operation.
                        Application.DoEvents();
                    };
                    islem(yedek);
                }
                lDurum.Text = Fonksiyon.dil?.KayitBasarili ?? "Tamamlandı.";
                XtraMessageBox.Show(lDurum.Text, Fonksiyon.dil?.Bilgi ?? "Bilgi");
            }
            catch (Exception ex)
            {
                // Any exception, whether from opening Veri or from the action, lands here after
                // the Veri has been disposed. Its message replaces the progress text, so the
                // status never shows success after a failure.
                lDurum.Text = ex.Message;
                XtraMessageBox.Show(ex.Message, Fonksiyon.dil?.Bilgi ?? "Bilgi");
            }
        }

        private void mUygulamaSonu_Click(object sender, EventArgs e) => Close();
    }
}
