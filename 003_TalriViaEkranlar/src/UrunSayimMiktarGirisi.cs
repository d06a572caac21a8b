/*
 * Lets the user enter a counted quantity and purchase price for one product unit, bound through a
 * BindingSource to the public model. On save it subtracts the inventory figure from the count and
 * writes the absolute difference as a single-line invoice header and movement. If FaturaId already
 * points to an existing header, that record is updated; otherwise a new one is inserted and its id
 * is kept. When the form closes with a saved record, it reports OK.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.SabitModel;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TalriVia.Ekranlar;

public partial class UrunSayimMiktarGirisi : XtraForm
{
    /// <summary>
    /// Public so callers can fill or replace it before showing the form; Load re-points the binding
    /// at whichever instance is current.
    /// </summary>
    public SerbestSayimModel model = new SerbestSayimModel();
    private readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Empty means nothing saved yet; once set, later saves update this header instead of inserting
    /// another.
    /// </summary>
    public Guid FaturaId { get; set; } = Guid.Empty;

    public UrunSayimMiktarGirisi()
    {
        InitializeComponent();
        bs.DataSource = model;
        BindControls();
    }

    private void BindControls()
    {
        tUrunAdi.DataBindings.Add("Text", bs, nameof(SerbestSayimModel.UrunAdi), false, DataSourceUpdateMode.OnPropertyChanged);
        // Formatting is enabled with a null value of 0, and OnPropertyChanged writes each edit
        // straight into the model.
        tEnvanter.DataBindings.Add("EditValue", bs, nameof(SerbestSayimModel.Envanter), true, DataSourceUpdateMode.OnPropertyChanged, 0, "N3");
        tMiktar.DataBindings.Add("EditValue", bs, nameof(SerbestSayimModel.Miktar), true, DataSourceUpdateMode.OnPropertyChanged, 0, "N3");
        tAlisFiyati.DataBindings.Add("EditValue", bs, nameof(SerbestSayimModel.AlisFiyati), true, DataSourceUpdateMode.OnPropertyChanged, 0, "N2");
    }

    /// <summary>
    /// Forces the editor to commit its value so the binding pushes it into the model before Save
    /// reads it.
    /// </summary>
    private void Any_EditValueChanged(object sender, EventArgs e)
    {
        ((BaseEdit)sender).DoValidate();
    }

    private async void bKaydet_Click(object sender, EventArgs e)
    {
        // ---------- Doğrulama ----------
        if (!tOnay.Checked)
        {
            XtraMessageBox.Show("Onay kutusu işaretlenmeli!", "Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Example: Miktar 12 and Envanter 10 give fark 2 (surplus branch, quantity 2); Miktar 7
        // gives fark -3 (other branch, quantity 3).
        decimal fark = model.Miktar - model.Envanter;
        if (fark == 0)
        {
            XtraMessageBox.Show("Fark bulunamadı, işlem yapılmadı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The context is disposed when the handler ends, including every early return.
        using var baglan = new Veri();

        // ---------- Ürün bilgilerini çek ----------
        var urun = await baglan.urunlers
            .AsNoTracking()
            .Include(s => s.Birimler)
            .FirstOrDefaultAsync(s => s.Birimler.Any(a => a.Id == model.BirimId));

        // The product is found through the unit whose Id equals model.BirimId; no match stops the
        // save.
        if (urun is null)
        {
            XtraMessageBox.Show("Ürün bulunamadı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // ---------- Mevcut kayıt var mı? ----------
        if (FaturaId != Guid.Empty)
        {
            var baslik = await baglan.faturaBasliks
                                     .Include(x => x.Harekets)
                                     .FirstOrDefaultAsync(x => x.Id == FaturaId);

            // If FaturaId is set but the header is gone, control falls through to creating a new
            // record.
            if (baslik != null)
            {
                // Only the first movement line is updated; Tutar is |fark| times price, e.g. 3 ×
                // 4.50 = 13.50.
                var hareket = baslik.Harekets.FirstOrDefault();
                if (hareket != null)
                {
                    hareket.Miktar = Math.Abs(fark);
                    hareket.Fiyat = model.AlisFiyati;
                    hareket.Tutar = Math.Abs(fark) * model.AlisFiyati;
                }

                // The InOut code and description both follow the sign of fark; zero was rejected
                // earlier.
                baslik.InOut = fark > 0 ? (short)13 : (short)22;
                baslik.Aciklama = fark > 0 ? "Sayım fazlası (serbest giriş)" : "Sayım eksiği (serbest çıkış)";
                baslik.Tarih = DateTime.Now;

                await baglan.SaveChangesAsync();
                XtraMessageBox.Show("Kayıt güncellendi.", "Bilgi");
                return;
            }
        }

        // ---------- Yeni hareket / başlık oluştur ----------
        var yeniHareket = new Model_FaturaHareket
        {
            Id = Guid.NewGuid(),
            UrunAdi = urun.UrunAdi,
            BirimId = model.BirimId,
            Miktar = Math.Abs(fark),
            Fiyat = model.AlisFiyati,
            Tutar = Math.Abs(fark) * model.AlisFiyati,
            Barkod = urun.Birimler.FirstOrDefault(b => b.Id == model.BirimId)?.Barkod ?? "",
            SiraNo = 1,
            Kdv = urun.Kdv
        };

        var yeniBaslik = new Model_FaturaBaslik
        {
            Id = Guid.NewGuid(),
            Tarih = DateTime.Now,
            InOut = fark > 0 ? (short)13 : (short)22,
            MusteriId = null,
            Aciklama = fark > 0 ? "Sayım fazlası (serbest giriş)" : "Sayım eksiği (serbest çıkış)",
            Olusturma = DateTime.Now,
            Harekets = new System.ComponentModel.BindingList<Model_FaturaHareket> { yeniHareket },
            FaturaNo = ""
        };

        baglan.faturaBasliks.Add(yeniBaslik);
        await baglan.SaveChangesAsync();

        // Remembering the id makes the next click take the update path and lets FormClosing return
        // OK.
        FaturaId = yeniBaslik.Id;
        XtraMessageBox.Show("Yeni serbest sayım kaydı oluşturuldu.", "Bilgi");
    }

    private void UrunSayimMiktarGirisi_Load(object sender, EventArgs e)
    {
        bs.DataSource = model;
        // Rereads every bound value, since the model may have been replaced after the constructor
        // bound it.
        bs.ResetBindings(false);
    }

    private void UrunSayimMiktarGirisi_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Overrides the Cancel set by the Kapat button once a record exists, so the caller sees
        // OK.
        if (FaturaId != Guid.Empty)
            DialogResult = DialogResult.OK;
    }
}
