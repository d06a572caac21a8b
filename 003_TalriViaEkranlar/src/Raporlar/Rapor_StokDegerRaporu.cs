/*
 * Drives a stock value report screen built on FastReport. On load, the template combo is filled
 * from a fixed folder. The New, Edit and Preview buttons hand the shared Rapor object, that folder
 * and the selected template name to Uzanti helpers. Preview also passes VeriGuncelleAsync as a
 * callback, so rows are fetched then, filtered by the inventory-state combo. Veris holds the last
 * fetched rows and is what the design helpers receive, so designing before any preview works
 * against an empty list.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.RaporModel;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using System.Drawing.Printing;
using DevExpress.XtraEditors;

namespace TalriVia.Ekranlar.Raporlar
{
    public partial class Rapor_StokDegerRaporu : DevExpress.XtraEditors.XtraUserControl
    {
        public Rapor_StokDegerRaporu()
        {
            InitializeComponent();
        }
        string SablonDosyasiYolu = @"C:\Dornedex\Dizayn\Raporlar\StokDegerRaporu\";
        private FastReport.Report Rapor = new FastReport.Report();
        public List<TalriVia.Cekirdek.RaporModel.Rapor_StokDegerRaporu> Veris { get; set; } = new List<TalriVia.Cekirdek.RaporModel.Rapor_StokDegerRaporu>();

        private void Rapor_StokDegerRaporu_Load(object sender, EventArgs e)
        {
            tSablonList.Properties.Items.AddRange(Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu));
            // Selects the first template so Edit and Preview have a name to send; the selection is
            // read with ?. at click time, so a missing selection arrives as null.
            tSablonList.SelectedIndex = 0;
        }

        private void bYeniTasarim_Click(object sender, EventArgs e)
        {
            Uzanti.Tasarla(Rapor, Veris, SablonDosyasiYolu, (sablonYolu) =>
            {
                // SablonList güncelle
                var yeniListe = Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu);
                tSablonList.Properties.Items.Clear();
                tSablonList.Properties.Items.AddRange(yeniListe);
                // The saved template path is cut to its file name before it is matched against the
                // refreshed list entries.
                tSablonList.SelectedItem = Path.GetFileName(sablonYolu);
            });
        }

        private void bTasarimDuzenle_Click(object sender, EventArgs e)
        {
            Uzanti.TasarimDuzenle(Rapor, Veris, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString());
        }

        private async void bOnizleme_Click(object sender, EventArgs e)
        {
            await Uzanti.OnizleAsync(Rapor, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString(),
                documentViewer1, VeriGuncelleAsync);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            documentViewer1.Print();
        }

        public async Task<object> VeriGuncelleAsync()
        {

            // The index follows the item order set in the designer (0 positive stocks, 1 negative
            // stocks, 2 all) and goes to the query as @Durum.
            int durum = tEnvanterDurumu.SelectedIndex;

            // If a splash form is already pending, no query runs and Veris is reset to an empty
            // list.
            if (!DevExpress.XtraSplashScreen.SplashScreenManager.FormInPendingState)
            {

                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Bekleyin), true, true);

                    using (var baglan = new Veri())
                    {
                        var Parms = new[]
                     {
                         new NpgsqlParameter("@Durum", durum)
                            };


                        Veris = await baglan.Set<TalriVia.Cekirdek.RaporModel.Rapor_StokDegerRaporu>()
                            .FromSqlRaw(Fonksiyon.Rapor_UrunStokDegerRaporu, Parms)
                            .AsNoTracking()
                            .ToListAsync();

                        return Veris;



                    }

                }
                catch (Exception ex)
                {
                    // On failure Veris keeps its previous rows while the caller gets an empty
                    // list.
                    XtraMessageBox.Show("Veri güncellenirken hata oluştu:\n" + ex.Message, "Hata");
                    return new List<TalriVia.Cekirdek.RaporModel.Rapor_StokDegerRaporu>();
                }
                finally
                {
                    // Runs on success and failure, so the wait form is closed before the rows or
                    // the empty list reach the caller.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                }

            }
            else
            {
                Veris = new List<TalriVia.Cekirdek.RaporModel.Rapor_StokDegerRaporu>();
                return Veris;
            }

        }


        private void panelControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
    }
}
