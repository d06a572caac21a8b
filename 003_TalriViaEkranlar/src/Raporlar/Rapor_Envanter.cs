/*
 * Shows an inventory report for a chosen moment: on load it lists templates from a fixed folder
 * and sets the date and time editors, and the buttons create, edit, preview or print through
 * Uzanti helpers. The shared Rapor and Veris go to each helper, and preview passes
 * VeriGuncelleAsync so product rows are queried at the picked date and time.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using FastReport;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using System.IO;

namespace TalriVia.Ekranlar.Raporlar
{
    public partial class Rapor_Envanter : XtraUserControl
    {
        /// <summary>
        /// Template folder, listed on load and after a new design and passed to every Uzanti call.
        /// </summary>
        string SablonDosyasiYolu = @"C:\Dornedex\Dizayn\Raporlar\Envanter\";
        Report Rapor = new Report();

        /// <summary>
        /// Starts as an empty object, so it is non-null before any query runs.
        /// </summary>
        public Rapor_StokEnvanter Veris { get; set; } = new Rapor_StokEnvanter();

        public Rapor_Envanter()
        {
            InitializeComponent();
        }
         

        #region Devexpress Event 

        private void Rapor_Envanter_Load(object sender, EventArgs e)
        {
            tTarih1.DateTime = DateTime.Now.Date;
            tSaat1.Time = tTarih1.DateTime;

            var sablonlar = Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu);
            tSablonList.Properties.Items.AddRange(sablonlar);
            tSablonList.SelectedIndex = 0;
        }

        #endregion

        #region Veri guncelleme

        public async Task<object> VeriGuncelleAsync()
        {
            // When a splash form is already pending, no query runs and the current Veris is
            // returned unchanged.
            if (!SplashScreenManager.FormInPendingState)
            {
                try
                {
                    SplashScreenManager.ShowForm(typeof(Bekleyin), true, true);

                    // The query moment is the date editor's day plus the time editor's time of
                    // day, e.g. a day at 00:00 plus 14:30 gives that day at 14:30.
                    using (Veri baglan = new Veri())
                    {
                         
                        //--------------------------------------------------------------------

                        Veris.Tarih= tTarih1.DateTime.Add(tSaat1.Time.TimeOfDay);
                        Veris.Info = await baglan.Info.AsNoTracking().FirstOrDefaultAsync();
                        //--------------------------------------------------------------------
                        var parametreler = new[] { new NpgsqlParameter("@Tarih", Veris.Tarih) };
                        // The moment is bound as the @Tarih parameter of the raw SQL text, and
                        // rows are read without tracking.
                        Veris.Urunler = await baglan.Set<View_Urunler>().FromSqlRaw(Fonksiyon.UrunlerEnvanterSqlRaw, parametreler).AsNoTracking().ToListAsync();



                        //--------------------------------------------------------------------
                        return Veris;

                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and swallowed, so execution falls through to the final
                    // return.
                    XtraMessageBox.Show("Veri güncellenirken hata oluştu:\n" + ex.Message, "Hata");
                }
                finally
                {
                    SplashScreenManager.CloseForm();
                }
            }
            return Veris ?? (Veris = new Rapor_StokEnvanter());
        }

        #endregion

        #region Kontrol Event

        private void bYeniTasarim_Click(object sender, EventArgs e)
        {
            Uzanti.Tasarla(Rapor, Veris, SablonDosyasiYolu, (sablonYolu) =>
            {
                // Dizindeki şablonları güncelle
                var sablonlar = Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu);
                tSablonList.Properties.Items.Clear(); // Listeyi temizle
                tSablonList.Properties.Items.AddRange(sablonlar); // Yeni şablonları ekle
                // Selects the entry equal to the saved template's file name.
                tSablonList.SelectedItem = Path.GetFileName(sablonYolu); // Yeni eklenen şablonu seç
            });
        }
        private void bTasarimDuzenle_Click(object sender, EventArgs e)
        {
            Uzanti.TasarimDuzenle(Rapor, Veris, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString());
        }
        /// <summary>
        /// Passes VeriGuncelleAsync itself, not its result; the template name is null when nothing
        /// is selected.
        /// </summary>
        private async void bOnizleme_Click(object sender, EventArgs e)
        { await Uzanti.OnizleAsync(Rapor, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString(), documentViewer1, VeriGuncelleAsync); }
        private void bYazdir_Click(object sender, EventArgs e)
        {
            documentViewer1.Print();
        }
        #endregion

    }
}
