/*
 * Edits a two-level tree of Grup records: top-level entries (UstGrupId null) fill the left grid,
 * and the focused entry's child list fills the right grid. Load fills the shared veri list; the
 * add buttons append uniquely named entries to it in memory, and Kaydet writes the whole list back
 * in one call. Deleting a saved row (Id > 0) hits the database at once, while an unsaved row is
 * only dropped from its grid. Captions come from Fonksiyon.dil when it is set.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TalriVia.Ekranlar
{
    public partial class BolgeveMasa : XtraForm
    {
        /// <summary>
        /// Top-level groups read in Load; the add, save and area-delete handlers all work on this
        /// list, so Load must run before them.
        /// </summary>
        public List<Grup> veri;

        public BolgeveMasa()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer's captions.
            DilAyarlariYukle();
        }

        public void DilAyarlariYukle()
        {
            if (Fonksiyon.dil != null)
            {
                Text = Fonksiyon.dil?.BolgeveMasa;
                bBolgeEkle.Text = Fonksiyon.dil?.YeniEkle;
                bMasaEkle.Text = Fonksiyon.dil?.YeniEkle;
                colBolgeAdi.Caption = Fonksiyon.dil?.Adi;
                colMasaAdi.Caption = Fonksiyon.dil?.Adi;
                gBolge.ViewCaption = Fonksiyon.dil?.Bolge;
                gMasa.ViewCaption = Fonksiyon.dil?.Masalar;
                bKaydet.Text = Fonksiyon.dil?.Kaydet;
                bKapat.Text = Fonksiyon.dil?.Vazgec;
                bSilBolge.Buttons[0].Caption = Fonksiyon.dil?.Sil;    
                bSilMasa.Buttons[0].Caption = Fonksiyon.dil?.Sil;    
            }
        }

        private void BolgeveMasa_Load(object sender, EventArgs e)
        {
            using (Veri db = new Veri())
            {
                // Include brings each area's child list along, so the right grid can show it
                // without another query; AsNoTracking leaves the objects detached once this
                // context is disposed.
                veri = db.grups.AsNoTracking().Include(s=>s.Grups).Where(s => s.UstGrupId == null).ToList();
                if (veri == null)
                    veri = new List<Grup>();
            }

            bindingSource1.DataSource = veri;
            gridControl1.DataSource = bindingSource1;
        }

        private void bBolgeEkle_Click(object sender, EventArgs e)
        {
            if (tBolge.Text.Length > 0)
            {
                // Example: tBolge "Salon" with adet 3 gives "Salon-1", "Salon-2", "Salon-3"; adet
                // 1 gives plain "Salon"; adet 0 adds nothing but still clears the inputs.
                var adet = (int)tBolgeAdet.Value;
                for (int i = 0; i < adet; i++)
                {
                    string adi = adet > 1 ? $"{tBolge.Text}-{i + 1}" : tBolge.Text;
                    // A name already in the list is skipped silently, so a repeated click adds
                    // nothing.
                    if (veri.FirstOrDefault(s => s.Adi == adi) == null)
                    {
                        // Grups starts as an empty list because bMasaEkle_Click calls
                        // FirstOrDefault and Add on it directly.
                        veri.Add(new Grup { Adi = adi,Grups=new List<Grup>()});
                    }
                }

                tBolge.Text = "";
                tBolgeAdet.Value = 1;
                tBolge.Focus();
                tBolge.Select();
                gBolge.RefreshData();
                // RefreshData shows items appended to the bound list; moving focus to the last row
                // lets FocusedRowChanged show that area's tables.
                gBolge.MoveLast();
            }
        }

        private void gBolge_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The right grid is bound to the focused area's own list, so table adds and deletes
            // change that area object in place.
            var veri = gBolge.GetFocusedRow() as Grup;
            if (veri != null)
            {
                gridControl2.DataSource = veri.Grups;
            }
            else gridControl2.DataSource = null;
        }

        private void bMasaEkle_Click(object sender, EventArgs e)
        {
            var veri = gBolge.GetFocusedRow() as Grup;
            // Tables need a focused area; names follow the same "-n" rule, and duplicates are
            // checked only within that area.
            if (veri != null && tMasa.Text.Length > 0)
            {
                var adet = (int)tMasaAdet.Value;
                for (int i = 0; i < adet; i++)
                {
                    string adi = adet > 1 ? $"{tMasa.Text}-{i + 1}" : tMasa.Text;
                    if (veri.Grups.FirstOrDefault(s => s.Adi == adi) == null)
                    {
                        veri.Grups.Add(new Grup { Adi = adi}); 
                    }
                }

                tMasa.Text = "";
                tMasaAdet.Value = 1;
                tMasa.Focus();
                tMasa.Select();
                gMasa.RefreshData();
                gMasa.MoveLast();
            }
        }


        private void bKaydet_Click(object sender, EventArgs e)
        {
            using (var db = new Veri())
            {
                // EF Core marks entities with a key value as modified and those without one as
                // added, walking into each Grups list, so new and changed rows are saved together.
                db.grups.UpdateRange(veri);
                db.SaveChanges();
                XtraMessageBox.Show(Fonksiyon.dil?.KayitBasarili, Fonksiyon.dil?.Bilgi);
            }
        }

        private void bSilBolge_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var veri = gBolge.GetFocusedRow() as Grup;
            if (veri != null)
            {
                if (XtraMessageBox.Show(Fonksiyon.dil?.KayitSilOnayMesaji, Fonksiyon.dil?.Onay, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Rows with Id 0 were never saved, so only the grid row goes.
                    if (veri.Id > 0)
                    {
                        using (var db = new Veri())
                        {
                            // The area's tables go with it; else EF would null their UstGrupId.
                            db.grups.RemoveRange(veri.Grups);
                            db.grups.Remove(veri);
                            db.SaveChanges();
                        }
                    }

                    // Deleting through the bound view also removes the area from veri, so a later
                    // save does not send it again.
                    gBolge.DeleteRow(gBolge.FocusedRowHandle);
                    gMasa.RefreshData();
                }
            }
        }

        private void bSilMasa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var veri = gMasa.GetFocusedRow() as Grup;
            if (veri != null)
            {
                if (XtraMessageBox.Show(Fonksiyon.dil?.KayitSilOnayMesaji, Fonksiyon.dil?.Onay, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (veri.Id > 0)
                    {
                        using (var db = new Veri())
                        {
                            db.grups.Remove(veri);
                            db.SaveChanges();
                        }
                    }

                    // Removes the table from the focused area's Grups list, the right grid's
                    // source.
                    gMasa.DeleteRow(gMasa.FocusedRowHandle);
                }
            }
        }
    }
}
