/*
 * Creates or edits one KasaHareket record in a dialog. Load fills the three lookups, then either
 * builds a new record from InOut and MusteriId or loads the one matching KasaHareketId, and binds
 * the editors to it through bindingSource1. Saving and printing both insert or update that record
 * only when Tutar is positive; printing then builds a report model and shows it. Callers set
 * KasaHareketId, InOut and MusteriId before the form loads.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using DevExpress.Xpf.Core;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    public partial class Dekont : XtraForm
    {
        /// <summary>
        /// Guid.Empty means a new record is built in Load; any other value selects an existing
        /// record to edit.
        /// </summary>
        public Guid KasaHareketId = Guid.Empty;
        public Guid? MusteriId;
        public KasaHareket Veris;
        /// <summary>
        /// Copied into a new record, and also used as the Id that picks the operation name from the
        /// lookup items.
        /// </summary>
        public short InOut;

        public Dekont()
        {
            InitializeComponent();
        }

        private void Dekont_Load(object sender, EventArgs e)
        {
            using (Veri baglan = new Veri())
            {
                tMusteri.Properties.DataSource = baglan.musteri.AsNoTracking().ToList();
                // Items whose Adi contains "KASA" are left out of both the lookup and the name
                // search below.
                List<ComboBoxItem> kasaislemtürü =
                   Fonksiyon.KasaIslemTuru().Where(s => !s.Adi.Contains("KASA")).ToList();
                tIslemTuru.Properties.DataSource = kasaislemtürü;

                tOdemeSekli.Properties.DataSource = baglan.odeme_Turus.AsNoTracking()
                     .Where(s => s.Id != 2)
                     .ToList();

                if (KasaHareketId == Guid.Empty)
                {
                    Veris = new KasaHareket()
                    {
                        InOut = InOut,
                        Islem = kasaislemtürü.FirstOrDefault(s => s.Id == InOut).Adi,
                        Tarih = DateTime.Now,
                        MusteriId = MusteriId,
                        KullaniciId = Program.User.Id,
                        Odeme_TuruId = 1,
                        Tutar = 0,
                        Aciklama = ""
                    };
                }
                else
                {
                    // The context is disposed right after, so the loaded entity is detached and
                    // saving must re-attach it through Update.
                    Veris = baglan.kasaHarekets
                        .FirstOrDefault(s => s.Id == KasaHareketId);
                }
            }

            //Aslında İşlemSatırı gösterilmeyecek ama kayıt için lazım
            bindingSource1.DataSource = Veris;
            tIslemTuru.DataBindings.Add("EditValue", bindingSource1, "InOut");
            tIslemAciklama.DataBindings.Add("Text", bindingSource1, "Islem");
            // The customer is not data-bound; tMusteri_EditValueChanged copies the selection back
            // into the record.
            tMusteri.EditValue = Veris.MusteriId;
            tTarih.DataBindings.Add("DateTime", bindingSource1, "Tarih");
            // Both editors share the Tarih property, one editing its date part and the other its
            // time part.
            tSaat.DataBindings.Add("Time", bindingSource1, "Tarih");
            tAciklama.DataBindings.Add("Text", bindingSource1, "Aciklama");
            tTutar.DataBindings.Add("EditValue", bindingSource1, "Tutar");
            tOdemeSekli.DataBindings.Add("EditValue", bindingSource1, "Odeme_TuruId");
        }

        private void tIslemTuru_EditValueChanged(object sender, EventArgs e)
        {
            var data = tIslemTuru.GetSelectedDataRow() as ComboBoxItem;
            if (data != null) tIslemAciklama.Text = data.Adi;
            // The hidden box's binding never writes back: once it is bound (after Load has shown the
            // record's own name), the record takes the chosen name.
            if (data != null && tIslemAciklama.DataBindings.Count > 0) Veris.Islem = data.Adi;
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            // A zero or negative amount blocks saving, and the form stays open.
            if (Veris.Tutar > 0)
            {
                using (Veri baglan = new Veri())
                {
                    // An empty Id marks a record built in Load, which is inserted; any other Id is
                    // updated.
                    if (Veris.Id != Guid.Empty) baglan.kasaHarekets.Update(Veris);
                    else baglan.kasaHarekets.Add(Veris);

                    baglan.SaveChanges();
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ThemedMessageBox.Show("Bilgi", "Tutar alanı \"0\" sıfır olamaz.");
            }
        }

        private async void bYazdir_Click(object sender, EventArgs e)
        {
            if (Veris.Tutar <= 0)
            {
                ThemedMessageBox.Show("Bilgi", "Tutar alanı \"0\" sıfır olamaz.");
                return;
            }

            using (Veri baglan = new Veri())
            {
                // Printing stores the record the same way bKaydet does, but leaves the form open.
                if (Veris.Id != Guid.Empty) baglan.kasaHarekets.Update(Veris);
                else baglan.kasaHarekets.Add(Veris);

                baglan.SaveChanges();

                if (Veris != null)
                {
                    // The report model is built from the record just saved, so the printout
                    // matches what is stored.
                    Rapor_KasaHareket Rapor = await baglan.HazirlaRaporKasaHareketAsync(Veris);

                    Yazdir Frm = new Yazdir();
                    Frm.SablonDosyasiYolu = @"C:\Dornedex\Dizayn\Dekont\";
                    Frm.Veri.DataSource = Rapor;
                    Frm.ShowDialog();
                }
            }
        }

        private void tMusteri_EditValueChanged(object sender, EventArgs e)
        {
            object seciliDeger = tMusteri.EditValue;

            // Only a Guid is copied, so clearing the lookup leaves the previous MusteriId on the
            // record.
            if(seciliDeger is Guid)
            {
                Veris.MusteriId = (Guid)seciliDeger;
            }
        }
    }
}
