/*
 * Shows product rows (View_Urunler) in a grid and writes grid edits and menu actions back to the
 * database through the Veri context. VeriGuncelle refills the shared list veri from the raw query
 * in Fonksiyon.UrunlerSqlRaw; Urunler_Load binds that same list once through bindingSource1, so
 * later searches, inserts and edits change the list in place and then refresh the view. Cell edits
 * to price, VAT and stock columns are saved or routed to a count dialog. Context-menu items act on
 * the focused or selected rows: edit, delete or deactivate, bulk code update, label printing and
 * stock history. A Durum column filter hides passive records unless the checkbox is ticked, and
 * stray keystrokes on the form are redirected into the search box.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.SabitModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Npgsql;
using System.Globalization;
using Color = System.Drawing.Color;

namespace TalriVia.Ekranlar
{
    public partial class Urunler : XtraForm
    {
        /// <summary>
        /// The one list the grid is bound to; it is cleared and refilled rather than replaced,
        /// because the binding set in Urunler_Load keeps pointing at this instance and would not
        /// see a new list.
        /// </summary>
        public List<View_Urunler> veri = new();

        /// <summary>
        /// Registry key that the constructor restores the grid layout from and that bGorunumKaydet
        /// saves it to.
        /// </summary>
        string RegeditKayitYolu = @"HKEY_CURRENT_USER\Software\Dornedex\TalriVia\GridLayouts\Urunler";
        public Urunler()
        {
            InitializeComponent();
            DilAyarlariYukle();
            // Restoring must come after InitializeComponent, because the saved layout is applied
            // to the columns that call creates.
            gridView1.RestoreLayoutFromRegistry(RegeditKayitYolu);
        }
        /// <summary>
        /// Copies translated texts from Fonksiyon.dil onto the form title, some column captions and
        /// some menu items. When dil is null, the designer's Turkish captions stay, and controls
        /// not listed here are never translated.
        /// </summary>
        public void DilAyarlariYukle()
        {
            if (Fonksiyon.dil != null)
            {
                this.Text = Fonksiyon.dil.Urunler;

                colKategori.Caption = Fonksiyon.dil?.Kategori;
                colYazici.Caption = Fonksiyon.dil?.Yazici;
                colBarkod.Caption = Fonksiyon.dil?.Barkod;
                colAdi.Caption = Fonksiyon.dil?.Adi;
                colFiyati.Caption = Fonksiyon.dil?.Fiyat;
                bBilgiDuzenle.Caption = Fonksiyon.dil?.Duzenle;
                // The chained assignment gives the toolbar button and the context-menu item the
                // same text.
                bYeni.Text = bYeniUrun.Caption = Fonksiyon.dil?.YeniEkle;
                bSil.Caption = Fonksiyon.dil?.Sil;
                tPasifKayit.Text = Fonksiyon.dil?.SilinenKayitGoster;
                colKalan.Caption = Fonksiyon.dil?.Kalan;
            }
        }

        /// <summary>
        /// Fills veri, binds it, then filters Durum to 1 so only active products show at first;
        /// tPasifKayit_CheckedChanged switches between this filter and one that also shows Durum 0.
        /// </summary>
        private async void Urunler_Load(object sender, EventArgs e)
        {
            VeriGuncelle();
            bindingSource1.DataSource = veri;
            gridControl1.DataSource = bindingSource1;
            // Durum is not a visible column, but its FilterInfo still limits which rows the view
            // shows.
            gridView1.Columns["Durum"].FilterInfo = new ColumnFilterInfo($"[Durum] = {1}");
        }

        public async Task VeriGuncelle(string Anahtar = "")
        {
            veri.Clear();
            using (Veri baglan = new Veri())
            {
                try
                {
                    var key = new NpgsqlParameter("@Key", Anahtar.Replace(' ', '%'));
                    var list = await baglan.Set<View_Urunler>().FromSqlRaw(Fonksiyon.UrunlerSqlRaw, key).OrderBy(s => s.Olusturma).ToListAsync();
                    veri.AddRange(list);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            // List<T> raises no change notifications, so the view only shows the refilled rows
            // after this explicit refresh.
            gridView1.RefreshData();
        }

        /// <summary>
        /// Opens an empty UrunKarti. On OK, the current rows are kept, each unit's barcode in the
        /// saved card is run through the same raw query as the key, and every returned row is
        /// appended. Focus then moves to the last row.
        /// </summary>
        private async void bYeni_Click(object sender, EventArgs e)
        {
            UrunKarti urunkarti = new UrunKarti();
            if (urunkarti.ShowDialog() == DialogResult.OK)
            {
                using (Veri baglan = new Veri())
                {
                    foreach (var item in urunkarti.veri.Birimler)
                    {
                        var key = new NpgsqlParameter("@Key", item.Barkod);

                        var list = await baglan.Set<View_Urunler>().FromSqlRaw(Fonksiyon.UrunlerSqlRaw, key).ToListAsync();
                        veri.AddRange(list);
                    }
                }
                gridView1.RefreshData();
                gridView1.MoveLast();
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Any right-click on the grid, including empty space below the rows, opens
                // popupMenu1 at the cursor.
                popupMenu1.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }
        /// <summary>
        /// Cultures used to format prices by DovizId; fr-FR is created with useUserOverride false
        /// so the user's regional settings cannot change the euro format.
        /// </summary>
        CultureInfo ciTRY = new CultureInfo("tr-TR");
        CultureInfo ciUSA = new CultureInfo("en-US");
        CultureInfo ciEUR = new CultureInfo("fr-FR", false);
        /// <summary>
        /// Edits the focused product in UrunKarti. On OK, the row is patched in place from the unit
        /// whose Id matches the row's BirimId. Only the fields assigned below are copied, so other
        /// columns such as Kategori, Kdv or PaketFiyat keep their old values until the next search.
        /// </summary>
        private void bBilgiDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is View_Urunler dr)
            {
                UrunKarti urunkarti = new UrunKarti();
                urunkarti.UrunId = dr.Id;
                if (urunkarti.ShowDialog() == DialogResult.OK)
                {
                    var birim = urunkarti.veri.Birimler.FirstOrDefault(s => s.Id == dr.BirimId);
                    // The row's unit is no longer in the card, so the row cannot be patched; the
                    // search is rerun instead to reload the list.
                    if (birim == null)
                    {
                        bAra.PerformClick();
                        return;
                    }

                    dr.Id = urunkarti.veri.Id;
                    dr.Barkod = birim.Barkod;
                    dr.DovizId = birim.DovizId;
                    dr.Fiyat = birim.Fiyat;
                    dr.KisayolKodu = urunkarti.veri.KisayolKodu;
                    dr.YaziciKodu = urunkarti.veri.YaziciKodu;
                    // The displayed name is the product name plus the unit's OzAdi, joined by one
                    // space.
                    dr.UrunAdi = urunkarti.veri.UrunAdi + " " + birim.OzAdi;
                    gridView1.RefreshRow(gridView1.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Formats Fiyat and PaketFiyat as currency in the culture chosen by the row's DovizId: 1
        /// uses tr-TR, 2 uses en-US and 3 uses fr-FR. For example, DovizId 2 with a value of 12.5
        /// displays as "$12.50". Any other DovizId keeps the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (sender is ColumnView view)
            {
                try
                {
                    if (e.Column.FieldName == "Fiyat" || e.Column.FieldName == "PaketFiyat")
                    {
                        // int.MinValue marks a call that has no underlying data row, so there is
                        // no DovizId to read.
                        if (e.ListSourceRowIndex != int.MinValue)
                        {
                            int DovizId = (int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "DovizId");

                            decimal Fiyati = Convert.ToDecimal(e.Value);
                            switch (DovizId)
                            {
                                case 1:
                                    e.DisplayText = string.Format(ciTRY, "{0:c}", Fiyati);
                                    break;
                                case 2:
                                    e.DisplayText = string.Format(ciUSA, "{0:c}", Fiyati);
                                    break;
                                case 3:
                                    e.DisplayText = string.Format(ciEUR, "{0:c}", Fiyati);
                                    break;
                            }
                        }
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        private void bYeniUrun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bYeni.PerformClick();
        }

        /// <summary>
        /// Loads the product that owns the focused row's unit, with all its units, then branches on
        /// the edited column. If no product owns that BirimId, nothing is saved.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gridView1.GetFocusedRow() is View_Urunler drs)
            {
                using (Veri baglan = new())
                {
                    var urun = baglan.urunlers.Include(s => s.Birimler).FirstOrDefault(s => s.Birimler.Any(a => a.Id.Equals(drs.BirimId)));
                    if (urun != null)
                    {
                        // Both Fiyat and PaketFiyat are copied from the row whichever of them
                        // changed, and Guncelleme is stamped with local time.
                        if (e.Column == colFiyati || e.Column == colPaketFiyati)
                        {
                            var birim = urun.Birimler.FirstOrDefault(s => s.Id.Equals(drs.BirimId));
                            birim.Fiyat = drs.Fiyat;
                            birim.PaketFiyat = drs.PaketFiyat;
                            urun.Guncelleme = DateTime.Now;
                            baglan.urunlers.Update(urun);
                            baglan.urun_Birims.Update(birim);
                            baglan.SaveChanges();
                        }
                        if (e.Column == colKdv)
                        {
                            // Only an int value within the allowed set is saved; for example, 18
                            // is rejected while 10 is stored on the product.
                            if (e.Value is int vl)
                            {
                                if (new int[] { 0, 1, 10, 20 }.Contains(vl))
                                {
                                    var birim = urun.Birimler.FirstOrDefault(s => s.Id.Equals(drs.BirimId));
                                    urun.Kdv = vl;
                                    urun.Guncelleme = DateTime.Now;
                                    baglan.urunlers.Update(urun);
                                    baglan.SaveChanges();
                                 
                                }
                                else
                                {
                                    urun.Kdv= Convert.ToDecimal(e.OldValue);
                                }
                            }
                               
                        }
                        // A Kalan edit is not saved here. Only a user whose Yetki is 0 gets the
                        // count dialog, with the old value as Envanter and the typed value as
                        // Miktar; other users just see the refusal message.
                        if (e.Column == colKalan)
                        {
                            var val = e.Value;
                            if (val is decimal)
                            {
                                var kalan = (decimal)val;
                                if (Program.User.Yetki.Equals(0))
                                {
                                    UrunSayimMiktarGirisi urunSayimMiktar = new UrunSayimMiktarGirisi();
                                    urunSayimMiktar.model = new SerbestSayimModel()
                                    {
                                        AlisFiyati = urun.AlisFiyati,
                                        BirimId = drs.BirimId,
                                        Envanter = Convert.ToDecimal(e.OldValue),
                                        Miktar = Convert.ToDecimal(e.Value),
                                        UrunAdi = drs.UrunAdi,
                                    };

                                    // On OK the row shows the dialog's Miktar, which the dialog
                                    // may have changed; on cancel it goes back to the old Envanter
                                    // value.
                                    if (urunSayimMiktar.ShowDialog() == DialogResult.OK)
                                    {
                                        drs.Kalan = urunSayimMiktar.model.Miktar;
                                    }
                                    else
                                    {
                                        drs.Kalan = urunSayimMiktar.model.Envanter;
                                    }
                                    gridView1.RefreshRow(gridView1.FocusedRowHandle);
                                }
                                else
                                {
                                    XtraMessageBox.Show("Bunu yapmaya yetkili değilsiniz!", "Hata");
                                }

                            }
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Loads the full, untracked product entities, with units and properties, for all selected
        /// rows and shows them in the Yazdir print form using a fixed label template folder. Rows
        /// for different units of the same product become a single entity, because the filter is on
        /// the product Id.
        /// </summary>
        private void bEtiketYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();

            List<View_Urunler> Secilenler = new();

            foreach (int rowHandle in selectedRows)
            {
                if (gridView1.GetRow(rowHandle) is View_Urunler dr)
                {
                    Secilenler.Add(dr);
                }
            }

            if (Secilenler != null)
            {
                using (Veri baglan = new Veri())
                {
                    var Ids = Secilenler.Select(i => i.Id);
                    Yazdir frm = new Yazdir()
                    {
                        SablonDosyasiYolu = "C:\\Dornedex\\Dizayn\\Etiket\\",
                    };
                    var list = baglan.urunlers.AsNoTracking()
                    .Include(s => s.Birimler)
                    .Include(s => s.Ozellik)
                    .Where(s => Ids.Contains(s.Id)).ToList();


                    frm.Veri.DataSource = list;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the terminal dialog modally; the product list is not reloaded afterwards.
        /// </summary>
        private void bTerminalGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TerminalPOS teminalPOS = new TerminalPOS();
            teminalPOS.ShowDialog();
        }

        private void bTopluEtiketYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TopluEtiketYazdir frm = new TopluEtiketYazdir();
            frm.ShowDialog();
        }

        private void bTeraziDosyaHazirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TeraziVeriHazirla frm = new TeraziVeriHazirla();
            frm.ShowDialog();
        }

        /// <summary>
        /// The import dialog runs modally with no refresh afterwards, so imported products appear
        /// only after the next search.
        /// </summary>
        private void bIceriAl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UrunVeriAl frm = new UrunVeriAl();
            frm.ShowDialog();
        }

        /// <summary>
        /// After confirmation, each selected product is handled on its own. If
        /// Uzanti.BirimIdKontrol returns true for any of its units, the product is kept and marked
        /// passive with Durum 0. Otherwise it is removed. SaveChanges runs per product, so a
        /// failure part way through leaves earlier products already saved. The search is then
        /// rerun.
        /// </summary>
        private void bSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();

            List<View_Urunler> Secilenler = selectedRows.Select(rowHandle => gridView1.GetRow(rowHandle) as View_Urunler)
                                                  .Where(item => item != null)
                                                  .ToList();

            if (Secilenler != null)
            {
                if (Secilenler.Count > 0)
                {
                    if (XtraMessageBox.Show("Seçili ürün kartlarını silmek istediğinizden eminmisiniz?", "Onay", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        using (Veri baglan = new Veri())
                        {
                            Guid[] urunIds = Secilenler.Select(s => s.Id).ToArray();
                            var urunler = baglan.urunlers.AsNoTracking()
                                .Include(s => s.Birimler)
                                .Include(s => s.MenuGrups)
                                .Include(s => s.Ozellik)
                                .Where(x => urunIds.Contains(x.Id)).ToList();


                            foreach (var item in urunler)
                            {
                                Guid[] BirimIds = item.Birimler.Select(s => s.Id).ToArray();
                                bool silinebilir = true;
                                foreach (Guid BirimId in BirimIds)
                                {

                                    if (Uzanti.BirimIdKontrol(BirimId))
                                    {
                                        silinebilir = false;
                                        break;
                                    }
                                }

                                // Passive products stay in the database and show red and struck
                                // through when tPasifKayit is ticked.
                                if (!silinebilir)
                                {
                                    item.Durum = 0;
                                    baglan.urunlers.Update(item);
                                    baglan.SaveChanges();
                                }
                                else
                                {
                                    baglan.urunlers.Remove(item);
                                    baglan.SaveChanges();
                                }
                            }
                        }
                        bAra.PerformClick();
                    }
                }

            }
        }

        /// <summary>
        /// Checked shows Durum 1 and 0 rows; unchecked shows only Durum 1. Rows with any other
        /// Durum value are hidden in both cases.
        /// </summary>
        private void tPasifKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (tPasifKayit.Checked)
            {
                gridView1.Columns["Durum"].FilterInfo = new ColumnFilterInfo($"[Durum] = {1} or [Durum] = {0}");
            }
            else
            {
                gridView1.Columns["Durum"].FilterInfo = new ColumnFilterInfo($"[Durum] = {1}");
            }
        }

        private void tAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Ara button.
                bAra.PerformClick();
            }
        }

        private void bAra_Click(object sender, EventArgs e)
        {
            // Focus goes back to the search box so the user can refine the text right away.
            VeriGuncelle(tAra.Text);
            tAra.Select();
            tAra.Focus();
        }
        /// <summary>
        /// KategoriGuncelle returns a code type (KodId) and a value (KodAdi). For each selected
        /// row, the tracked product is loaded and the matching field is set on both the entity and
        /// the grid row, so no reload is needed. All changes are committed in one SaveChanges. A
        /// KodId outside the three handled cases changes nothing.
        /// </summary>
        private void bKategoriGuncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            int[] selectedRows = gridView1.GetSelectedRows();

            List<View_Urunler> Secilenler = selectedRows.Select(rowHandle => gridView1.GetRow(rowHandle) as View_Urunler)
                                                  .Where(item => item != null)
                                                  .ToList();

            if (Secilenler != null)
            {
                if (Secilenler.Count > 0)
                {
                    KategoriGuncelle frm = new KategoriGuncelle();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        using (Veri baglan = new Veri())
                        {
                            foreach (var urun in Secilenler)
                            {
                                var data = baglan.urunlers.FirstOrDefault(s => s.Id == urun.Id);
                                if (data != null)
                                {
                                    switch (frm.KodId)
                                    {
                                        case (int)Sabit.KodId.KATEGORI:
                                            data.Kategori = frm.KodAdi;
                                            urun.Kategori = frm.KodAdi;
                                            break;
                                        case (int)Sabit.KodId.KISAYOL:
                                            data.KisayolKodu = frm.KodAdi;
                                            urun.KisayolKodu = frm.KodAdi;
                                            break;
                                        case (int)Sabit.KodId.YAZICI:
                                            data.YaziciKodu = frm.KodAdi;
                                            urun.YaziciKodu = frm.KodAdi;
                                            break;
                                    }

                                }
                            }
                            baglan.SaveChanges();
                            gridView1.RefreshData();
                        }
                    }
                }

            }


        }

        /// <summary>
        /// Imports products from a JSON file. All products are added, and for each distinct
        /// non-empty KisayolKodu and YaziciKodu a Kodlar row with code "OK1" or "OK2" is added if
        /// one with that name does not already exist. A single SaveChanges commits products and
        /// codes together, so a failure stores none of them.
        /// </summary>
        private void bHazirData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new()
            {
                Filter = "JSON Files (*.json)|*.json|All Files (*.*)|*.*",
                Title = "Urunler Dosyasi Aç"
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Read the data from the selected JSON file
                    var JSONdata = File.ReadAllText(openFileDialog.FileName);

                    // Deserialize the JSON data into a list of products
                    var urunler = JsonConvert.DeserializeObject<List<TalriVia.Cekirdek.Model.Urunler>>(JSONdata);

                    if (urunler != null)
                    {
                        using (Veri baglan = new Veri())
                        {
                            baglan.urunlers.AddRange(urunler);

                            // Grouping by the code means each distinct value is checked and added
                            // once, even though codes added in this pass are not yet in the
                            // database the lookup queries.
                            foreach (var item in urunler.GroupBy(s => s.KisayolKodu))
                            {
                                if (!string.IsNullOrEmpty(item.Key))
                                {
                                    var KisayolData = baglan.kodlars.Where(s => s.Kodu.Equals("OK1") && s.Adi == item.Key).FirstOrDefault();

                                    if (KisayolData == null)
                                    {
                                        baglan.kodlars.Add(new Cekirdek.Model.Kodlar()
                                        {
                                            Kodu = "OK1",
                                            Adi = item.Key.ToString()
                                        });
                                    }
                                }

                            }

                            foreach (var item in urunler.GroupBy(s => s.YaziciKodu))
                            {
                                if (!string.IsNullOrEmpty(item.Key))
                                {
                                    var YaziciData = baglan.kodlars.Where(s => s.Kodu.Equals("OK2") && s.Adi == item.Key).FirstOrDefault();

                                    if (YaziciData == null)
                                    {
                                        baglan.kodlars.Add(new Cekirdek.Model.Kodlar()
                                        {
                                            Kodu = "OK2",
                                            Adi = item.Key.ToString()
                                        });
                                    }
                                }

                            }
                            baglan.SaveChanges();
                        }
                    }
                    XtraMessageBox.Show("Ürün Kartları İçeri Alındı!", "Bilgi");

                }
                catch (IOException ex)
                {
                    XtraMessageBox.Show($"An error occurred while reading the file: {ex.Message}", "Error");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show($"An error occurred while importing the products: {ex.Message}", "Error");
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. While a cell editor is open,
        /// keys are left alone, and digits typed on the numeric columns pass through so the grid
        /// can start editing. Any other letter or digit is appended to the search box with the
        /// caret at the end; for example, typing 'a' on the Barkod column adds 'a' to tAra.
        /// </summary>
        private void Urunler_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridView1.IsEditing)
            {
                return;
            }
            if ((new string[] { "Fiyat","PaketFiyat", "Kalan", "Kdv" }).Contains(gridView1.FocusedColumn.FieldName) && char.IsDigit(e.KeyChar))
            {
                return;
            }
            if (char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
                tAra.Focus();
                tAra.Text += e.KeyChar;
                tAra.SelectionStart = tAra.Text.Length;
            }
        }

        /// <summary>
        /// The clear button shows only when there is non-blank text; whitespace-only text, such as
        /// "  ", is reset to null.
        /// </summary>
        private void tAra_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(tAra.Text))
            {
                tAra.Properties.Buttons[0].Visible = true;
            }
            else
            {
                tAra.Properties.Buttons[0].Visible = false;
                tAra.Text=null;
            }
        }

        private void tAra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clears only the search text; the grid keeps its current rows until the next search.
            tAra.Text = null;
        }

        /// <summary>
        /// Rows with Durum 0 are drawn red, italic and struck through; these only appear when
        /// tPasifKayit is ticked.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (sender is not GridView view) return;

            if (Convert.ToInt16(view.GetRowCellValue(e.RowHandle,"Durum")) is 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
                e.Appearance.ForeColor = Color.Red;
            }
        }

        private void bGorunumKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves to the same key the constructor restores from, so the layout is applied the
            // next time the form is created.
            gridView1.SaveLayoutToRegistry(RegeditKayitYolu);
        }

        private void bStokGecmisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the price and stock history dialog for the focused product's Id and displayed
            // name; nothing happens if no row is focused.
            if (gridView1.GetFocusedRow() is View_Urunler model)
            {
                var frm = new FiyatAnalizi() { UrunId = model.Id, UrunAdi = model.UrunAdi };
                frm.ShowDialog();
            }
        }
    }
}
