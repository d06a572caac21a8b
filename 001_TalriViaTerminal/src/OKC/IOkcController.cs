namespace TalriVia.OKC
{
    /// <summary>
    /// Mali yazar kasa (ÖKC) ile konuşan denetleyici. Durum alanları son çağrının sonucunu tutar;
    /// OKCDurum() onları cihazdan yeniler.
    /// </summary>
    public interface IOkcController
    {
        /// <summary>Cihazla bağlantı kurulu mu</summary>
        bool OKC_Baglanti { get; }
        /// <summary>Cihazın bağlantı kapısı (port/oturum) açık mı</summary>
        bool IsOpen { get; }
        /// <summary>0 bağlı değil, 1 beklemede, 2 belge açık, 3 ara toplam, 4 ödeme alınıyor,
        /// 5 ödemesi tamam (kapanmayı bekliyor), 8 servis modu, 9 servis gerekli</summary>
        int DurumKodu { get; }
        /// <summary>0 hata yok, 7 kağıt bitti</summary>
        int HataKodu { get; }
        string Durum { get; }
        string Hata { get; }

        /// <summary>Bağlantı kapalıysa açar, açıksa kapatır.</summary>
        void Baglan();
        /// <summary>Bağlantıyı kapatır; acikBelgeyiIptalEt ile önce açık belgeyi iptal eder.</summary>
        void Kapat(bool acikBelgeyiIptalEt);
        void OKCDurum();
        void DurumTemizle();

        bool Fis_Baslat(string json);
        bool Fatura_Baslat(string json);
        bool YemekFisiBaslat(string json);
        /// <summary>tip 0 nakit, 1 kredi kartı (index: kasadaki kart/ödeme sırası); boş dönüş başarısız.</summary>
        string Fis_Odeme(int tip, int index, decimal tutar);
        string Fis_EFT_Odeme(decimal tutar);
        void Fis_Not_Yaz(string not);
        void Fis_Bitir();
        void Fis_Iptal();

        /// <summary>Başarıda metin "Başarılı" içerir.</summary>
        string ZRaporu_Al();
        string XRaporu_Al();
    }
}
