/*
 * Drives a product card form in which one product, its units, its options and its menu groups are
 * edited together and saved in a single step. Load fills the lookup sources, then either reads the
 * product identified by UrunId with all its child collections or builds a new one, and binds the
 * header editors and the three grids to that one object through bindingSource1. The button and
 * menu handlers change only the in-memory object, except the three delete handlers, which also
 * remove rows from the database at once. Kaydet writes the whole object graph back through a fresh
 * Veri context, after checking that none of its barcodes belongs to another product. BarkodUret
 * and the weighed-product handler create new barcodes from the highest barcode already stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using System.Collections.ObjectModel;
using System.Net.Http;
using Newtonsoft.Json;
using TalriVia.Cekirdek.SabitModel;
using System.Net.Http.Headers;
using static TalriVia.Cekirdek.SabitModel.Api_HazirBarkod;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace TalriVia.Ekranlar
{
    public partial class UrunKarti : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The product being edited; it is null until Load assigns it, and every grid and bound
        /// editor reads from and writes to this one instance.
        /// </summary>
        public Cekirdek.Model.Urunler veri { get; set; }
        /// <summary>
        /// Optional barcode supplied by the caller before Load; it is only used when a new product
        /// is created.
        /// </summary>
        public string Barkod { get; set; }
        /// <summary>
        /// Guid.Empty makes Load create a new product; any other value makes Load read that product
        /// from the database.
        /// </summary>
        public Guid UrunId = Guid.Empty;
        public UrunKarti()
        {
            // DilAyarlariYukle overwrites texts set by the designer, so it has to run after
            // InitializeComponent.
            InitializeComponent();
            DilAyarlariYukle();
        }
        public void DilAyarlariYukle()
        {
            // With no language data loaded, every caption keeps the Turkish text set in the
            // designer.
            if (Fonksiyon.dil != null)
            {
                Text = Fonksiyon.dil.UrunKarti;
                lAdi.Text = lAdi1.Text = lAdi2.Text = Fonksiyon.dil?.Adi;
                lKategori.Text = Fonksiyon.dil?.Kategori;
                bBirimEkle.Text = bOzellikEkle.Text = Fonksiyon.dil?.YeniEkle;
                bOzellikKopyala.Text = Fonksiyon.dil?.Kopyala;
                lAlisFiyati.Text = Fonksiyon.dil?.AlisFiyati;
                colBarkod.Caption = Fonksiyon.dil?.Barkod;
                colAdi.Caption = colAdi2.Caption = Fonksiyon.dil?.Adi;
                colBirimAdi.Caption = Fonksiyon.dil?.BirimAdi;
                colCarpan.Caption = Fonksiyon.dil?.Carpan;
                colDoviz.Caption = colDoviz2.Caption = Fonksiyon.dil?.Doviz;
                colFiyat2.Caption = colFiyati.Caption = Fonksiyon.dil?.Fiyat;
                colEtiket.Caption = Fonksiyon.dil?.Etiket;
                colTerazi.Caption = Fonksiyon.dil?.Terazi;

                tabBirim.Text = Fonksiyon.dil?.Birimler;
                tabOzellik.Text = Fonksiyon.dil?.Ozellikler;
                bKaydet.Text = Fonksiyon.dil?.Kaydet;
                simpleButton2.Text = Fonksiyon.dil?.Vazgec;
            }
        }
        private void UrunKarti_Load(object sender, EventArgs e)
        {
            // The same active/passive list serves the status editor and the label and scale
            // columns of the unit grid, so their stored values are ids from that list.
            tLookUpEdit.DataSource = Fonksiyon.AktifPasif();
            tDurumu.Properties.DataSource = Fonksiyon.AktifPasif();
            tUrunTuru.Properties.DataSource = Fonksiyon.UrunTuru();
            tKdv.Properties.DataSource = Fonksiyon.KdvGruplari();
            using (Veri baglan = new Veri())
            {
                Info info = baglan.Info.AsNoTracking().FirstOrDefault();
                List<Doviz> dovizs = baglan.dovizs.AsNoTracking().ToList();

                // The codes table is read once, and then filtered in memory three times. KAT1 rows
                // fill the category list, OK1 rows fill the shortcut list and OK2 rows fill the
                // printer code list. These are the same codes that Kodlar passes to its dialog.
                var kodlars = baglan.kodlars.AsNoTracking().AsEnumerable();
                tKategori.Properties.Items.AddRange(kodlars.Where(s => s.Kodu.Equals("KAT1")).Select(s => s.Adi).ToList());
                tKisayol.Properties.Items.AddRange(kodlars.Where(s => s.Kodu.Equals("OK1")).Select(s => s.Adi).ToList());
                tYaziciKodu.Properties.Items.AddRange(kodlars.Where(s => s.Kodu.Equals("OK2")).Select(s => s.Adi).ToList());

                // One currency list is shared by the header editor and by the currency columns of
                // both grids, so each of them stores a currency Id and shows its Kodu.
                tDovizCinsi.Properties.DataSource = tBirimDovizCinsi.DataSource = tOzellikDovizCinsi.DataSource = dovizs;
                if (UrunId != Guid.Empty)
                {
                    // The product is read untracked, together with its units, options, menu groups
                    // and their selectable products. It is therefore detached when it is edited,
                    // and Kaydet has to attach it again.
                    veri = baglan.urunlers.AsNoTracking().Include(s => s.Birimler).Include(s => s.Ozellik).Include(s => s.MenuGrups).ThenInclude(s => s.SecilebilirUrunler).Where(s => s.Id == UrunId).FirstOrDefault();
                }
                else
                {
                    // New product. The caller's barcode is used if it is non-empty, and otherwise
                    // a generated one is used. A 7-character barcode marks the first unit as
                    // weighed: unit KG, Tart 1. For example, Barkod "2710001" gives KG/1,
                    // "8690000012345" gives ADET/0, and null gives a generated barcode with
                    // ADET/0.
                    tUrunAdi.Select();
                    veri = new Cekirdek.Model.Urunler()
                    {
                        Birimler = new ObservableCollection<Urun_Birim>()
                        {
                            new Urun_Birim()
                            {
                                Barkod = (Barkod!=null  && Barkod.Length>0) ? Barkod : BarkodUret(),
                                BirimAdi = (Barkod!=null  && Barkod.Length==7)?"KG":"ADET",
                                Carpan = 1,
                                Etiket = 0,
                                Fiyat = 0,
                                OzAdi = "",
                                Tart = (Barkod!=null  && Barkod.Length==7)?(short)1:(short)0,
                                DovizId=1
                            }
                        },
                        UrunAdi = "",
                        Ozellik = new ObservableCollection<Urun_Ozellik>(),
                        MenuGrups = new ObservableCollection<Urun_MenuGrubu>() { },

                        Kdv=info?.VarsayilanKdv??10,
                        Durum = 1,
                        DovizId = 1,
                        UrunTuru=0,
                    };
                }
            }
            // The grids bind through bindingSource1 with a DataMember, so each grid follows the
            // child collection of whichever object is the current one in the binding source.
            bindingSource1.DataSource = veri;
            gBirim.DataSource = bindingSource1; gBirim.DataMember = "Birimler";

            // Adding this binding pushes the stored product type into the editor. That fires
            // tUrunTuru_EditValueChanged, which sets which tabs are visible for the loaded
            // product.
            tUrunTuru.DataBindings.Add("EditValue", bindingSource1, "UrunTuru");

            gOzellik.DataSource = bindingSource1; gOzellik.DataMember = "Ozellik";

            gControlMenu.DataSource = bindingSource1; gControlMenu.DataMember = "MenuGrups";

            tDurumu.DataBindings.Add("EditValue", bindingSource1, "Durum");
            tDovizCinsi.DataBindings.Add("EditValue", bindingSource1, "DovizId");
            tUrunAdi.DataBindings.Add("Text", bindingSource1, "UrunAdi");
            tKategori.DataBindings.Add("EditValue", bindingSource1, "Kategori");
            tKisayol.DataBindings.Add("EditValue", bindingSource1, "KisayolKodu");
            tYaziciKodu.DataBindings.Add("EditValue", bindingSource1, "YaziciKodu");
            tAlisFiyati.DataBindings.Add("Text", bindingSource1, "AlisFiyati");
            tKdv.DataBindings.Add("EditValue", bindingSource1, "Kdv");
            // When the product has no stored image, the resimyok resource image is shown, but
            // veri.Resim stays null.
            tResim.Image = veri.Resim != null ? Fonksiyon.ByteArrayToImage(veri.Resim) : Fonksiyon.ByteArrayToImage(Properties.Resources.resimyok);
        }
        private void bKaydet_Click(object sender, EventArgs e)
        {
            // Passing true makes a successful save set DialogResult to OK, which closes the modal
            // form.
            Kaydet(true);
        }
        /// <summary>
        /// Returns true only after a successful SaveChanges. An empty product name, or a barcode
        /// that is already used by another product, shows a message and returns false without
        /// writing anything.
        /// </summary>
        private bool Kaydet(bool Kapat = false)
        {
            using (Veri baglan = new Veri())
            {
                if (tUrunAdi.Text.Length > 0)
                {
                    // Every unit barcode of this product is collected, including barcodes of units
                    // that are not saved yet.
                    var barkodlar = veri.Birimler.Select(b => b.Barkod).ToList();

                    // Database units that belong to this same product are excluded, so saving
                    // again does not report a product's own barcodes as conflicts.
                    if (baglan.urun_Birims.Any(b => barkodlar.Contains(b.Barkod) && b.UrunId != veri.Id))
                    {
                        XtraMessageBox.Show("Bu barkod(lar) başka bir ürünle çakışıyor.");
                        return false;
                    }

                    // veri was read untracked or newly built, so Update attaches it and its
                    // reachable child collections to this new context before SaveChanges writes
                    // them.
                    baglan.Update(veri);
                    baglan.SaveChanges();
                    if (Kapat == true)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    return true;
                }
                else
                {
                    // GerekliAlan is used as a format string, with the localized name label
                    // inserted into it.
                    XtraMessageBox.Show(string.Format(Fonksiyon.dil?.GerekliAlan ?? "** Ürün adı girmeden devam edemezsiniz!", Fonksiyon.dil?.Adi));
                    return false;
                }
            }
        }
        private void bYapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only image content is taken. Any other clipboard content leaves the picture and
            // veri.Resim unchanged.
            if (Clipboard.ContainsImage())
            {
                System.Drawing.Image img = Clipboard.GetImage();
                // The image is scaled to 167x167, the size of the picture editor, and that scaled
                // copy is what gets stored as bytes in veri.Resim.
                tResim.Image = Fonksiyon.ResizeImage(img, 167, 167);
                veri.Resim = Fonksiyon.ImageToByteArray(Fonksiyon.ResizeImage(img, 167, 167));
            }
        }

        private void tResim_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The load, paste and delete menu opens at the mouse cursor position and not at
                // the control.
                popupMenu1.ShowPopup(Cursor.Position);
            }
        }

        private void bSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clearing shows the placeholder image again and sets Resim to null, so the next save
            // stores no image.
            tResim.Image = Fonksiyon.ByteArrayToImage(Properties.Resources.resimyok);
            veri.Resim = null;
        }
        /// <summary>
        /// Shared ButtonClick handler for the category, shortcut and printer code combos. Only the
        /// button tagged "Tik" opens the Kodlar dialog.
        /// </summary>
        private void Kodlar(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cbKodlar = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (cbKodlar != null)
            {
                if (e.Button.Tag.Equals("Tik"))
                {
                    Kodlar kod = new();
                    // The combo is identified by its control name. tKategori maps to KAT1,
                    // tKisayol to OK1, and anything else to OK2, which is the same mapping Load
                    // uses to fill the lists.
                    kod.Kodu = cbKodlar.Name.Equals(tKategori.Name) ? "KAT1" : cbKodlar.Name.Equals(tKisayol.Name) ? "OK1" : "OK2";
                    if (kod.ShowDialog() == DialogResult.OK)
                    {
                        // Only the combo's text is set here. The bound property receives it
                        // through the EditValue data binding.
                        cbKodlar.Text = kod.Adi;
                    }
                }
            }
        }
        private void bBirimEkle_Click(object sender, EventArgs e)
        {
            if (tBirimAdi.Text.Length >= 2)
            {
                // The product is saved first, without closing the form, and only then is the unit
                // added to the in-memory list; not when the save was refused. A unit name shorter
                // than 2 characters is ignored.
                if (!Kaydet(false)) return;
                using (Veri baglan = new Veri())
                {
                    veri.Birimler.Add(new Urun_Birim()
                    {
                        Barkod=BarkodUret(),
                        BirimAdi = "ADET",
                        Carpan = 1,
                        Etiket = 0,
                        Fiyat = 0,
                        OzAdi = tBirimAdi.Text,
                        Tart = 0,
                        DovizId = 1,
                    });
                    // The name box is cleared and the new row gets focus, so that several units
                    // can be entered one after another.
                    tBirimAdi.Text = "";
                    gViewBirim.RefreshData();
                    gViewBirim.MoveLast();
                }
            }
        }

        private void tBirimAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the unit name box works the same as clicking Ekle.
                bBirimEkle.PerformClick();
            }
        }

        private void tOzellikAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bOzellikEkle.PerformClick();
            }
        }

        private void bOzellikEkle_Click(object sender, EventArgs e)
        {
            // Option names shorter than 2 characters are ignored without any message.
            if (tOzellikAdi.Text.Length >= 2)
            {
                using (Veri baglan = new Veri())
                {
                    if (veri.Ozellik == null)
                    {
                        veri.Ozellik = new ObservableCollection<Urun_Ozellik>();
                    }
                    // The duplicate check compares names exactly and is case-sensitive, so "Acı"
                    // and "acı" both get added.
                    var ozellikkontrol = veri.Ozellik.FirstOrDefault(s => s.Adi.Equals(tOzellikAdi.Text));
                    if (ozellikkontrol == null)
                    {
                        veri.Ozellik.Add(new Urun_Ozellik()
                        {
                            Adi = tOzellikAdi.Text,
                            DovizId = 1,
                            EkFiyat = 0,
                        });
                        tOzellikAdi.Text = "";
                        gViewOzellik.RefreshData();
                        gViewOzellik.MoveLast();
                    }
                    else
                    {
                        // A duplicate name leaves the text in the box and shows the
                        // duplicate-record message.
                        XtraMessageBox.Show(Fonksiyon.dil?.MukerrerKayit,Fonksiyon.dil?.Bilgi);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the options of every product picked in the product list dialog into this product
        /// as new Urun_Ozellik objects. Only name, currency and extra price are copied, and no
        /// duplicate check is made, unlike bOzellikEkle.
        /// </summary>
        private void bOzellikKopyala_Click(object sender, EventArgs e)
        {
            UrunListesi frm = new UrunListesi();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                using (Veri baglan = new Veri())
                {
                    // The query runs when the foreach enumerates it, and only while baglan is
                    // still open inside this using block.
                    var urunlers = baglan.urunlers.Include(s => s.Ozellik).Where(s => frm.returnId.Contains(s.Id));
                    if (urunlers!=null)
                    {
                        foreach (var item in urunlers)
                        {
                            foreach (var ozellik in item.Ozellik)
                            {
                                this.veri.Ozellik.Add(new Urun_Ozellik()
                                {
                                    Adi=ozellik.Adi,
                                    DovizId=ozellik.DovizId,
                                    EkFiyat=ozellik.EkFiyat
                                });
                            }
                        }
                        gViewOzellik.RefreshData();
                    }
                }
            }
        }

        private void UrunKarti_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sets KeyPreview, so it sees F2 and Escape before the focused editor does.
            // F2 goes through the same save-and-close path as the Kaydet button.
            if (e.KeyCode == Keys.F2)
            {
                bKaydet.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Builds the next barcode for the type set in Info (ean8, ean13 or upca). It returns an
        /// empty string when there is no Info row, when the type is unknown, or when the number
        /// range is full.
        /// </summary>
        public string BarkodUret()
        {
            string Barkod = "";
            using (Veri baglan = new Veri())
            {
                var info = baglan.Info.FirstOrDefault();
                if (info != null)
                {
                    int Uzunluk =   info.BarkodTuru.Equals("ean8") ? 8 :
                                    info.BarkodTuru.Equals("ean13") ? 13 :
                                    info.BarkodTuru.Equals("upca") ? 12 : 0;
                    if (Uzunluk > 0)
                    {
                        // The barcodes are compared as strings. For digit strings of the same
                        // length this gives the same order as comparing them as numbers, so Max
                        // returns the highest stored barcode that has this length and prefix.
                        string barkod = baglan.urun_Birims.Where(s => s.Barkod.Length.Equals(Uzunluk) && s.Barkod.StartsWith(info.BarkodBaslangic)).Max(s => s.Barkod);
                        bool durum = false;
                        if (barkod != null)
                        {
                            // The range is full when the digits just before the check digit are
                            // all 9s. With ean13, for example, "8690000999990" has Substring(7,5)
                            // = "99999", so durum becomes true.
                            if (Uzunluk.Equals(8))
                            {
                                durum = barkod.Substring(4, 3) == "999";
                            }
                            if (Uzunluk.Equals(13))
                            {
                                durum = barkod.Substring(7, 5) == "99999";
                            }
                            if (Uzunluk.Equals(12))
                            {
                                durum = barkod.Substring(6, 5) == "99999";
                            }
                            // The last character, the check digit, is removed and the rest is
                            // passed to SayiArttir. For example, "8690000012345" becomes
                            // "869000001234".
                            barkod = barkod.Substring(0, barkod.Length - 1).SayiArttir();
                        }
                        else
                        {
                            // When no barcode of this type exists yet, the configured prefix is
                            // used as it stands to build the first barcode.
                            barkod = info.BarkodBaslangic;
                        }
                        if (durum)
                        {
                            // When the range is full, Barkod stays "", and callers store that
                            // empty string as the unit's barcode.
                            DevExpress.Xpf.Core.ThemedMessageBox.Show("Kayıt Dolu", "Seçilen tanımlı için üretilecek barkod doldu.\nYeni bir Barkod tanımı kaydı ekleyiniz.");
                        }
                        else
                        {
                            // When called with false, the generator methods return the finished
                            // barcode string, which is cast from the object they return. When
                            // called with true, they return a bool validity check, as
                            // tUrunAdi_KeyPress uses them.
                            Barkod = Uzunluk.Equals(8) ? (string)barkod.EAN8GeneratorAndValidate(false) :
                                         Uzunluk.Equals(13) ? (string)barkod.EAN13GeneratorAndValidate(false) :
                                         (string)barkod.UPCAGeneratorAndValidate(false);
                        }
                    }
                }
            }
            return Barkod;
        }

        private void BarkodUret_Click(object sender, EventArgs e)
        {
            // Works only on the focused unit row. Generating a normal barcode also turns the unit
            // back into a non-weighed ADET unit.
            if (gViewBirim.GetFocusedRow() is Urun_Birim secilen)
            {
                secilen.Tart = 0;
                secilen.BirimAdi = "ADET";
                secilen.Barkod = BarkodUret();
                gViewBirim.RefreshRow(gViewBirim.FocusedRowHandle);
            }

        }

        private void bTartiliUrun_Click(object sender, EventArgs e)
        {
            if (gViewBirim.GetFocusedRow() is Urun_Birim secilen)
            {
                using (Veri baglan = new Veri())
                {
                    // Weighed barcodes are 7 characters long and begin with "27". The length is
                    // filtered in the database and the prefix in memory. Max on an empty string
                    // sequence returns null, so the seed "2710000" is used when there are none
                    // yet.
                    string? barkod = baglan.urun_Birims.Where(s => s.Barkod.Length.Equals(7)).ToList().Where(s => s.Barkod.StartsWith("27")).Max(s => s.Barkod) ?? "2710000";
                    if (barkod != null)
                    {
                        barkod = barkod.SayiArttir();
                    }
                    // The barcode, the Tart flag and the unit are set together. This matches the
                    // rule in Load that treats a 7-character barcode as a KG unit with Tart 1.
                    secilen.Barkod = barkod;
                    secilen.Tart = 1;
                    secilen.BirimAdi = "KG";
                    gViewBirim.RefreshRow(gViewBirim.FocusedRowHandle);
                }
            }
        }

        private void tUrunTuru_EditValueChanged(object sender, EventArgs e)
        {
            // Type Id 1 shows only the options tab and Id 3 shows only the menu tab. Any other
            // type hides both tabs.
            if (tUrunTuru.GetSelectedDataRow() is ComboBoxItem selectedItem)
            {
                tabOzellik.PageVisible = (selectedItem.Id == 1);
                pMenuOzellik.PageVisible = (selectedItem.Id == 3);
            }
        }

        /// <summary>
        /// When Enter is pressed on text that is a valid EAN-13, EAN-8 or UPC-A barcode, this
        /// handler tries to fill in the product from a remote barcode service. Text that is not a
        /// barcode is left as it is, and Enter just moves to the next control.
        /// </summary>
        private async void tUrunAdi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                bool gecerliBarkod = false;
                if ((bool)tUrunAdi.Text.EAN13GeneratorAndValidate(true))
                {
                    gecerliBarkod = true;
                }
                if ((bool)tUrunAdi.Text.EAN8GeneratorAndValidate(true))
                {
                    gecerliBarkod = true;
                }
                if ((bool)tUrunAdi.Text.UPCAGeneratorAndValidate(true))
                {
                    gecerliBarkod = true;
                }
                if (gecerliBarkod)
                {
                    try
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            using (Veri baglan = new Veri())
                            {
                                // The service is logged into with the account name and password
                                // stored in Info. The login response carries a bearer token at
                                // data.token.
                                Info? plas_info = baglan.Info.FirstOrDefault();
                                client.BaseAddress = new Uri("https://api.barcode-lookup.example/");
                                var url = "api/musteri/girisyap";
                                var postJson = new StringContent(
                                    JsonConvert.SerializeObject(new ApiPrirarixMusteriGirisModel()
                                    {
                                        Email = plas_info.KullaniciAdi,
                                        Password = plas_info.Sifre,
                                        BeniHatirla = true
                                    }), System.Text.Encoding.UTF8, "application/json");
                                HttpResponseMessage giris = await client.PostAsync(url, postJson);
                                if (giris.IsSuccessStatusCode)
                                {
                                    dynamic yazi = JsonConvert.DeserializeObject(await giris.Content.ReadAsStringAsync());
                                    string token = yazi.data.token;

                                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                                    var SonuclarResult = await client.GetAsync("/api/hazirbarkod/getir/barkod/" + tUrunAdi.Text);
                                    if (SonuclarResult.IsSuccessStatusCode)
                                    {
                                        var jsonResult = await SonuclarResult.Content.ReadAsStringAsync();
                                        var jsonResponse = JsonConvert.DeserializeObject<HazirBarkodResponse>(jsonResult);
                                        // When the lookup succeeds, the typed barcode becomes the
                                        // first unit's barcode, and the product name and VAT come
                                        // from the response. The method returns here, so the name
                                        // box keeps the fetched name.
                                        veri.Birimler[0].Barkod = tUrunAdi.Text;
                                        veri.UrunAdi = jsonResponse.Data.Adi;
                                        tUrunAdi.Text = jsonResponse.Data.Adi;
                                        tKdv.EditValue = jsonResponse.Data.Kdv;
                                        gViewBirim.RefreshData();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                    // This point is reached when either request fails or an exception is swallowed
                    // by the empty catch. The typed barcode is still stored on the first unit, and
                    // the name box is cleared for the user to type the name.
                    e.Handled = true;
                    veri.Birimler[0].Barkod = tUrunAdi.Text;
                    tUrunAdi.Text = "";
                    gViewBirim.RefreshData();
                    tUrunAdi.Focus();
                }

            }
        }

        private void bMenuGrubuEkle_Click(object sender, EventArgs e)
        {
            MenuGrubuEkle frm = new MenuGrubuEkle();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The group built in the dialog is added as it is. Nothing here checks for
                // duplicates.
                veri.MenuGrups.Add(frm.Veris);
                gViewMenu.RefreshData();
            }
        }

        private void bMenuDuzenle_Click(object sender, EventArgs e)
        {
            // The data source index is used instead of the row handle, so that the right list item
            // is picked even when the grid is sorted.
            int row = gViewMenu.GetFocusedDataSourceRowIndex();
            if (row >= 0)
            {
                MenuGrubuEkle frm = new MenuGrubuEkle();
                // The dialog is given the same object that is in the list, and the object it
                // returns is put back in that position.
                frm.Veris = veri.MenuGrups[row];
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    veri.MenuGrups[row] = frm.Veris;
                    gViewMenu.RefreshData();
                }
            }
        }

        private void gBirim_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu2.ShowPopup(Cursor.Position);
            }
        }

        private void gOzellik_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu3.ShowPopup(Cursor.Position);
            }
        }

        private void gControlMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu4.ShowPopup(Cursor.Position);
            }
        }

        private void bBirimSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowObject = gViewBirim.GetFocusedRow();
            if (rowObject is Urun_Birim birim)
            {
                // A product always keeps at least one unit, so deleting the last remaining unit
                // does nothing.
                if (veri.Birimler.Count > 1)
                {
                    using (Veri baglan = new Veri())
                    {
                        // When BirimIdKontrol returns true for this unit's Id, the deletion is
                        // refused.
                        if (birim.Id.BirimIdKontrol())
                        {
                            XtraMessageBox.Show("Bu birim silinemez!");
                            return;
                        }
                        // A unit that already exists in the database is deleted and saved right
                        // away, even if the form is closed later without saving. A unit that is
                        // not saved yet is only removed from the list.
                        if (baglan.urun_Birims.Any(s => s.Id == birim.Id))
                        {
                            baglan.urun_Birims.Remove(birim);
                            gViewBirim.RefreshData();
                            baglan.SaveChanges();
                        }
                        veri.Birimler.Remove(birim);
                        gViewBirim.RefreshData();
                    }
                }
            }
        }

        private void bOzellikSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowObject = gViewOzellik.GetFocusedRow();
            if (rowObject is Urun_Ozellik ozellik)
            {
                using (Veri baglan = new Veri())
                {
                    // As with units, a stored option is deleted from the database at once. An
                    // option that is not saved yet is only taken out of the in-memory list.
                    if (baglan.urun_Ozelliks.Any(s => s.Id == ozellik.Id))
                    {
                        baglan.urun_Ozelliks.Remove(ozellik);
                        baglan.SaveChanges();
                    }
                    veri.Ozellik.Remove(ozellik);
                    gViewOzellik.RefreshData();
                }
            }
        }

        private void bMenuSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowObject = gViewMenu.GetFocusedRow();
            if (rowObject is Urun_MenuGrubu menuGrubu)
            {
                using (Veri baglan = new Veri())
                {
                    // A stored menu group is deleted and saved right away. In every case it is
                    // then removed from the product's MenuGrups list.
                    if (baglan.menuGrubus.Any(s => s.Id == menuGrubu.Id))
                    {
                        baglan.menuGrubus.Remove(menuGrubu);
                        baglan.SaveChanges();
                    }
                    veri.MenuGrups.Remove(menuGrubu);
                }
                gViewMenu.RefreshData();
            }
        }

        /// <summary>
        /// Makes deep copies of the menu groups, and their selectable products, from every product
        /// picked in the list dialog. The copies belong to this product and have their quantity
        /// reset to 1.
        /// </summary>
        private void bMenuKopyala_Click(object sender, EventArgs e)
        {
            UrunListesi frm = new UrunListesi();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                using (Veri baglan = new Veri())
                {
                    var urunlers = baglan.urunlers
                        .Include(s => s.MenuGrups)
                        .ThenInclude(s => s.SecilebilirUrunler)
                        .Where(s => frm.returnId.Contains(s.Id));
                    if (urunlers != null)
                    {
                        foreach (var item in urunlers)
                        {
                            foreach (var gruplar in item.MenuGrups)
                            {
                                // New objects are built instead of reusing the ones that were
                                // read, because the read entities are tracked by baglan and belong
                                // to other products.
                                Urun_MenuGrubu menu = new Urun_MenuGrubu()
                                {
                                    UrunId = veri.Id,
                                    Miktar = 1,
                                    DovizId = gruplar.DovizId,
                                    EkFiyat = gruplar.EkFiyat,
                                    SecilebilirUrunler = new ObservableCollection<Urun_MenuGrubuUrunler>(),
                                    Menu_Aciklama = gruplar.Menu_Aciklama,
                                    SecenekliMenu = gruplar.SecenekliMenu,
                                };
                                foreach (var urun in gruplar.SecilebilirUrunler)
                                {
                                    menu.SecilebilirUrunler.Add(new Urun_MenuGrubuUrunler()
                                    {
                                        Urun_MenuGrubuId = menu.Id,
                                        Miktar = urun.Miktar,
                                        BirimId = urun.BirimId,
                                        DovizId = urun.DovizId,
                                        EkFiyat = urun.EkFiyat,
                                        UrunAdi = urun.UrunAdi,
                                        Kultur = urun.Kultur,
                                    });
                                }
                                // The copies only exist in memory until Kaydet writes the product.
                                veri.MenuGrups.Add(menu);
                            }
                        }
                    }
                    gViewMenu.RefreshData();
                }
            }
        }
    }
}
