/*
 * Edits one TerminalBilgisayar row, new or existing. On load it reads the row whose Id equals
 * TerminalId, or builds a new one with both dates set to 1 January 1900. It then binds Adi, Url
 * and Kategori to the editors through bindingSource1, so typed values land in Veris. TerminalId
 * must be set before the form loads.
 */
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    using TalriVia.Cekirdek;
    using TalriVia.Cekirdek.Model;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    public partial class TerminalEkle : XtraForm
    {
        public TerminalEkle()
        {
            InitializeComponent();
        }

        public TerminalBilgisayar Veris;
        public int TerminalId;

        private void TerminalEkle_Load(object sender, EventArgs e)
        {
            if (TerminalId > 0)
            {
                using Veri db = new();
                // AsNoTracking leaves the entity detached from this short-lived context, which is
                // why saving uses a fresh context.
                Veris = db.terminalBilgisayars.AsNoTracking().FirstOrDefault(s => s.Id == TerminalId)!;
            }
            else
                Veris = new()
                {
                    UzakTarih = new DateTime(1900, 1, 1),
                    LokalTarih = new DateTime(1900, 1, 1)
                };

            bindingSource1.DataSource = Veris;

            // Through these bindings the click handler reads values from Veris instead of from the
            // editors.
            tAdi.DataBindings.Add("EditValue", bindingSource1, "Adi");
            tUrl.DataBindings.Add("EditValue", bindingSource1, "Url");
            tKategori.DataBindings.Add("EditValue", bindingSource1, "Kategori");
        }

        private void tKategori_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Kodlar dialog is opened with the TRM code and returns a chosen Adi, which
            // becomes the category text.
            Kodlar pencere = new()
            {
                Kodu = "TRM"
            };
            if (pencere.ShowDialog() == DialogResult.OK)
            {
                tKategori.EditValue = pencere.Adi;
            }
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            var urlPattern = @"^(https?|ftp)://[^\s/$.?#].[^\s]*$";
            if (Regex.IsMatch(Veris.Url ?? string.Empty, urlPattern, RegexOptions.IgnoreCase))
            {
                using (Veri db = new())
                {
                    // A positive Id means the row was loaded. Update attaches the detached entity
                    // and marks it modified, while Add inserts a new row.
                    if (Veris.Id > 0)
                    {
                        db.terminalBilgisayars.Update(Veris);
                    }
                    else
                    {
                        db.terminalBilgisayars.Add(Veris);
                    }
                    db.SaveChanges();
                }
                XtraMessageBox.Show("Kayıt Başarılı", "Bilgi");

                // OK tells the caller that a save happened.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show("Lütfen geçerli bir \"Url\" adres girişi yapın", "Bilgi");
            }
        }
    }
}
