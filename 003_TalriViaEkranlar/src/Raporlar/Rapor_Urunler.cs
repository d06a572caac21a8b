/*
 * Lists report templates from one folder, lets the user create or edit them, and previews or
 * prints them with FastReport over the active products from the database. On load, the template
 * combo is filled from the folder. The preview button hands the chosen template name and
 * VeriGuncelleAsync to Uzanti.OnizleAsync, which fetches the data. The design buttons pass the
 * current Urunlers list, which stays empty until a preview has loaded it, so the shared Rapor and
 * Urunlers tie the buttons together.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using FastReport;
using FastReport.Preview;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace TalriVia.Ekranlar.Raporlar
{
    public partial class Rapor_Urunler : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Listing, designing, editing and preview all use this one folder.
        /// </summary>
        string SablonDosyasiYolu = @"C:\Dornedex\Dizayn\Raporlar\Urunler\";
        /// <summary>
        /// One Report instance is reused by every design, edit and preview call.
        /// </summary>
        FastReport.Report Rapor = new FastReport.Report();
        public List<Cekirdek.Model.Urunler> Urunlers { get; set; } = new List<Cekirdek.Model.Urunler>();

        public Rapor_Urunler()
        {
            InitializeComponent();
        }

        private void bYeniTasarim_Click(object sender, EventArgs e)
        {
            // After a design is saved, the folder is listed again and the new file is selected by
            // name, so the combo matches what is on disk.
            Uzanti.Tasarla(Rapor, Urunlers, SablonDosyasiYolu, (sablonYolu) =>
            {
                var liste = Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu);
                tSablonList.Properties.Items.Clear();
                tSablonList.Properties.Items.AddRange(liste);
                tSablonList.SelectedItem = Path.GetFileName(sablonYolu);
            });
        }
        private void Rapor_Urunler_Load(object sender, EventArgs e)
        {
            Urunlers = new List<Cekirdek.Model.Urunler>();
            tSablonList.Properties.Items.AddRange(Uzanti.Dizin_Icerigini_Listele(SablonDosyasiYolu));
            // Selects the first listed template so a preview works without a manual pick.
            tSablonList.SelectedIndex = 0;
        }
        public async Task<object> VeriGuncelleAsync()
        {
            // The query runs only when no splash form is pending; otherwise the method skips to
            // the end and returns an empty list.
            if (!SplashScreenManager.FormInPendingState
               || (SplashScreenManager.Default != null && !SplashScreenManager.FormInPendingState))
            {
                try
                {
                    SplashScreenManager.ShowForm(typeof(Bekleyin), true, true);

                    using (Veri baglan = new Veri())
                    { 
                        // Only products with Durum == 1 are loaded, together with units, menu
                        // groups and their selectable products, and properties. They are
                        // untracked, so they are not tied to the context disposed below.
                        var urunler = await baglan.urunlers.AsNoTracking()
                                                       .Include(s => s.Birimler)
                                                       .Include(s => s.MenuGrups)
                                                       .ThenInclude(s => s.SecilebilirUrunler)
                                                       .Include(s => s.Ozellik)
                                                       .Where(s => s.Durum == 1).ToListAsync();
                        Urunlers = urunler;
                        return Urunlers;
                    }
                }
                catch (Exception ex)
                {
                    // After the error message, control passes through finally to the empty-list
                    // return below.
                    XtraMessageBox.Show("Veri güncellenirken hata oluştu:\n" + ex.Message, "Hata");
                }
                finally
                {
                    // Also runs after the successful return, so the splash form always closes.
                    SplashScreenManager.CloseForm();
                }
            }

            Urunlers = new List<Cekirdek.Model.Urunler>();
            return Urunlers;
        }

        private async void bOnizleme_Click(object sender, EventArgs e)
        {
            string sablonAdi = tSablonList.SelectedItem?.ToString();
            // The selected name is null when nothing is chosen.
            await Uzanti.OnizleAsync(Rapor, SablonDosyasiYolu, sablonAdi, documentViewer1, VeriGuncelleAsync);
        }

        private void bTasarimDuzenle_Click(object sender, EventArgs e)
        {
            // Uses whatever Urunlers holds now, which is empty before the first preview.
            Uzanti.TasarimDuzenle(Rapor, Urunlers, SablonDosyasiYolu, tSablonList.SelectedItem?.ToString());
        }

        private void bYazdir_Click(object sender, EventArgs e)
        {
            documentViewer1.Print();
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
