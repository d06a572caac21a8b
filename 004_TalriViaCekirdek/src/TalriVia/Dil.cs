/*
 * Holds a flat set of named text values in one mutable object with no behaviour of its own: every
 * member is an auto-implemented string property that callers read and assign directly. Nothing
 * here fills the values, so whoever creates an instance must set them before reading. There is no
 * shared state beyond the instance and no required call order.
 */
using System;

namespace TalriVia
{
    #region Sınıf: Dil
    /// <summary>
    /// There is no explicit constructor, so the compiler-provided parameterless one is used and
    /// every property starts as null until it is assigned, for example through an object
    /// initializer.
    /// </summary>
    public class Dil
    {
        /// <summary>
        /// Properties use the type name String, which resolves through the using System directive
        /// above and is the same type as the string keyword. Setters accept any value, including
        /// null or empty, without checks.
        /// </summary>
        public String Tamam { get; set; }
        public String Yonetim { get; set; }
        public String Kaydet { get; set; }
        public String Vazgec { get; set; }
        public String YeniEkle { get; set; }
        public String Duzenle { get; set; }
        public String Adres { get; set; }
        public String Aktivasyon { get; set; }
        public String Unvan { get; set; }
        public String IlIlce { get; set; }
        public String Telefon { get; set; }
        public String Vergi { get; set; }
        /// <summary>
        /// Di_l follows the same pattern as its neighbours; the underscore is part of the property
        /// name, so callers and any code that binds by name must use it exactly as written.
        /// </summary>
        public String Di_l { get; set; }
        public String Sil { get; set; }
        public String LisansGiris { get; set; }
        public String LisansCikis { get; set; }
        public String LisansHesap { get; set; }
        public String LisansBilgileri { get; set; }
        public String LisansKullanici { get; set; }
        public String KullaniciTanimi { get; set; }
        public String FirmaTanimi { get; set; }
        public String Raporlar { get; set; }
        public String UygulamaSonu { get; set; }
        public String Sistem { get; set; }
        public String Musteriler { get; set; }
        public String Urunler { get; set; }
        public String KayitBasarili { get; set; }
        public String KayitBasarisiz { get; set; }
        public String KayitSilOnayMesaji { get; set; }
        public String SilinenKayitGoster { get; set; }
        public String Bilgi { get; set; }
        public String Onay { get; set; }
        public String Kodlar { get; set; }
        public String Adi { get; set; }
        public String Yetki { get; set; }
        public String Sifre { get; set; }
        public String Kodu { get; set; }
        public String Bakiye { get; set; }
        public String TelefonListesi { get; set; }
        public String MusteriKarti { get; set; }
        public String UrunKarti { get; set; }
        public String Barkod { get; set; }
        public String DahaOnceKullanilmis { get; set; }
        public String MukerrerKayit { get; set; }
        public String GerekliAlan { get; set; }
        public String Kopyala { get; set; }
        public String Kategori { get; set; }
        public String Yazici { get; set; }
        public String AlisFiyati { get; set; }
        public String Durum { get; set; }
        public String Doviz { get; set; }
        public String Carpan { get; set; }
        public String BirimAdi { get; set; }
        public String Fiyat { get; set; }
        public String Etiket { get; set; }
        public String Terazi { get; set; }
        public String Birimler { get; set; }
        public String Kalan { get; set; }
        public String UrunListesi { get; set; }
        public String Ozellikler { get; set; }
        public String Sunucu { get; set; }
        public String BolgeveMasa { get; set; }
        public String Bolge { get; set; }
        public String Masalar { get; set; }
        public String Sablon { get; set; }
        public String Turu { get; set; }
        public String RaporDosyasi { get; set; }
        public String Yetkili { get; set; }
        public String Kullanici { get; set; }
        public String Terminal { get; set; }
        public String Kurye { get; set; }
        public String Adisyon { get; set; }
        public String Mutfak { get; set; }
        public String Paket { get; set; }
        public String Aktif { get; set; }
        public String Pasif { get; set; }
        public String KaydedilmisAlanGuncellemeYapilamaz { get; set; }
        public String Emtia { get; set; }
        public String AdisyonUrunu { get; set; }
        /// <summary>
        /// A new value needs another property here and an assignment wherever instances are filled,
        /// since any property left unassigned reads as null.
        /// </summary>
        public String UrunTuru { get; set; }
    }
    #endregion
}
