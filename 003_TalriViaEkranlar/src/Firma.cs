/*
 * Edits the single Info record. On load it fills the lookup lists, reads the first Info row (or
 * inserts a default one), and binds the editors to that entity through bindingSource1. It also
 * sets the skin combo from a JSON config file. Saving writes the entity back, reloads the language
 * data and refreshes the captions of the open forms. Picking a skin applies it at once and
 * rewrites the config file.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace TalriVia.Ekranlar
{
    public partial class Firma : DevExpress.XtraEditors.XtraForm
    {
        public Firma()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer captions of
            // controls created there.
            DilAyarlariYukle();
        }
        /// <summary>
        /// The Info entity shared by load and save. It outlives the context that loaded it, so
        /// saving must reattach it.
        /// </summary>
        Info veri;
        private void Firma_Load(object sender, EventArgs e)
        {
            tDil.Properties.DataSource = Fonksiyon.Get_Dil();
            tBarkodTuru.Properties.DataSource = Fonksiyon.Get_BarkodTuru();
            tKdv.Properties.DataSource = Fonksiyon.KdvGruplari();
            using (Veri db = new Veri())
            {
                var dbinfo = db.Info.FirstOrDefault();
                // An empty table gets a default record saved at once, so the form always edits a
                // stored row.
                if (dbinfo == null)
                {
                    veri = new Info() { Adres = "", Unvan = "TEST FİRMA", KasaNo = "001", Vd = "", Vn = "", Telefon = "05001001010", KullaniciAdi = "", Sifre = "", Veri = "", Il = "", Ilce = "", Dil = "tr", BarkodBaslangic = "3288", BarkodTuru = "ean8" };
                    db.Info.Add(veri);
                    db.SaveChanges();
                }
                else veri = dbinfo;
            }
            // These bindings push edits into veri when the editor validates. tKdv is bound with
            // OnPropertyChanged, so its value is copied as soon as it changes.
            bindingSource1.DataSource = veri;
            tUnvan.DataBindings.Add("Text", bindingSource1, "Unvan");
            tAdres.DataBindings.Add("Text", bindingSource1, "Adres");
            tTelefon.DataBindings.Add("Text", bindingSource1, "Telefon");
            tVd.DataBindings.Add("Text", bindingSource1, "Vd");
            tVn.DataBindings.Add("Text", bindingSource1, "Vn");
            tKasaNo.DataBindings.Add("Text", bindingSource1, "KasaNo");
            tIl.DataBindings.Add("Text", bindingSource1, "Il");
            tIlce.DataBindings.Add("Text", bindingSource1, "Ilce");
            tDil.DataBindings.Add("EditValue", bindingSource1, "Dil");
            tBarkodTuru.DataBindings.Add("EditValue", bindingSource1, "BarkodTuru");
            tBarkod.DataBindings.Add("Text", bindingSource1, "BarkodBaslangic");
            tKdv.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "VarsayilanKdv", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));


            tSkinName.Properties.Items.Add("Freshness");
            tSkinName.Properties.Items.Add("Darkness");
            tSkinName.Properties.Items.Add("Clearness");
            tSkinName.Properties.Items.Add("Sharpness");
            tSkinName.Properties.Items.Add("Calmness");
            // Fallback skin when the config file is missing or its SkinName is null or empty.
            var skinName = "Freshness";

            var configPath = "TalriVia_Config.json";
            if (File.Exists(configPath))
            {
                var config = JsonSerializer.Deserialize<Program.Config>(File.ReadAllText(configPath));
                if (!string.IsNullOrEmpty(config.SkinName))
                {
                    skinName = config.SkinName;
                }
            }
            tSkinName.EditValue = skinName;

            // Attached only after the initial EditValue is set, so loading does not reapply the
            // skin or rewrite the file.
            tSkinName.SelectedIndexChanged += TSkinName_SelectedIndexChanged;
        }
        private void TSkinName_SelectedIndexChanged(object? sender, EventArgs e)
        {
            string selectedSkin = tSkinName.EditValue.ToString();

            // Apply the selected skin
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("WXI", selectedSkin);

            // Save the selected skin to the configuration file
            var configPath = "TalriVia_Config.json";
            // Writes an object holding only SkinName, the one field Firma_Load reads back.
            File.WriteAllText(configPath, JsonSerializer.Serialize(new { SkinName = selectedSkin }));
        }

        public void DilAyarlariYukle()
        {
            // With no language data loaded, the designer captions stay as they are.
            if (Fonksiyon.dil != null)
            {
                this.Text = Fonksiyon.dil.FirmaTanimi;
                lAdres.Text = Fonksiyon.dil.Adres;
                bKaydet.Text = Fonksiyon.dil.Kaydet;
                bKapat.Text = Fonksiyon.dil.Vazgec;
                gFirmaTanimi.Text = Fonksiyon.dil.FirmaTanimi;
                lUnvan.Text = Fonksiyon.dil.Unvan;
                lIlIlce.Text = Fonksiyon.dil.IlIlce;
                lTelefon.Text = Fonksiyon.dil.Telefon;
                lVergi.Text = Fonksiyon.dil.Vergi;
                lDil.Text = Fonksiyon.dil.Di_l;
            }
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            using (Veri db = new Veri())
            {
                // Update attaches the detached veri to the new context and marks it modified, so
                // SaveChanges writes its columns.
                db.Info.Update(veri);

                db.SaveChanges();
                XtraMessageBox.Show(Fonksiyon.dil?.KayitBasarili, Fonksiyon.dil?.Bilgi);

            }
            // The language is reloaded after the save because Dil may have changed. Each listed
            // open form, this one included, then reapplies its captions.
            TalriVia.Program.DilBilgisiYukle();

            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Yonetim) (frm as Yonetim).DilAyarlariYukle();
                if (frm is Firma) (frm as Firma).DilAyarlariYukle();
                if (frm is Musteri) (frm as Musteri).DilAyarlariYukle();
                if (frm is Urunler) (frm as Urunler).DilAyarlariYukle();
            }
        }

        private void bindingSource1_BindingComplete(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {

        }
    }
}
