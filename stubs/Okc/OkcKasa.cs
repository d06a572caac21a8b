// Stand-in: the receipt state that the two fiscal-register stand-ins (HuginOkcAdapter,
// PavoOkcAdapter) share. A real adapter drives the register through its maker's library; this
// one drives no device and prints nothing: it keeps the register's state in memory (connection,
// open receipt, its total and payments, the day's receipts for the X and Z reports).
using System;
using Newtonsoft.Json;

namespace TalriVia.OKC
{
    public abstract class OkcKasa : IOkcController
    {
        private readonly OkcAyarlari ayar;
        private int belgeDurumu = 1;
        private decimal belgeToplami, odenen, gunToplami;
        private int belgeSayisi, iptalSayisi, zNo;

        protected OkcKasa(OkcAyarlari ayar) => this.ayar = ayar;

        public bool OKC_Baglanti { get; private set; }
        public bool IsOpen => OKC_Baglanti;
        // The register keeps its receipt while the link is down; the state is read only when linked.
        public int DurumKodu => OKC_Baglanti ? belgeDurumu : 0;
        public int HataKodu { get; private set; }
        public string Hata { get; private set; } = "";
        public string Durum => DurumKodu switch
        {
            0 => "Bağlı değil",
            1 => "Beklemede",
            2 => "Belge açık",
            4 => "Ödeme alınıyor",
            5 => "Ödeme tamamlandı",
            _ => "Kod " + DurumKodu
        };

        /// <summary>Toplam of the document handed to Fis_Baslat/Fatura_Baslat/YemekFisiBaslat.</summary>
        protected abstract decimal BelgeToplami(string json);

        public void Baglan()
        {
            OKC_Baglanti = !OKC_Baglanti;
            DurumTemizle();
        }

        public void Kapat(bool acikBelgeyiIptalEt)
        {
            if (acikBelgeyiIptalEt) Fis_Iptal();
            OKC_Baglanti = false;
        }

        public void OKCDurum()
        {
            if (!OKC_Baglanti) Reddet("ÖKC bağlı değil");
        }

        public void DurumTemizle()
        {
            HataKodu = 0;
            Hata = "";
        }

        public bool Fis_Baslat(string json) => BelgeAc(json);
        public bool Fatura_Baslat(string json) => BelgeAc(json);
        public bool YemekFisiBaslat(string json) => BelgeAc(json);

        private bool BelgeAc(string json)
        {
            if (!Uygun(1)) return false;
            try { belgeToplami = BelgeToplami(json); }
            catch (JsonException ex) { return Reddet("Belge okunamadı: " + ex.Message); }
            odenen = 0;
            belgeDurumu = 2;
            return true;
        }

        public string Fis_Odeme(int tip, int index, decimal tutar)
        {
            if (!Uygun(2, 4)) return "";
            if (tip is not 0 and not 1 || tutar <= 0)
            {
                Reddet($"Geçersiz ödeme: tip {tip}, tutar {tutar}");
                return "";
            }
            odenen += tutar;
            belgeDurumu = odenen >= belgeToplami ? 5 : 4;
            return JsonConvert.SerializeObject(new { Tip = tip, Index = index, Tutar = tutar, Kalan = Math.Max(0, belgeToplami - odenen) });
        }

        public string Fis_EFT_Odeme(decimal tutar) => Fis_Odeme(1, 0, tutar);

        public void Fis_Not_Yaz(string not) => Uygun(2, 4, 5);

        public void Fis_Bitir()
        {
            if (!Uygun(5)) return;
            gunToplami += belgeToplami;
            belgeSayisi++;
            belgeDurumu = 1;
        }

        public void Fis_Iptal()
        {
            if (!Uygun(2, 4, 5)) return;
            iptalSayisi++;
            belgeDurumu = 1;
        }

        public string XRaporu_Al() => Uygun(1) ? Rapor("X") : Hata;

        public string ZRaporu_Al()
        {
            if (!Uygun(1)) return Hata;
            zNo++;
            string rapor = Rapor("Z");
            gunToplami = 0;
            belgeSayisi = iptalSayisi = 0;
            return rapor;
        }

        private string Rapor(string tur) =>
            $"{tur} Raporu Başarılı. Seri: {ayar?.OKC_Seri}, Z No: {zNo}, Belge: {belgeSayisi}, İptal: {iptalSayisi}, Ciro: {gunToplami:0.00}";

        private bool Uygun(params int[] durumlar)
        {
            if (!OKC_Baglanti) return Reddet("ÖKC bağlı değil");
            if (Array.IndexOf(durumlar, belgeDurumu) < 0) return Reddet($"Bu işlem '{Durum}' durumunda yapılamaz");
            DurumTemizle();
            return true;
        }

        private bool Reddet(string hata)
        {
            HataKodu = 1;
            Hata = hata;
            return false;
        }
    }
}
