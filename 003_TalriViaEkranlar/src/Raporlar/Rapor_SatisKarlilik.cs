/*
 * Screen for a sales profitability report. On load it sets the date and time range and fills the
 * template combo from the template folder. "Rapor Getir" hands VeriGuncelleAsync to
 * Uzanti.OnizleAsync as its data loader, and that loader refreshes Veris. The "Yeni" and "Düzenle"
 * buttons design against whatever Veris holds at that moment, so before any preview they get the
 * initial empty list unless a caller has set it. One Report instance is shared by all these paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using TalriVia.Cekirdek;
using DevExpress.Utils;
using TalriVia.Cekirdek.RaporModel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar.Raporlar
{
    public partial class Rapor_SatisKarlilik:DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The profit rows from the latest load. They are replaced on success and kept as they were
        /// on failure.
        /// </summary>
        public List<Rapor_KarlilikModel.KarHesapSonucu> Veris { get; set; } = new List<Rapor_KarlilikModel.KarHesapSonucu>();

        string SablonDosyasiYolu = @"C:\Dornedex\Dizayn\Raporlar\SatisKarlilik\";
        FastReport.Report Rapor = new FastReport.Report();

        public Rapor_SatisKarlilik()
        {
            InitializeComponent();
        }

        private void Rapor_SatisKarlilik_Load(object sender,EventArgs e)
        {
            // The default range runs from today at 08:00 to today at 23:59:59.999. Only the time
            // of day of tSaat1 and tSaat2 is used later.
            tTarih1.DateTime = tTarih2.DateTime = DateTime.Now.Date;
            tSaat1.Time      = tTarih1.DateTime.AddHours(8);
            tSaat2.Time      = tTarih1.DateTime.AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999);

            // Dizayn şablonları
            tSablonList.Properties.Items.AddRange(Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu));
            // Picks the first listed template, so preview and edit have a name without the user
            // choosing one.
            tSablonList.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the purchases and sales up to the end of the chosen range and returns the FIFO
        /// profit of the range's sales. Earlier sales are costed too, so that they use up the
        /// purchases they came from before the range's sales are costed.
        /// </summary>
        public async Task<object> VeriGuncelleAsync()
        {
            // While a splash form is pending, nothing is loaded and the current Veris is returned
            // unchanged.
            if (!SplashScreenManager.FormInPendingState)
            {
                try
                {
                    SplashScreenManager.ShowForm(typeof(Bekleyin), true, true);
                    using (var baglan = new Veri())
                    {
                        // Takes the date from the date editor and the time from the time editor.
                        // For example, 5 March with 08:00 gives 5 March 08:00.
                        DateTime baslangic = tTarih1.DateTime.Date.Add(tSaat1.Time.TimeOfDay);
                        DateTime bitis = tTarih2.DateTime.Date.Add(tSaat2.Time.TimeOfDay);

                        // Only the end of the range filters the rows here. The start is applied to
                        // the computed results below.
                        var alislar = await baglan.Set<Rapor_KarlilikModel.AlisHareket>().AsNoTracking().Where(s => s.Tarih <= bitis).ToListAsync();
                        var satislar = await baglan.Set<Rapor_KarlilikModel.SatisHareket>().AsNoTracking().Where(s => s.Tarih <= bitis).ToListAsync();
                        // Names and categories are fetched only for products that appear in the
                        // loaded sales, keyed by product Id.
                        var urunIdleri = satislar.Select(s => s.UrunId).Distinct().ToList();
                        var urunBilgileri = await baglan.urunlers.AsNoTracking()
                            .Where(s => urunIdleri.Contains(s.Id))
                            .ToDictionaryAsync(s => s.Id, s => new Rapor_KarlilikModel.UrunBilgi { Adi = s.UrunAdi, Kategori = s.Kategori });

                        Veris = new Rapor_KarlilikModel.FifoKarHesaplayici()
                            .Hesapla(alislar, satislar, urunBilgileri)
                            .Where(s => s.Tarih >= baslangic)
                            .ToList();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Veri güncellenirken hata oluştu:\n" + ex.Message, "Hata");
                }
                finally
                {
                    // Runs even when the load fails, so the splash form does not stay open.
                    SplashScreenManager.CloseForm();
                }
            }
            return Veris;
        }

        private void bYeniTasarim_Click(object sender,EventArgs e)
        {
            // After a template is saved, the callback reloads the list and selects the saved file
            // by its file name.
            Uzanti.Tasarla(
                Rapor,Veris,
                SablonDosyasiYolu,
                (sablonYolu) =>
                {
                    // Callback olarak çalıştırılacak kodlar
                    var sablonlar = Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu);
                    tSablonList.Properties.Items.Clear();
                    tSablonList.Properties.Items.AddRange(sablonlar);
                    tSablonList.SelectedItem = Path.GetFileName(sablonYolu);
                });
        }
        private void bTasarimDuzenle_Click(object sender,EventArgs e)
        {
            // With no selection, a null template name is passed.
            Uzanti.TasarimDuzenle(Rapor,Veris,SablonDosyasiYolu,tSablonList.SelectedItem?.ToString());
        }
        private async void bOnizleme_Click(object sender,EventArgs e)
        {
            await Uzanti.OnizleAsync(Rapor,SablonDosyasiYolu,tSablonList.SelectedItem?.ToString(),documentViewer1,async () => await VeriGuncelleAsync());
        }
        /// <summary>
        /// Prints the report currently shown in the viewer.
        /// </summary>
        private void simpleButton1_Click(object sender,EventArgs e) => documentViewer1.Print();
    }
}
