/*
 * Sends an Adisyon to a remote delivery-order service and queries that service. SiparisYaz maps
 * the order, its package record, the customer and the chosen payment item into the service's order
 * model. It wraps the order under foodOrder and posts it with the integration key as a header.
 * SiparisOku and OdemeYontemi post the key as JSON to a separate endpoint and return the raw
 * response text. Every request reads the key afresh from roogo_config.txt and creates its own
 * HttpClient.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.Roogo_Model;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Windows;

namespace TalriVia.Terminal;

public class RoogoSiparis
{
    string? wsdlUrl = "http://ws.paketservis.app/v2/integration/MessagingWebService/index.php?wsdl";
    /// <summary>
    /// The file sits beside the executable and is re-read on each call, so a changed key takes
    /// effect on the next request; surrounding whitespace and newlines are trimmed.
    /// </summary>
    public static async Task<string> GetRestoranEntegrasyonAnahtariAsync()
    {
        string configPath = Path.Combine(AppContext.BaseDirectory, "roogo_config.txt");
        if (File.Exists(configPath))
        {
            return File.ReadAllText(configPath).Trim();
        }
        return "";
    }
    /// <summary>
    /// Posts one order; false for a null order, package or customer, or a non-success status,
    /// while network errors propagate as exceptions.
    /// </summary>
    public async Task<bool> SiparisYaz(Adisyon adisyon, Paket_Hareket? paket, Musteri? musteri, ComboBoxItem item)
    {
        if (adisyon == null || paket == null || musteri == null)
            return false;

        // Only the street text of the customer address whose Id equals paket.AdresId is sent, or
        // an empty string when none matches; the other address fields go as empty strings, and
        // deliveryType is always 2.
        RooGo_FoodOrder siparis = new RooGo_FoodOrder()
        {
            id = adisyon.Id.ToString(),
            isScheduled = false,
            client = new RooGo_Client()
            {
                id = musteri.Id.ToString(),
                clientPhoneNumber = paket.Telefon,
                deliveryAddress = new RooGo_DeliveryAddress()
                {
                    adress = musteri.Adres.FirstOrDefault(s => s.Id == paket.AdresId)?.Adres! ?? "",
                    aptNo = "",
                    city = "",
                    description = "",
                    district = "",
                    doorNo = "",
                    floor = "",
                    id = paket.AdresId.ToString()
                },
                name = musteri.Adi
            },
            products = Products(adisyon.Harekets.ToList()),
            clientNote = adisyon.Aciklama,
            doNotKnock = false,
            dropOffAtDoor = false,
            totalPrice = Convert.ToDouble(adisyon.Toplam),
            checkoutDate = adisyon.Tarih,
            deliveryType = 2,
            isEcoFriendly = false,
            paymentMethod = (int)item.Id,
            paymentMethodText = new RooGo_PaymentMethodText()
            {
                en = item.Adi,
                tr = item.Adi
            }
        };

        using HttpClient client = new HttpClient();
        // PostAsync is given an empty relative URI, so the request goes to this base address
        // itself.
        client.BaseAddress = new Uri("https://ws.paketservis.app/v2/integration/cirakWebService/createOrder.php");
        var restoranEntegrasyonAnahtari = await GetRestoranEntegrasyonAnahtariAsync();
        // The key travels in a header named anahtar, not in the body as the other two requests
        // send it.
        client.DefaultRequestHeaders.Add("anahtar", restoranEntegrasyonAnahtari);

        // The serialized order is wrapped by hand in an outer object whose only property is
        // foodOrder.
        var content = new StringContent("{\"foodOrder\":" + JsonConvert.SerializeObject(siparis) + "}", Encoding.UTF8, "application/json");
        HttpResponseMessage response = await client.PostAsync("", content);

        if (response.IsSuccessStatusCode)
        {
            // The body is read but not used; only the status code decides the result.
            await response.Content.ReadAsStringAsync();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Maps each line with Iptal 0 to a product. optionPrice is the sum of its features' Tutar, and
    /// Convert.ToInt32 rounds Miktar to the nearest integer with ties to even, so 2.5 becomes 2 and
    /// 0.5 becomes 0.
    /// </summary>
    private List<RooGo_Product> Products(List<Hareket> hareket)
    {
        List<RooGo_Product> urunler = new();

        foreach (var item in hareket.Where(s => s.Iptal == 0))
        {
            urunler.Add(new RooGo_Product()
            {
                name = new RooGo_Name()
                {
                    tr = item.UrunAdi,
                    en = item.UrunAdi
                },
                price = Convert.ToDouble(item.Fiyat),
                count = Convert.ToInt32(item.Miktar),
                optionPrice = Convert.ToDouble(item.Ozelliks.Sum(s => s.Tutar)),
                optionCategories = OptionCategories(item.Ozelliks.ToList()),
                displayInfo = new RooGo_DisplayInfo()
                {
                    title = new RooGo_Title()
                    {
                        en = item.UrunAdi,
                        tr = item.UrunAdi
                    },
                    options = item.Ozelliks.Select(s => s.Ozellik).ToList()
                },
                note = item.Aciklama ?? ""
            });
        }

        return urunler;
    }

    /// <summary>
    /// Puts all of a line's features into a single category whose name and key are empty strings; a
    /// line without features still gets that one category with an empty option list.
    /// </summary>
    private List<RooGo_OptionCategory> OptionCategories(List<Hareket_Ozellik> ozelliks)
    {
        return new List<RooGo_OptionCategory>()
            {
                new RooGo_OptionCategory()
                    {
                        name =  new RooGo_Name()
                        {
                            tr = "",
                            en = ""
                        },
                        optionCategory ="",
                        options = Options(ozelliks)
                    }
            };
    }

    /// <summary>
    /// Each feature becomes an option keyed by its Id, priced by its Tutar, with the same text in
    /// both languages.
    /// </summary>
    private List<RooGo_Option> Options(List<Hareket_Ozellik> ozelliks)
    {
        List<RooGo_Option> optionlar = new List<RooGo_Option>();

        foreach (var item in ozelliks)
        {
            optionlar.Add(new RooGo_Option()
            {
                name = new RooGo_Name()
                {
                    tr = item.Ozellik,
                    en = item.Ozellik
                },
                option = item.Id.ToString(),
                price = Convert.ToDouble(item.Tutar)
            });
        }

        return optionlar;
    }


    /// <summary>
    /// The status filter defaults to "1". The response text is returned whatever the status code,
    /// leaving parsing and error handling to the caller.
    /// </summary>
    public async Task<string> SiparisOku(string siparisDurumu = "1")
    {
        var restoranEntegrasyonAnahtari = await GetRestoranEntegrasyonAnahtariAsync();
        var jsondata = new { anahtar = restoranEntegrasyonAnahtari, durum = siparisDurumu };

        var content = new StringContent(JsonConvert.SerializeObject(jsondata), Encoding.UTF8, "application/json");
        using var client = new HttpClient();
        var response = await client.PostAsync("https://www.entegrasyon-sunucusu.example/RoogoApi/SiparisSorgula.php", content);

        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// Only the key is posted; the response text is returned unparsed.
    /// </summary>
    public async Task<string> OdemeYontemi(string siparisDurumu = "1")
    {
        var restoranEntegrasyonAnahtari = await GetRestoranEntegrasyonAnahtariAsync();
        var jsondata = new { anahtar = restoranEntegrasyonAnahtari};
        var content = new StringContent(JsonConvert.SerializeObject(jsondata), Encoding.UTF8, "application/json");
        using var client = new HttpClient();
        var response = await client.PostAsync("https://www.entegrasyon-sunucusu.example/RoogoApi/OdemeYontemleri.php", content);

        return await response.Content.ReadAsStringAsync();
    }
}
