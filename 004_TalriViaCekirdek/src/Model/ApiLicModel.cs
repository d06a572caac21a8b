/*
 * Plain data shapes for API requests and replies: activation input, package detail lists, token
 * replies, product rows for upload, table queries and a table move. ApiLicModelBaslik is the only
 * one that notifies: SozlesmeNo and the five Modul flags raise PropertyChanged, each only on a
 * real change, while its other properties change silently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.Model
{
    public class ApiAktivasyonModel
    {
        public Guid PaketBaslikId { get; set; }
        public string Anahtar { get; set; }
        public string Token { get; set; }
        public bool YeniMakina { get; set; }
    }

    public class ApiLicModelHareketDetay
    {
        public Guid Id { get; set; }
        public Guid PaketId { get; set; }
        public string Paket { get; set; }
        public int KullaniciSayisi { get; set; }
    }

    public class ApiLicModelHareket
    {
        public Guid Id { get; set; }
        public Guid PaketId { get; set; }
        public string Paket { get; set; }
        /// <summary>
        /// Not initialised, so it stays null unless the sender or a caller fills it.
        /// </summary>
        public List<ApiLicModelHareketDetay> PaketHareketDetays { get; set; }
        public int LisansKontrolSuresi { get; set; }
    }

    public class ApiLicModelBaslik : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived class can act on each notification; the name passed is raised as
        /// given.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string MachineCode { get; set; }
        public DateTime ExpireDate { get; set; }
        public bool IsActive { get; set; }

        private string _sozlesmeNo;
        public string SozlesmeNo
        {
            get => _sozlesmeNo;
            set
            {
                if (_sozlesmeNo != value)
                {
                    _sozlesmeNo = value;
                    OnPropertyChanged(nameof(SozlesmeNo));
                }
            }
        }
        public int KalanGun { get; set; }
        public int TerminalMiktari { get; set; }
        public int ModulKullanici { get; set; }

        private bool paket;
        /// <summary>
        /// Each Modul setter compares before storing, so writing the current value raises nothing.
        /// </summary>
        public bool ModulPaket { get => paket; set { if (paket != value) { paket = value; OnPropertyChanged(nameof(ModulPaket)); } } }

        private bool adisyon;
        public bool ModulAdisyon { get => adisyon; set { if (adisyon != value) { adisyon = value; OnPropertyChanged(nameof(ModulAdisyon)); } } }

        /// <summary>
        /// The backing field names here and below differ from their properties, but each event
        /// carries nameof of the property, so listeners see the property name.
        /// </summary>
        private bool modulantpos;
        public bool ModulTalriVia { get => modulantpos; set { if (modulantpos != value) { modulantpos = value; OnPropertyChanged(nameof(ModulTalriVia)); } } }

        private bool eFatura;
        public bool ModulEFatura { get => eFatura; set { if (eFatura != value) { eFatura = value; OnPropertyChanged(nameof(ModulEFatura)); } } }

        private bool paketServis;
        public bool ModulPaketEntegrasyon { get => paketServis; set { if (paketServis != value) { paketServis = value; OnPropertyChanged(nameof(ModulPaketEntegrasyon)); } } }
    }

    public class ApiYetkiIstek
    {
        public short Id { get; set; }
    }

    public class ApiMasaIstek
    {
        public int GrupId { get; set; }
        public int UstGrupId { get; set; }
        public DateTime? Tarih { get; set; }
    }

    public class ApiAnahtar
    {
        public string Anahtar { get; set; }
    }

    public class ApiKullaniciKoduIstek
    {
        public string Kodu { get; set; }
    }

    /// <summary>
    /// Spelled kullanici here but Kullanici on VeriMobil; anything that maps by name sees two
    /// different names.
    /// </summary>
    public class ApiToken
    {
        public int Basari { get; set; }
        public string Mesaj { get; set; }
        public string Token { get; set; }
        public Kullanici kullanici { get; set; }
    }

    public class ApiUrunIstek
    {
        public Guid? Id { get; set; }
        public string Adi { get; set; }
        public string Barkod { get; set; }
        public string Kategori { get; set; }
        public string Yazici { get; set; }
    }

    public class ApiViewPaket
    {
        public int Index { get; set; }
        public DateTime Tarih { get; set; }
    }

    public class ApiUrunYukle
    {
        /// <summary>
        /// Both ids get a new non-empty Guid on every construction, so rows built without ids still
        /// have distinct keys; a later assignment replaces them.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public Guid BirimId { get; set; } = Guid.NewGuid();
        public string Barkod { get; set; }
        public string Adi { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Kdv { get; set; }
        public short Terazi { get; set; }
        public short Turu { get; set; }
        public byte[] Resim { get; set; }
        public string Kategori { get; set; }
    }

    public class VeriMobil
    {
        public int Basari { get; set; }
        public string Mesaj { get; set; }
        public Kullanici Kullanici { get; set; }
        public string Token { get; set; }
    }

    public class ApiMasaTasi
    {
        public Guid Kaynak_AdisyonId { get; set; }
        public int Hedef_GrupId { get; set; }
    }
}
