/*
 * Wraps the terminal's calls to a remote HTTP service: each method builds a request path or body,
 * sends it through the static ApiClient helper and shapes the reply for the screens. Many methods
 * turn a null reply into an empty list, the input item or false, so their callers can skip null
 * checks. Others, such as Get_Vardiya, DovizGetir and AdisyonGetir, pass the reply through
 * unchanged. GirisYap and OturumKontrolEt return object, either a result or a message string, so
 * callers must test the type. VardiyaKaydet chains a second call through KasaHareketKaydet and
 * sets a flag on the main window; the class itself keeps no fields between calls.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using TalriVia.Cekirdek.SabitModel;
using TalriVia.Terminal.Ekranlar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;

namespace TalriVia.Terminal
{
    public class ApiIslemleri
    {
        /// <summary>
        /// The permission list always carries ids 0 and 1, and id 2 is added only when terminal is
        /// true, so terminal=true sends [0, 1, 2] and the default sends [0, 1].
        /// </summary>
        public async Task<List<ApiKullaniciKoduIstek>> KullaniciAdiGetir(bool terminal = false)
        {
            List<ApiYetkiIstek> YetkiIstek = new List<ApiYetkiIstek> { new() { Id = 0 }, new() { Id = 1 } };
            if (terminal) YetkiIstek.Add(new() { Id = 2 });

            List<ApiKullaniciKoduIstek> _data = await ApiClient.PostAsync<List<ApiKullaniciKoduIstek>>("Giris_Servis/KullaniciMetin", YetkiIstek);
            // A null reply becomes an empty list, so callers can enumerate the result without a
            // null check.
            if (_data == null) _data = new();

            return _data;
        }
        public async Task<Model_Vardiya> Get_Vardiya()
        {
            return await ApiClient.GetAsync<Model_Vardiya>("Islem_Servis/Vardiya");
        }
        public async Task<Model_Vardiya> VardiyaKaydet(Model_Vardiya item)
        {
            // The window is looked up before any await. If no AnaEkran window is open, anaEkran
            // stays null and the shift flag below is not set.
            AnaEkran anaEkran = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();

            var gelenveri = await ApiClient.PutAsync<Model_Vardiya>("Islem_Servis/VardiyaKaydet", item);
            // An opening cash movement is recorded only when the save returned data and the
            // opening amount is above zero. A null or zero KasaAcilisTutari records nothing, so
            // GetValueOrDefault below always sees a positive value.
            if (gelenveri != null && item.KasaAcilisTutari > 0)
            {
                // The movement is stamped one second after the shift start, so it falls after the
                // start time rather than on it.
                KasaHareket khvardiya = new()
                {
                    Tarih = item.VardiyaBaslangicTarihi.AddSeconds(1),
                    Islem = "KASA AÇILIŞI",
                    KullaniciId = item.KullaniciId,
                    Odeme_TuruId = 1,
                    InOut = 0,
                    Tutar = item.KasaAcilisTutari.GetValueOrDefault(),
                    Aciklama = "VARDİYA BAŞLANGIC KASA TUTARI"
                };
                await KasaHareketKaydet(khvardiya);
            }

            // The flag is set whether or not the save returned data.
            if (anaEkran != null) anaEkran.VardiyaAcik = true;

            // A null reply becomes an empty Model_Vardiya instead of null.
            return gelenveri ?? new Model_Vardiya();
        }
        public async Task<Api_MesajBilgisi> VardiyaKontrol()
        {
            return await ApiClient.GetAsync<Api_MesajBilgisi>("Islem_Servis/VardiyaKontrol");
        }
        /// <summary>
        /// Returns the ApiToken only when Basari is 1 or 3. Any other Basari returns the service's
        /// message string. A null reply or a thrown exception returns a string that starts with
        /// "Hata: ", so callers tell success from failure by checking for ApiToken.
        /// </summary>
        public async Task<object> GirisYap(string kodu, string sifre, bool oturumuKapat = false)
        {
            var _istek = new KullaniciGirisModeli() { KullaniciKodu = kodu, Sifre = sifre, OturumuKapat = oturumuKapat };
            try
            {
                ApiToken _data = await ApiClient.PostAsync<ApiToken>("Giris_Servis/GirisYap", _istek);
                if (_data == null) return "Hata: Geçersiz API yanıtı.";
                // For example, Basari 3 yields the token object, while Basari 2 yields
                // _data.Mesaj.
                return _data.Basari is 1 or 3 ? _data : _data.Mesaj;
            }
            catch (Exception ex)
            {
                return "Hata: " + ex.Message;
            }
        }
        public async Task<List<Grup>> GruplariGetir()
        {
            ApiBosIstek _apiistek = new();

            var items = await ApiClient.PostAsync<List<Grup>>("Islem_Servis/MasaGuruplari", _apiistek);
            // Groups come back sorted by name, and a null reply becomes an empty list.
            return items?.OrderBy(s => s.Adi).ToList() ?? new();

        }
        public async Task<List<Views_Masalar>> MasalariGetir(int ustGrupId)
        {
            // GrupId is fixed at 0, so only the upper group id narrows the request.
            ApiMasaIstek _apiistek = new() { UstGrupId = ustGrupId, GrupId = 0 };

            var items = await ApiClient.PostAsync<List<Views_Masalar>>("Islem_Servis/Masalar", _apiistek);
            // Tables are sorted by the first run of digits in their name, then by the full name.
            // For example, "Masa 10", "Masa 2" and "Bahçe" give the keys 10, 2 and int.MaxValue,
            // so the order becomes "Masa 2", "Masa 10", "Bahçe". Names without digits go last.
            return items?.OrderBy(s =>
            {
                var match = Regex.Match(s.Adi, @"\d+");
                return match.Success ? int.Parse(match.Value) : int.MaxValue;
            }).ThenBy(s => s.Adi).ToList() ?? new();

        }
        public async Task<object> OturumKontrolEt()
        {
            try
            {
                Api_MesajBilgisi _data = await ApiClient.GetAsync<Api_MesajBilgisi>("Islem_Servis/OturumKontrol");
                if (_data == null) return "Hata: Geçersiz API yanıtı.";
                // Returns boolean true only when Basari is 1. Any other value returns a string
                // starting with "Başarısız: ", and a null reply or exception returns a string
                // starting with "Hata: ".
                return _data.Basari is 1 ? true : "Başarısız: " + _data.Mesaj;
            }
            catch (Exception ex)
            {
                return "Hata: " + ex.Message;
            }
        }
        public async Task<object> CikisYap()
        {
            var _data = await ApiClient.GetAsync<string>("Islem_Servis/CikisYap");
            // Any non-null reply counts as a successful logout; its content is ignored.
            return _data != null ? true : false;
        }

        public async Task<List<Doviz>> DovizGetir()
        {
            return await ApiClient.GetAsync<List<Doviz>>("Islem_Servis/Doviz");
        }
        public async Task<List<Odeme_Turu>> OdemeTuruGetir()
        {
            return await ApiClient.GetAsync<List<Odeme_Turu>>("Islem_Servis/Odeme_Turu");
        }

        public async Task<Musteri> MusteriGetir(Guid? MusteriId)
        {
            return await ApiClient.GetAsync<Musteri>($"Islem_Servis/Musteri?musteriId={MusteriId}");
        }
        public async Task<bool> TelefonKontrol(string telefon)
        {
            // The phone number is escaped, so characters such as '+' or spaces reach the service
            // intact.
            var _data = await ApiClient.GetAsync<string>($"Islem_Servis/TelefonKontrol?Telefon={Uri.EscapeDataString(telefon)}");
            // Returns false only when the service answers exactly "true". A null, empty or any
            // other reply returns true.
            return string.IsNullOrEmpty(_data) ? true : _data != "true";
        }
        public async Task<Musteri> Kaydet_Musteri(Musteri item)
        {
            var _data = await ApiClient.PostAsync<Musteri>("Islem_Servis/Musteri_Kaydet", item);
            // When the reply is null, the input item is returned as sent, so a non-null result
            // does not by itself show that the save happened.
            return _data ?? item;
        }
        public async Task<List<View_MusteriListesi>> GetMusteriListesi(string key = "")
        {
            // An empty key is still sent as the Anahtar value.
            ApiAnahtar _istek = new() { Anahtar = key };
            var _data = await ApiClient.PostAsync<List<View_MusteriListesi>>("Islem_Servis/MusteriListesi", _istek);
            return _data ?? new();
        }

        public async Task<List<Kullanici>> KullaniciGetir(short yetki)
        {
            return await ApiClient.GetAsync<List<Kullanici>>($"Islem_Servis/Kullanici?yetki={yetki}");
        }

        public async Task<List<Kodlar>> KategoriGetir()
        {
            // Categories are requested with a fixed kodu value and sorted by name; a null reply
            // becomes an empty list.
            var items = await ApiClient.GetAsync<List<Kodlar>>($"Islem_Servis/Kodlar?kodu=OK1");
            return items?.OrderBy(s => s.Adi).ToList() ?? new();
        }
        public async Task<List<View_UrunKisayol>> UrunleriGetir(string kategori)
        {
            // The category is escaped for the query string; a null reply becomes an empty list.
            var items = await ApiClient.GetAsync<List<View_UrunKisayol>>($"Islem_Servis/UrunKisayol?kategori={Uri.EscapeDataString(kategori)}");
            return items?.OrderBy(s => s.Adi).ToList() ?? new();
        }
        public async Task<List<Urunler>> Get_Urun(Guid? urunId, string adi = "", string brkd = "")
        {
            ApiUrunIstek _istek = new() { Id = urunId, Adi = adi, Barkod = brkd, Kategori = "", Yazici = "" };

            // Because && binds tighter than ||, the single-item path runs when urunId is set and
            // not Guid.Empty, or when only a barcode is given without a name. For example, urunId
            // null, brkd "123" and adi "" take this path, while adi "su" with the same barcode
            // takes the list path.
            if (urunId != null && urunId != Guid.Empty || (!string.IsNullOrEmpty(brkd) && string.IsNullOrEmpty(adi)))
            {
                var _data = await ApiClient.PostAsync<Urunler>("Islem_Servis/Urunler", _istek);
                // Only an item with Durum 1 is returned, wrapped in a one-element list.
                if (_data != null && _data.Durum == 1) return new() { _data };
            }
            else
            {

                var _data = await ApiClient.PostAsync<List<Urunler>>("Islem_Servis/Urunler", _istek);
                // The list path keeps only items whose Durum is 1.
                List<Urunler> items = _data?.Where(s => s.Durum == 1).ToList();
                if (items?.Count > 0)
                    return items;
            }

            // Unlike most methods here, this returns null rather than an empty list when nothing
            // matching is found, so callers must check for null.
            return null;
        }
        public async Task<List<View_UrunListesi>> Get_Urunler(string key = "")
        {
            // The key is escaped; a null reply becomes an empty list.
            var _data = await ApiClient.GetAsync<List<View_UrunListesi>>($"Islem_Servis/UrunListesi?anahtar={Uri.EscapeDataString(key)}");
            return _data ?? new();
        }


        public async Task<Adisyon> AdisyonGetir(Guid AdisyonId)
        {
            return await ApiClient.GetAsync<Adisyon>($"Islem_Servis/Adisyon?AdisyonId={AdisyonId}");
        }
        public async Task<Adisyon> AdisyonKaydet(Adisyon Adisyons)
        {
            return await ApiClient.PostAsync<Adisyon>("Islem_Servis/Adisyon_Kaydet", Adisyons);
        }
        public async Task<bool> AdisyonSil(Guid AdisyonId)
        {
            // The boolean from DeleteAsync is passed through unchanged.
            return await ApiClient.DeleteAsync($"Islem_Servis/Adisyon_Sil?AdisyonId={AdisyonId}");
        }


        #region Yazici

        public async Task<bool> YaziciKuyrukTemizle()
        {
            return await ApiClient.DeleteAsync("Islem_Servis/YaziciKuyrukTemizle");
        }
        public async Task<bool> AdisyonHareketSil(Guid HareketId)
        {
            return await ApiClient.DeleteAsync($"Islem_Servis/AdisyonHareketSil?HareketId={HareketId}");
        }

        public async Task<bool> AdisyonOzellikSil(Guid OzellikId)
        {
            return await ApiClient.DeleteAsync($"Islem_Servis/AdisyonOzellikSil?OzellikId={OzellikId}");
        }

        #endregion Yazici

        public async Task<List<Model_Kampanya>> Get_Kampanya()
        {
            return await ApiClient.GetAsync<List<Model_Kampanya>>("Islem_Servis/Kampanyalar");
        }
        public async Task<object> Set_Kampanya(Model_KampanyaUygulama kampanyaUygulama)
        {
            // The result is a boxed bool: true when the service returns a non-empty string, false
            // for null or empty.
            return !string.IsNullOrEmpty(await ApiClient.PostAsync<string>("Islem_Servis/KampyanyaUygula", kampanyaUygulama));
        }

        public async Task<Yazici_Kuyruk> YaziciKuyrukEkle(Yazici_Kuyruk item)
        {
            var _data = await ApiClient.PostAsync<Yazici_Kuyruk>("Islem_Servis/YaziciKuyrukEkle", item);
            // When the reply is null, the queued item is returned as sent.
            return _data ?? item;
        }
        public async Task<List<Yazici_Kuyruk>> YaziciKuyrukGetir(Guid AdisyonId)
        {
            return await ApiClient.GetAsync<List<Yazici_Kuyruk>>($"Islem_Servis/YaziciKuyrukGetir?AdisyonId={AdisyonId}");
        }
        public async Task<bool> YaziciGorevBaslat()
        {
            // Any non-null reply means the print task is treated as started.
            var _data = await ApiClient.GetAsync<object>($"Giris_Servis/Yazdir");
            return _data != null ? true : false;
        }
        public async Task<List<View_BekleyenAdisyon>> Bekleyen_Islemler()
        {
            return await ApiClient.GetAsync<List<View_BekleyenAdisyon>>("Islem_Servis/BekleyenIslemler");
        }
        public async Task<bool> OdemeSil(Guid odemeId)
        {
            return await ApiClient.DeleteAsync($"Islem_Servis/OdemeSil?OdemeId={odemeId}");
        }
        #region PAKET
        public async Task<Paket_Hareket> PaketGetir(Guid? paketId)
        {
            return await ApiClient.GetAsync<Paket_Hareket>($"Islem_Servis/Paket?PaketId={paketId}");
        }
        public async Task<Paket_Hareket> PaketKaydet(Paket_Hareket item)
        {
            return await ApiClient.PostAsync<Paket_Hareket>("Islem_Servis/Paket_Kaydet", item);
        }
        public async Task<bool> PaketSil(Paket_Hareket item)
        {
            // Deletion goes through POST with the whole item; any non-null reply counts as
            // success.
            return await ApiClient.PostAsync<object>("Islem_Servis/Paket_Sil", item) != null ? true : false;
        }
        public async Task<bool> PaketTeslim(Guid PaketId, int KuryeId)
        {
            // Both ids go in the query string, and any non-null reply counts as delivered.
            return await ApiClient.GetAsync<object>($"Islem_Servis/KuryeTeslim?PaketId={PaketId}&KuryeId={KuryeId}") != null ? true : false;
        }
        public async Task<List<Adisyon>> Get_KuryeTahsilatlari(int KuryeId)
        {
            return await ApiClient.GetAsync<List<Adisyon>>($"Islem_Servis/KuryeTahsilati?KuryeId={KuryeId}");
        }
        #endregion PAKET

        public async Task<string> SonFaturaNo(string yil, short tipi = 0)
        {
            // The reply is read as raw text, and yil is placed in the query without escaping.
            return await ApiClient.GetRawAsync($"Islem_Servis/SonFaturaNo?yil={yil}&tipi={tipi}");
        }
        #region ARAYAN NUMARA
        public async Task ArayanNumaraKaydet(string Telefon, string Tipi)
        {
            var numaraModel = new ArayanNumaraDto()
            {
                Telefon = Telefon,
                Tipi = Tipi
            };

            // The reply is discarded, so callers get no result from this save.
            await ApiClient.PostAsync<object>("Islem_Servis/ArayanNumaraKaydet", numaraModel);
        }

        public async Task<List<Paket_Hareket>> ArayanNumaraListesi()
        {
            return await ApiClient.GetAsync<List<Paket_Hareket>>("Islem_Servis/ArayanNumaraListesi");
        }
        public async Task<List<Paket_Hareket>> ArayanNumara()
        {
            return await ApiClient.GetAsync<List<Paket_Hareket>>("Islem_Servis/ArayanNumara");
        }
        public async Task<bool> ArayanNumaraBildirildi(Guid id)
        {
            // Closing the notification counts as successful on any non-null reply.
            return await ApiClient.GetAsync<object>($"Islem_Servis/ArayanNumaraBildirimKapat?id={id}") != null ? true : false;
        }
        #endregion ARAYAN NUMARA

        #region KASA HAREKET
        public async Task<List<View_KasaHareket>> KasaHareketleri()
        {
            return await ApiClient.GetAsync<List<View_KasaHareket>>("Islem_Servis/ViewKasaHareket");
        }
        public async Task<KasaHareket> KasaHareket(Guid KasaHareketId)
        {
            return await ApiClient.GetAsync<KasaHareket>($"Islem_Servis/KasaHareket?KasaHareketId={KasaHareketId}");
        }
        public async Task<KasaHareket> KasaHareketKaydet(KasaHareket item)
        {
            // The save uses PUT. VardiyaKaydet also relies on this method to record the opening
            // cash amount.
            return await ApiClient.PutAsync<KasaHareket>("Islem_Servis/KasaHareketEkle", item);
        }
        public async Task<bool> KasaHareketSil(Guid KasaHareketId)
        {
            return await ApiClient.DeleteAsync($"Islem_Servis/KasaHareketSil?KasaHareketId={KasaHareketId}");
        }
        #endregion KASA HAREKET

        public async Task<List<Adisyon>> RaporSatislar(Rapor_IstekModel veri)
        {
            // The reply is read as a JSON string wrapping a Rapor_IstekModel envelope.
            string _json = await ApiClient.PostAsync<string>("Islem_Servis/Satislar", veri);
            if (_json == null) return new();
            Rapor_IstekModel _istekModel = Newtonsoft.Json.JsonConvert.DeserializeObject<Rapor_IstekModel>(_json);
            // Veri is turned back into text with ToString and parsed as a list of Adisyon, which
            // relies on that text being JSON. A null envelope, a null Veri or a null parse result
            // each give an empty list.
            return _istekModel == null || _istekModel.Veri == null ? new() : Newtonsoft.Json.JsonConvert.DeserializeObject<List<Adisyon>>(_istekModel.Veri.ToString()) ?? new();
        }

        public async Task<List<Adisyon>> RaporSatislar_Yeni(Api_IkiTarihArasi veri)
        {
            // Here ApiClient deserializes the envelope directly, so only Veri needs a second
            // parse.
            var _data = await ApiClient.PostAsync<Rapor_IstekModel>("Giris_Servis/Rapor_Satislar", veri);
            if (_data == null || _data.Veri == null) return new();
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Adisyon>>(_data.Veri.ToString()) ?? new();
        }
        public async Task<List<Urunler>> Rapor_Urunler(List<Guid> Uruns)
        {
            // A null reply becomes an empty list, so report screens always receive a list.
            return await ApiClient.PostAsync<List<Urunler>>("Giris_Servis/Rapor_Urunler", Uruns) ?? new();
        }
    }
}
