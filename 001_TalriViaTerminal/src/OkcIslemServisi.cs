/*
 * Drives a fiscal cash register (ÖKC) through one receipt for a bill (Adisyon): it starts a
 * receipt, invoice or meal voucher, sends payments, and closes the receipt, and it detects and
 * tries to recover from paper-out errors. Every decision first calls OKCDurum on the shared
 * controller, so that DurumKodu and HataKodu hold fresh values before they are read. Bill lines
 * are serialized into two payload shapes, one for the Pavo adapter and one for the Hugin adapter.
 * The intended order is FisBaslatAsync, then one or more OdemeYapAsync calls, then FisBitirAsync.
 * OkcBaglantiKontrolAsync and GetCurrentStateAsync can check readiness at any point.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Windows;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.OKC;
using TalriVia.OKC.HuginDTO;
using TalriVia.Terminal.Kontroller;
using TalriVia.Terminal.Ekranlar;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Adjustment = TalriVia.OKC.HuginDTO.Adjustment;
using AdjustmentType = TalriVia.OKC.OKC.AdjustmentType;

namespace TalriVia.Terminal
{
    /// <summary>
    /// Keeps no receipt state of its own, so each method's outcome depends on what the device
    /// reports at the moment it is polled.
    /// </summary>
    public class OkcIslemServisi
    {
        /// <summary>
        /// Shared device controller; its DurumKodu and HataKodu are only current right after an
        /// OKCDurum call, which is why nearly every method starts with one.
        /// </summary>
        private readonly IOkcController _okc;
        /// <summary>
        /// May be null because the constructor defaults it, so every log call goes through the
        /// null-conditional operator.
        /// </summary>
        private readonly ILogger _logger;
        private readonly ApiIslemleri _apiService;
        /// <summary>
        /// Supplies FisLimiti, the total above which a bill without a customer is issued as an
        /// invoice instead of a receipt.
        /// </summary>
        private readonly Ayarlar _ayar;

        /// <summary>
        /// ÖKC Durum Kodları
        /// </summary>
        public enum OkcState
        {
            /// <summary>Beklemede (Yeni fiş başlatılabilir)</summary>
            IDLE = 1,
            /// <summary>Fatura/Fiş açık</summary>
            SELLING = 2,
            /// <summary>Ara toplam alındı</summary>
            SUBTOTAL = 3,
            /// <summary>Ödeme aşamasında</summary>
            PAYMENT = 4,
            /// <summary>Açık satış modunda</summary>
            OPEN_SALE = 5,
            /// <summary>Servis modu (HUGIN)</summary>
            SERVICE_MODE = 8,
            /// <summary>Servis gerekli</summary>
            SERVICE_NEEDED = 9
        }

        /// <summary>
        /// Arguments are not checked here; a null okc makes FisBaslatAsync and
        /// OkcBaglantiKontrolAsync return false, while the other methods fall into their catch
        /// blocks.
        /// </summary>
        public OkcIslemServisi(
            IOkcController okc,
            ApiIslemleri apiService,
            Ayarlar ayar,
            ILogger? logger = null)
        {
            _okc = okc;
            _apiService = apiService;
            _ayar = ayar;
            _logger = logger;
        }

        /// <summary>
        /// Fiş/Fatura/Yemek fişi başlatır
        /// </summary>
        /// <param name="adisyon">Adisyon</param>
        /// <param name="yemekFisi">true: Yemek fişi, false: Normal fiş/fatura</param>
        public async Task<bool> FisBaslatAsync(Adisyon adisyon, bool yemekFisi = false)
        {
            // Chooses one of three document types: a meal voucher when yemekFisi is set, a plain
            // receipt when there is no customer and the total is within FisLimiti, and an invoice
            // otherwise. Example: with FisLimiti 5000 and no customer, a total of 4200 gives
            // Fis_Baslat, while 6000 gives Fatura_Baslat with the fallback tax id.
            try
            {
                // Stays null if no AnaEkran window is open; only the invoice path uses it, where
                // the customer lookup then throws and the catch returns false.
                var anaEkran = Application.Current.Windows
                    .OfType<AnaEkran>()
                    .FirstOrDefault();

                // The property pattern fails both for a null controller and for a disconnected
                // one.
                if (_okc is not { OKC_Baglanti: true })
                    return false;

                _okc.OKCDurum();

                // Zaten fiş açıksa, yeni bir tane başlatmaya gerek yok.
                // Ödeme alma aşamasına direkt geçilebilmeli.
                if (_okc.DurumKodu == (int)OkcState.SELLING)
                {
                    // An already open receipt counts as success, so a retry after an interrupted
                    // payment continues on the same receipt instead of opening a second one.
                    return true;
                }

                // The total is computed from the bill lines the same way the device does, and it
                // is the value compared against FisLimiti below.
                var toplam = adisyon.OkcToplamHesapla();
                string json = "";

                // For the Pavo adapter the item schema is built; for any other adapter type json
                // stays empty unless the Hugin branch fills it.
                if (_okc is PavoOkcAdapter)
                {
                    json = await AdisyonToPavoJson(adisyon);
                }

                if (_okc is HuginOkcAdapter)
                {
                    // The Hugin item JSON is placed as a string inside HuginJson and then
                    // serialized again, so the items reach the device as an escaped string field.
                    var huginObj = new HuginJson();
                    huginObj.jSONDocument = await AdisyonToJson(adisyon);
                    json = JsonConvert.SerializeObject(huginObj);
                }

                // The meal voucher is checked before the limit and the customer, so neither of
                // them affects it.
                if (yemekFisi)
                {
                    return _okc.YemekFisiBaslat(json);
                }

                // Both conditions must hold for a plain receipt; a bill with a customer attached
                // always becomes an invoice, however small its total.
                if (adisyon?.MusteriId is null && _ayar.FisLimiti >= toplam)
                {
                    return _okc.Fis_Baslat(json);
                }

                var musteri = await anaEkran.Api.MusteriGetir(adisyon.MusteriId);
                // Only a 10-digit or 11-digit Vn is passed on. Example: Vn "123", an empty Vn or a
                // missing customer (which gives "" of length 0) all use the fallback id.
                var taxIds = new[] { 10, 11 };
                var taxId = taxIds.Contains((musteri?.Vn ?? "").Length) ? musteri.Vn : "11111111111";

                if (_okc is PavoOkcAdapter)
                {
                    // The Pavo invoice is started with an empty payload, which replaces the item
                    // JSON built above.
                    json = "";
                }

                if (_okc is HuginOkcAdapter)
                {
                    var huginObj = new HuginJson();
                    huginObj.faturano = "";
                    huginObj.jSONDocument = await AdisyonToJson(adisyon);
                    huginObj.tarih = adisyon.Tarih;
                    huginObj.tipi = 3;
                    huginObj.tckn_vkn = taxId;
                    json = JsonConvert.SerializeObject(huginObj);
                }

                return _okc.Fatura_Baslat(json);
            }
            catch (Exception ex)
            {
                // Any failure, including device or API exceptions, is reported to the caller only
                // as false.
                _logger?.LogError($"Fiş başlatma hatası: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Ödeme rakamını ÖKC'ye gönderir
        /// </summary>
        /// <param name="tutar">Tutar</param>
        /// <param name="odemeTuru">1: Nakit, 2: Kredi kartı</param>
        /// <param name="eftPos">true: EFT-POS, false: Normal</param>
        /// <param name="krediNo">Kredi numarası (Hugin için)</param>
        /// <returns>ÖKC'den dönen ödeme detayı (JSON)</returns>
        public async Task<string> OdemeYapAsync(decimal tutar, int odemeTuru, bool eftPos = false, int krediNo = 0)
        {
            // Returns the device's payment reply, or an empty string whenever the payment was
            // refused or not sent, so callers should treat an empty result as "not paid".
            try
            {
                // Only DurumKodu 2, 3 and 4 (SELLING, SUBTOTAL, PAYMENT) accept a payment; IDLE or
                // service states are rejected before anything is sent.
                _okc.OKCDurum();
                
                // ÖKC meşgul veya uygun olmayan durumda ise atla
                if (_okc.DurumKodu is not 2 and not 3 and not 4)
                {
                    _logger?.LogWarning($"Ödeme için uygun olmayan durum: {_okc.DurumKodu}");
                    return string.Empty;
                }

                // Kağıt kontrolü - KURİTİK!
                if (!await KagitBittiMiCozumleAsync())
                {
                    // The automatic clear failed, so the escalation prompts the user and polls up
                    // to five times, about 2 s apart by default.
                    _logger?.LogWarning("Ödeme yapılamıyor: kağıt hatası");
                    
                    // Kullanıcı kağıt takıp OK basarsa tekrar dene
                    if (!await KagitBittiMiBekleVeCozumleAsync())
                    {
                        _logger?.LogError("Kağıt hatası çözülemedi, ödeme yapılamaz");
                        return string.Empty;
                    }
                    
                    // Kağıt değişti, yeniden durum kontrol et
                    _okc.OKCDurum();
                    // Clearing the paper error can change the device state, so the payable-state
                    // check is repeated before any money is sent.
                    if (_okc.DurumKodu is not 2 and not 3 and not 4)
                    {
                        _logger?.LogWarning($"Kağıt değişimi sonrası uygun olmayan durum: {_okc.DurumKodu}");
                        return string.Empty;
                    }
                }

                // The amount is normalized with OkcOndalik so it matches the precision used for
                // the device totals.
                var odenecek = tutar.OkcOndalik();
                string result;

                if (odemeTuru == 1) // Nakit
                {
                    // Cash is sent as payment type 0 with -1 in the credit slot; card payments use
                    // type 1 with the caller's krediNo.
                    result = _okc.Fis_Odeme(0, -1, odenecek);
                }
                else if (odemeTuru == 2) // Kredi Kartı
                {
                    // On the EFT-POS path krediNo is not passed; Fis_EFT_Odeme receives only the
                    // amount.
                    result = eftPos ? _okc.Fis_EFT_Odeme(odenecek) : _okc.Fis_Odeme(1, krediNo, odenecek);
                }
                else
                {
                    // An unknown odemeTuru sends nothing, but the paper check below still runs and
                    // an empty string is returned.
                    result = string.Empty;
                }

                // Ödeme sonrası kağıt kontrolü
                if (!await KagitBittiMiCozumleAsync())
                {
                    // The payment has already been sent at this point, so a paper error is only
                    // logged and the device result is still returned.
                    _logger?.LogWarning("Ödeme yapıldı ancak kağıt hatası oluştu");
                }

                return result;
            }
            catch (Exception ex)
            {
                _logger?.LogError($"Ödeme hatası: {ex.Message}");
                
                // Hata sonrası kağıt kontrolü yap
                try 
                {
                    // Exceptions from this check are swallowed so that the caller still receives
                    // the empty result of the original failure.
                    await KagitBittiMiCozumleAsync();
                }
                catch { }
                
                return string.Empty;
            }
        }

        /// <summary>
        /// Kağıt hatasını temizleme - Hugin'e ClearError komutu gönderir
        /// </summary>
        public async Task<bool> KagitHatasiniTemizleAsync()
        {
            // Sends the clear command, waits 500 ms and re-polls; success means HataKodu is 0
            // after the wait, whatever the error was before.
            try
            {
                _logger?.LogInformation("Kağıt hatası temizleniyor...");

                // Hugin'e ClearError komutu gönder (Lib_DurumTemizle)
                _okc.DurumTemizle();

                // Komutun işlenmesi için bekle
                await Task.Delay(500);

                // Yeniden durum kontrol et
                _okc.OKCDurum();

                if (_okc.HataKodu == 0)
                {
                    _logger?.LogInformation("Kağıt hatası başarıyla temizlendi");
                    return true;
                }

                _logger?.LogWarning($"Kağıt hatası temizleme başarısız. Hata kodu: {_okc.HataKodu}");
                return false;
            }
            catch (Exception ex)
            {
                _logger?.LogError($"Kağıt hatası temizleme hatası: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Kağıt bitti mi kontrol eder ve otomatik temizleme dener
        /// </summary>
        public async Task<bool> KagitBittiMiCozumleAsync()
        {
            // Only HataKodu 7 is handled as paper-out; any other error code, including nonzero
            // ones, returns true. On code 7, success needs the clear to report 0 and a second
            // poll, about 500 ms later, to report 0 again, so one attempt costs about 1 s.
            try
            {
                _okc.OKCDurum();

                if (_okc.HataKodu == 7)
                {
                    _logger?.LogWarning("ÖKC'de kağıt bitti! ClearError komutu gönderiliyor...");

                    // Otomatik kağıt temizleme
                    if (await KagitHatasiniTemizleAsync())
                    {
                        await Task.Delay(500);
                        _okc.OKCDurum();

                        if (_okc.HataKodu == 0)
                        {
                            _logger?.LogInformation("Kağıt hatası başarıyla çözüldü");
                            return true;
                        }
                    }

                    return false;
                }

                return true; // Kağıt hatası yok
            }
            catch (Exception ex)
            {
                _logger?.LogError($"Kağıt durumu kontrol hatası: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Kullanıcı kağıt değiştirdiğinde otomatik algılayıp devam eder
        /// </summary>
        public async Task<bool> KagitBittiMiBekleVeCozumleAsync(int maxDeneme = 5, int beklemeSuresiMs = 2000)
        {
            // Each round first tries the automatic clear and waits only if that fails. With the
            // defaults (5, 2000) this gives up to five checks over roughly 10 s plus the clear
            // delays. Even the fifth failed check is followed by a wait before false is returned,
            // and maxDeneme 0 returns false without any check.
            for (int i = 0; i < maxDeneme; i++)
            {
                if (await KagitBittiMiCozumleAsync())
                {
                    return true; // Çözüldü, devam edilebilir
                }

                _logger?.LogInformation($"Kağıt değişimi bekleniyor... ({i + 1}/{maxDeneme})");

                // Kullanıcıyı bilgilendir (sadece ilk denemede)
                if (i == 0)
                {
                    // The message is shown only after the first failed attempt; later rounds just
                    // poll quietly while the user changes the roll.
                    OzelMesajKutusu.Show(
                        "Kağıt Bitti",
                        "ÖKC'de kağıt bitmiş! Lütfen yeni rulo takın ve OK tuşuna basın.",
                        MessageBoxButton.OK);
                }

                await Task.Delay(beklemeSuresiMs);
            }

            _logger?.LogError("Kağıt değişimi zaman aşımı!");
            return false;
        }

        /// <summary>
        /// Toplam kontrol ve kuruş düzeltmesi
        /// </summary>
        /// <param name="adisyon">Adisyon</param>
        /// <returns>Kuruş düzeltme adjustment veya null</returns>
        public async Task<Adjustment?> ToplamKontrolEtAsync(Adisyon adisyon)
        {
            // Compares the bill's own total with the device-style line total and turns a small gap
            // into an adjustment. Example: 100.03 against 100.00 gives a 0.03 surcharge, 99.98
            // against 100.00 gives a 0.02 discount, and a 0.10 gap only logs a warning and returns
            // null.
            try
            {
                decimal requestTotal = adisyon.Toplam.OkcOndalik();
                decimal terminalTotal = adisyon.OkcToplamHesapla();

                // Toplamlar uyuşmuyorsa düzelt
                if (!OkcMatematik.OkcEsitMi(requestTotal, terminalTotal, 0.00m))
                {
                    _logger?.LogWarning(
                        $"Toplam uyumsuzluğu: Program={requestTotal}, ÖKC={terminalTotal}");

                    // The sign of the difference decides the adjustment type; the amount is always
                    // sent as a positive value.
                    decimal difference = requestTotal - terminalTotal;

                    // Kuruş farkı (en fazla ±0.05)
                    if (Math.Abs(difference) <= 0.05m)
                    {
                        if (difference > 0)
                        {
                            return new Adjustment
                            {
                                Amount = difference.OkcOndalik(),
                                Type = AdjustmentType.SurchargeAmount, // Artırma
                                NoteLine1 = "KURUŞ HATASI FARKI"
                            };
                        }
                        else if (difference < 0)
                        {
                            return new Adjustment
                            {
                                Amount = (difference * -1).OkcOndalik(),
                                Type = AdjustmentType.DiscountAmount, // Azaltma
                                NoteLine1 = "KURUŞ HATASI FARKI"
                            };
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                _logger?.LogError($"Toplam kontrol hatası: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Fiş bitirme
        /// Fiş sonlandırır ve [SIRA NO] yazar
        /// </summary>
        public async Task<bool> FisBitirAsync(string siraNo = null)
        {
            // For Hugin, the paper is checked and the optional line-number note is printed while
            // the receipt is still open, before Fis_Bitir. siraNo is ignored for other adapters.
            try
            {
                // Hugin yazıcı için fişi bitirmeden önce kağıt hatasını kontrol et ve temizle
                if (_okc is HuginOkcAdapter)
                {
                    // Fişi bitirmeden önce kağıt hatası kontrol et
                    if (!await KagitBittiMiCozumleAsync())
                    {
                        _logger?.LogWarning("Fiş bitirilemedi: kağıt hatası");
                        return false;
                    }
                    
                    if (!string.IsNullOrEmpty(siraNo))
                    {
                        _okc.Fis_Not_Yaz($"SIRA NO: {siraNo}");
                    }
                }

                _okc.Fis_Bitir();
                
                // Fiş bitir komutu sonrası kısa bekleme ve doğrulama (Hugin yazıcılar için)
                if (_okc is HuginOkcAdapter)
                {
                    // Yazıcının fişi tamamlaması için 5 kez 300 ms bekle
                    for (int deneme = 0; deneme < 5; deneme++)
                    {
                        // Polls up to five times at 300 ms, so a Hugin receipt must reach IDLE
                        // within about 1.5 s. Each poll that does not find IDLE also runs the
                        // paper check, which can add its own delays.
                        await Task.Delay(300);
                        _okc.OKCDurum();
                        
                        // DurumKodu = 1 (IDLE) mi kontrol et
                        if (_okc.DurumKodu == (int)OkcState.IDLE) // IDLE durumu - fiş tamamlandı
                        {
                            return true;
                        }
                        
                        // Kağıt hatası tekrar oluştu mu?
                        if (!await KagitBittiMiCozumleAsync())
                        {
                            _logger?.LogWarning("Fiş bitirme sırasında kağıt hatası");
                            return false;
                        }
                    }
                }
                
                // Pavo yazıcıları için de durum kontrol
                if (_okc is PavoOkcAdapter)
                {
                    // Pavo is not polled in a loop; the state is read once after closing the
                    // receipt.
                    _okc.OKCDurum();
                    if (_okc.DurumKodu == (int)OkcState.IDLE) return true;
                }
                
                // Reached when Hugin never reached IDLE within the polls, when Pavo did not report
                // IDLE on its single read, or for any other adapter type, even though Fis_Bitir
                // was already sent.
                _logger?.LogWarning("Fiş kapatma zaman aşımı");
                return false;
            }
            catch (Exception ex)
            {
                _logger?.LogError($"Fiş bitirme hatası: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// ÖKC'nin mevcut durumunu getirir
        /// </summary>
        /// <returns>ÖKC durum kodu (OkcState enum)</returns>
        public async Task<OkcState> GetCurrentStateAsync()
        {
            // The integer is cast without validation, so codes with no enum member (such as 6 or
            // 7) come back as undefined OkcState values. An exception is mapped to SERVICE_NEEDED.
            try
            {
                _okc.OKCDurum();
                return (OkcState)_okc.DurumKodu;
            }
            catch (Exception ex)
            {
                _logger?.LogError($"Durum kontrol hatası: {ex.Message}");
                return OkcState.SERVICE_NEEDED; // Hata durumunda servis gerekli sayılır
            }
        }

        /// <summary>
        /// ÖKC bağlı mı ve hazır mı kontrol eder
        /// </summary>
        /// <returns>true: Hazır, false: Hazır değil</returns>
        public async Task<bool> OkcBaglantiKontrolAsync()
        {
            // For non-Hugin adapters a live connection is enough. For Hugin the paper must also be
            // clear, and the service check reads the DurumKodu refreshed by that paper check.
            try
            {
                if (_okc == null || !_okc.OKC_Baglanti)
                {
                    _logger?.LogWarning("ÖKC bağlantısı yok");
                    return false;
                }

                _okc.OKCDurum();

                // Kağıt kontrolü
                if (_okc is HuginOkcAdapter)
                {
                    if (!await KagitBittiMiCozumleAsync())
                    {
                        _logger?.LogWarning("ÖKC'de kağıt hatası var");
                        return false;
                    }

                    // Servis gerekli olup olmadığını kontrol et
                    if (_okc.DurumKodu == (int)OkcState.SERVICE_MODE ||
                        _okc.DurumKodu == (int)OkcState.SERVICE_NEEDED)
                    {
                        _logger?.LogWarning("ÖKC servis modunda");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger?.LogError($"ÖKC bağlantı kontrol hatası: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Adisyonu JSON formatına çevirir (Hugin ÖKC için)
        /// </summary>
        private async Task<string> AdisyonToJson(Adisyon adisyon)
        {
            await ToplamKontrolEtAsync(adisyon);
            //Hugin KDV departmanları;
            //1.departman: %0
            //2.departman: %1
            //3.departman: %10
            //4.departman: %20

            var items = adisyon.Harekets.Where(s => s.Iptal.Equals(0))
                .Select((hareket) =>
                {
                    // Unit price is the undiscounted line total divided by the quantity. Example:
                    // IndirimsizToplam 30 and Miktar 3 give 10.
                    var birimFiyat = OkcMatematik.OkcBolum(hareket.IndirimsizToplam, hareket.Miktar);

                    // VAT rates 0, 1 and 10 map to departments 1 to 3; any other rate falls into
                    // department 4.
                    int kdvDepartman= hareket.Kdv switch
                    {
                        0 => 1,
                        1 => 2,
                        10 => 3,
                        _ => 4
                    };

                    // The discount amount is the undiscounted total times Indirim/100. Example: 30
                    // with Indirim 10 gives 3.
                    return (Hareket: hareket, BirimFiyat: birimFiyat, KdvDepartman: kdvDepartman, Indirimler: OkcMatematik.OkcCarpim(hareket.IndirimsizToplam, hareket.Indirim / 100));
                }).ToList();

            var obj = new
            {
                items = items.Select(h =>
                {
                    // Id is always 0, the quantity keeps three decimals, and names are cut to 20
                    // characters before they reach the device.
                    JSONItem kalem = new JSONItem()
                    {
                        Id = 0,
                        Quantity = h.Hareket.Miktar.OkcOndalik(3),
                        Price = h.BirimFiyat,
                        Name = h.Hareket.UrunAdi.MetinKirp(20),
                        DeptId = h.KdvDepartman,
                    };
                    // Example: a quantity of 1.250 takes its status from the line's Tart value,
                    // while 2 always sets status 1.
                    if (h.Hareket.Miktar.HasFraction())  //hareketin tam sayı olup olmadığı kontrol edilir
                    {
                        kalem.Status = (int)h.Hareket.Tart; //tam sayı değil ise hareket tartılabilir olup olmadığı kontrol edilir
                    }
                    else
                    {
                        kalem.Status = 1; //tartılabilir değilse 1 set edilir
                    }
                    // Line discounts are sent as a fixed amount (DiscountAmount), not as a rate,
                    // so they carry the value computed in Indirimler.
                    if (h.Hareket.Indirim > 0)
                    {
                        kalem.Adj = new Adjustment()
                        {
                            Type = AdjustmentType.DiscountAmount,
                            Amount = h.Indirimler
                        };
                    }
                    kalem.Barcode = h.Hareket.Barkod;
                    
                    return kalem;
                })
            };

            // The payload is built synchronously; Task.FromResult only wraps the string, and the
            // result has the shape {"items":[...]}.
            return await Task.FromResult(JsonConvert.SerializeObject(obj));
        }

        /// <summary>
        /// Adisyonu JSON formatına çevirir (Pavo ÖKC için - Item şeması)
        /// </summary>
        private async Task<string> AdisyonToPavoJson(Adisyon adisyon)
        {
            // Applies the same line filter (Iptal equal to 0) and the same unit price and discount
            // arithmetic as the Hugin builder, but with Pavo field names.
            await ToplamKontrolEtAsync(adisyon);

            var items = adisyon.Harekets.Where(s => s.Iptal.Equals(0))
                .Select((hareket) =>
                {
                    var birimFiyat = OkcMatematik.OkcBolum(hareket.IndirimsizToplam, hareket.Miktar);

                    // Pavo takes tax group codes as strings; rates other than 0, 1 and 10 are sent
                    // as KDV20.
                    string kdvDepartman = hareket.Kdv switch
                    {
                        0 => "KDV0-351",
                        1 => "KDV1",
                        10 => "KDV10",
                        _ => "KDV20",
                    };

                    // KGM and C62 are UN/ECE unit codes for kilogram and piece. The match is
                    // exact, so a unit written as "kg" is sent as C62.
                    string unit = hareket.BirimAdi == "KG" ? "KGM" : "C62";

                    return (
                        Hareket: hareket,
                        BirimFiyat: birimFiyat,
                        KdvDepartman: kdvDepartman,
                        UnitCode: unit,
                        Indirimler: OkcMatematik.OkcCarpim(hareket.IndirimsizToplam, hareket.Indirim / 100)
                    );
                }).ToList();


            // Gross carries the undiscounted line total and Total the line's Toplam. PriceEffect
            // is null for lines without a discount; otherwise it is Type 1 with Rate 0 and the
            // discount amount. The barcode travels in ReservedText.
            var obj = new JsonSaleItems
            {
                SaleItems = items.Select(h => new SaleItem()
                {
                    Name = h.Hareket.UrunAdi.MetinKirp(20),
                    IsGeneric = false,
                    UnitCode = h.UnitCode,
                    TaxGroupCode = h.KdvDepartman,
                    ItemQuantity = h.Hareket.Miktar.OkcOndalik(3),
                    UnitPriceAmount = h.BirimFiyat,
                    GrossPriceAmount = h.Hareket.IndirimsizToplam,
                    TotalPriceAmount = h.Hareket.Toplam,
                    PriceEffect = h.Hareket.Indirim > 0 ? new PriceEffect
                    {
                        Type = 1,
                        Rate = default,
                        Amount = h.Indirimler
                    } : null,
                    ReservedText = h.Hareket.Barkod
                }).ToList()
            };

            return JsonConvert.SerializeObject(obj);
        }
    }
}
