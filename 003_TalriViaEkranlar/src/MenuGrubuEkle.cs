using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Edits one menu group of a menu product: its caption, whether it is a choice, quantity, extra
    /// price and currency, and the products that may be chosen in it. Returns OK with Veris.
    /// </summary>
    public partial class MenuGrubuEkle : XtraForm
    {
        /// <summary>The group; a new one when the caller gives none.</summary>
        public Urun_MenuGrubu Veris { get; set; }

        public MenuGrubuEkle()
        {
            InitializeComponent();
            if (Fonksiyon.dil != null)
            {
                colAdi.Caption = Fonksiyon.dil.Adi;
                colFiyat.Caption = Fonksiyon.dil.Fiyat;
                bKaydet.Text = Fonksiyon.dil.Kaydet;
                simpleButton2.Text = Fonksiyon.dil.Vazgec;
            }
        }

        private void MenuGrubuEkle_Load(object sender, EventArgs e)
        {
            Veris ??= new Urun_MenuGrubu { Miktar = 1, DovizId = 1 };
            Veris.SecilebilirUrunler ??= new ObservableCollection<Urun_MenuGrubuUrunler>();
            using (Veri baglan = new Veri())
            {
                tDoviz.Properties.DataSource = baglan.dovizs.AsNoTracking().ToList();
            }
            tAciklama.Text = Veris.Menu_Aciklama;
            tSecenekli.Checked = Veris.SecenekliMenu;
            tMiktar.Value = Veris.Miktar;
            tEkFiyat.Value = Veris.EkFiyat;
            tDoviz.EditValue = Veris.DovizId;
            gridControl1.DataSource = Veris.SecilebilirUrunler;
        }

        private void bUrunEkle_Click(object sender, EventArgs e)
        {
            UrunListesi frm = new UrunListesi();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Each chosen unit joins the group once, as one piece at no extra price.
                foreach (var urun in frm.Secilenler.Where(s => !Veris.SecilebilirUrunler.Any(a => a.BirimId == s.BirimId)))
                {
                    Veris.SecilebilirUrunler.Add(new Urun_MenuGrubuUrunler
                    {
                        Urun_MenuGrubuId = Veris.Id,
                        BirimId = urun.BirimId,
                        UrunAdi = urun.UrunAdi,
                        Miktar = 1,
                        EkFiyat = 0,
                        DovizId = urun.DovizId,
                    });
                }
                gridView1.RefreshData();
            }
        }

        private void bKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tAciklama.Text))
            {
                XtraMessageBox.Show(string.Format(Fonksiyon.dil?.GerekliAlan ?? "** {0} girmeden devam edemezsiniz!", lAciklama.Text));
                return;
            }
            Veris.Menu_Aciklama = tAciklama.Text;
            Veris.SecenekliMenu = tSecenekli.Checked;
            Veris.Miktar = (int)tMiktar.Value;
            Veris.EkFiyat = tEkFiyat.Value;
            Veris.DovizId = tDoviz.EditValue is int doviz ? doviz : 1;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
