using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using TalriVia.Ekranlar;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using FastReport;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using System.Data;
using System.IO;

namespace TalriVia.Ekranlar.Raporlar
{
    /// <summary>
    /// Günlük satis istatistikleri raporu kontrolü
    /// </summary>
    public partial class Rapor_Satislar : XtraUserControl
    {
        /// <summary>
        /// Şablonların kayıtlı olduğu sistem yolu
        /// </summary>
        private string SablonDosyasiYolu = "C:\\Dornedex\\Dizayn\\Raporlar\\Satislar\\";

        /// <summary>
        /// Fastreport oluşturma sınıfı
        /// </summary>
        private Report Rapor = new Report();

        /// <summary>
        /// Raporda bulanan verilerin tüm uygulama boyunca erişilebilirliği için oluştuduğu özel sınıf
        /// </summary>
        public Rapor_GunlukOzet Veris { get; set; } = null;

        public Rapor_Satislar()
        {
            InitializeComponent();
        }

        private void Rapor_Satislar_Load(object sender, EventArgs e)
        {
            Veris = new Rapor_GunlukOzet();
            tTarih1.DateTime = tTarih2.DateTime = DateTime.Now.Date;
            tSaat1.Time = tTarih1.DateTime.AddHours(8); // Sabah 8
            // The end time is set to the last moment of the day so that, with the strict end
            // bound, tickets up to midnight are included.
            tSaat2.Time = tTarih1.DateTime.AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999); // Gece yari
            tSablonList.Properties.Items.AddRange(Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu));
            // Index 0 assumes the template folder holds at least one file.
            tSablonList.SelectedIndex = 0;
        }

        /// <summary>
        /// Yeni şablon dosyasi oluşturur.
        /// </summary>
        private async void bYeniTasarim_Click(object sender, EventArgs e)
        {
            // Yeni tasarım oluştur
            Uzanti.Tasarla(Rapor, Veris, SablonDosyasiYolu, (sablonYolu) =>
            {
                // Dosya listesi yenilemek
                var sablonlar = Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu);
                tSablonList.Properties.Items.Clear();
                tSablonList.Properties.Items.AddRange(sablonlar);
                // Selects the newly saved template so that preview and edit act on it straight
                // away.
                tSablonList.SelectedItem = Path.GetFileName(sablonYolu); // tasarlanan nesneyi seç
            });
        }

        /// <summary>
        /// Verileri günceller veya sürekli aktif olanları getirir
        /// </summary>
        public async Task<object> VeriGuncelleAsync()
        {
            // A second request while the wait form is still pending skips loading entirely and
            // returns the current Veris unchanged.
            if (!SplashScreenManager.FormInPendingState)
            {
                try
                {
                    SplashScreenManager.ShowForm(typeof(Bekleyin), true, true);
                    using (var baglan = new Veri())
                    {
                        // The time editors carry a date of their own, so only their time of day is
                        // added to the picked dates; e.g. today plus 23:59:59.999 gives the last
                        // moment of today.
                        DateTime baslangic = tTarih1.DateTime.Add(tSaat1.Time.TimeOfDay);
                        DateTime bitis = tTarih2.DateTime.Add(tSaat2.Time.TimeOfDay);

                        var kullanicis = await baglan.kullanicis.AsNoTracking().ToListAsync();
                        var odemeyontemi = await baglan.odeme_Turus.AsNoTracking().ToListAsync();
                        // Both bounds are strict, so a ticket stamped exactly at the start or end
                        // moment is excluded; with the default 08:00 start, an 08:00:00 ticket is
                        // dropped.
                        var temp = await baglan.adisyons.AsNoTracking()
                                               .Include(s => s.Harekets)
                                               .ThenInclude(s => s.Ozelliks)
                                               .Include(s => s.Odemes)
                                               .Where(s => s.Tarih > baslangic && s.Tarih < bitis)
                                               .ToListAsync();

                        // HesaplaDegerler runs on every ticket before the product ids are gathered
                        // and the report is built, so the report sees computed values.
                        temp = temp.Select(adisyon =>
                        {
                            adisyon.HesaplaDegerler();
                            return adisyon;
                        }).ToList();

                        // Gerekli ürün id leri listelenir
                        List<Guid> urunIdListesi = temp.SelectMany(s => s.Harekets.Select(s => s.UrunId)).ToList();

                        NpgsqlParameter[] parametreler = new NpgsqlParameter[]
                        {
                        new NpgsqlParameter("@Tarih1", baslangic),
                        new NpgsqlParameter("@Tarih2", bitis)
                        };

                        // The cash movement query takes its range only from the @Tarih1 and
                        // @Tarih2 parameters, bound to the same start and end as the ticket
                        // filter.
                        var kasaveri = await baglan.Set<View_KasaHareket>()
                            .FromSqlRaw(Fonksiyon.KasaHareketSqlRaw, parametreler)
                            .AsNoTracking()
                            .ToListAsync();

                        // Only products referenced by the loaded lines are read; duplicate ids in
                        // the list do not change the result of Contains.
                        var urunlerr = await baglan.urunlers.AsNoTracking().Where(s => urunIdListesi.Contains(s.Id)).ToListAsync();

                        // A range with no tickets gives an empty report with its own dates.
                        Veris.RaporVerileriGetir(temp, kullanicis, odemeyontemi, kasaveri, urunlerr);
                        Veris.RaporBaslangicTarihi = baslangic;
                        Veris.RaporBitisTarihi = bitis;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Veri güncellenirken hata oluştu:\n" + ex.Message, "Hata");
                }
                finally
                {
                    // Runs on both success and failure so the wait form opened above is always
                    // closed.
                    SplashScreenManager.CloseForm(); // İlgili formu kapat
                }
            }

            // Veris is replaced only when null, so a run that fails leaves the figures and dates of
            // the previous report in place, and callers never receive null.
            return Veris = Veris ?? new Rapor_GunlukOzet();
        }


        /// <summary>
        /// Verilerin ve seçili şablonun önizlemesini getirir.
        /// </summary>
        private async void bOnizleme_Click(object sender, EventArgs e)
        {
            await Uzanti.OnizleAsync(Rapor, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString(), documentViewer1, VeriGuncelleAsync);
        }

        /// <summary>
        /// Mevcut şablonu düzenlemeyi sağlar.
        /// </summary>
        private async void bTasarimDuzenle_Click(object sender, EventArgs e)
        {
            Uzanti.TasarimDuzenle(Rapor, Veris, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString());
        }

        /// <summary>
        /// Raporun yazıcıdan dökümünü almayı sağlar.
        /// </summary>
        private async void bYazdir_Click(object sender, EventArgs e)
        {
            documentViewer1.Print();
        }

        private void panelControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
    }
}
