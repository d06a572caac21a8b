// Stand-in for the terminal's integration service (another program, not in this repository),
// written from the calls the back office's TerminalPOS makes on {Url}/entegrasyon/. It keeps what
// is posted to it as JSON files in a store folder and answers the gets and the turnover from them:
//   urunler.json kodlar.json kullanici.json info.json   written by seturunler/setkodlar/setkullanici/setinfo
//   musteri.json adisyon.json kasa.json fatura.json    read by getmusteri/getadisyon/getkasa/getfatura
//   vardiya.json                                       the terminal's shifts (Model_Vardiya), read by GetCiro
// Start: mono TerminalServisi.exe <port> <store folder> [api key, default YOUR_API_KEY]
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalriVia.Cekirdek.Model;

namespace TalriVia.TerminalServisi
{
    public static class Program
    {
        static string _klasor;
        static string _anahtar;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            _klasor = args.Length > 1 ? args[1] : "TerminalVerisi";
            _anahtar = args.Length > 2 ? args[2] : "YOUR_API_KEY";
            Directory.CreateDirectory(_klasor);

            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add($"http://127.0.0.1:{port}/");
            dinleyici.Start();
            Console.WriteLine($"Dinleniyor: http://127.0.0.1:{port}/ (depo: {Path.GetFullPath(_klasor)})");

            // One request at a time, so the store files are never written by two requests at once.
            while (true)
            {
                var ctx = dinleyici.GetContext();
                try
                {
                    Isle(ctx);
                }
                catch (Exception ex)
                {
                    Yanitla(ctx, 500, new JObject { ["hata"] = ex.Message });
                }
            }
        }

        static void Isle(HttpListenerContext ctx)
        {
            if (ctx.Request.Headers["x-api-key"] != _anahtar)
            {
                Yanitla(ctx, 401, new JObject { ["hata"] = "x-api-key geçersiz" });
                return;
            }
            string yol = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            bool post = ctx.Request.HttpMethod == "POST";
            string govde = post ? new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd() : null;

            switch ((post, yol))
            {
                case (false, "/entegrasyon/gettarih"):
                    Yanitla(ctx, 200, new JObject { ["sunucuSaati"] = DateTime.Now });
                    break;
                case (false, "/entegrasyon/getciro"):
                    Yanitla(ctx, 200, Ciro());
                    break;
                case (true, "/entegrasyon/seturunler"):
                    var paket = JObject.Parse(govde);
                    var urunler = (JArray)paket["Urunler"] ?? new JArray();
                    // Tumu: the full product set replaces the stored one; otherwise a delta is merged.
                    Yaz("urunler", paket.Value<bool>("Tumu") ? urunler : Birlestir(Oku("urunler"), urunler));
                    Yanitla(ctx, 200, new JObject { ["adet"] = urunler.Count });
                    break;
                case (true, "/entegrasyon/setinfo"):
                    Yaz("info", JObject.Parse(govde));
                    Yanitla(ctx, 200, new JObject { ["adet"] = 1 });
                    break;
                case (true, "/entegrasyon/setkodlar"):
                    // The back office sends the whole code table every time.
                    var kodlar = JArray.Parse(govde);
                    Yaz("kodlar", kodlar);
                    Yanitla(ctx, 200, new JObject { ["adet"] = kodlar.Count });
                    break;
                case (true, "/entegrasyon/setkullanici"):
                    var kullanicilar = JArray.Parse(govde);
                    Yaz("kullanici", Birlestir(Oku("kullanici"), kullanicilar));
                    Yanitla(ctx, 200, new JObject { ["adet"] = kullanicilar.Count });
                    break;
                case (false, "/entegrasyon/getmusteri"):
                case (false, "/entegrasyon/getadisyon"):
                case (false, "/entegrasyon/getkasa"):
                case (false, "/entegrasyon/getfatura"):
                    string q = ctx.Request.QueryString["sonGuncelleme"];
                    DateTime son = string.IsNullOrEmpty(q) ? DateTime.MinValue
                        : DateTime.Parse(q, null, System.Globalization.DateTimeStyles.RoundtripKind);
                    // Rows created or updated after the cutoff, the same rule the back office uses
                    // when it pushes.
                    var satirlar = Oku(yol.Substring("/entegrasyon/get".Length))
                        .Where(s => (DateTime?)s["Olusturma"] > son || (DateTime?)s["Guncelleme"] > son);
                    Yanitla(ctx, 200, new JArray(satirlar));
                    break;
                default:
                    Yanitla(ctx, 404, new JObject { ["hata"] = "bilinmeyen istek: " + yol });
                    break;
            }
        }

        /// <summary>
        /// Turnover of the open shift: the total (after line discounts, cancelled lines and bills
        /// left out, as Adisyon computes it) of the stored bills dated from the shift's start on.
        /// With no open shift there is no turnover.
        /// </summary>
        static JObject Ciro()
        {
            var vardiya = Oku("vardiya").ToObject<List<Model_Vardiya>>()
                .Where(v => v.VardiyaBitisTarihi == null)
                .OrderBy(v => v.VardiyaBaslangicTarihi).LastOrDefault();
            if (vardiya == null)
                return new JObject { ["toplamCiro"] = 0m };

            decimal toplam = 0;
            foreach (var adisyon in Oku("adisyon").ToObject<List<Adisyon>>().Where(a => a.Tarih >= vardiya.VardiyaBaslangicTarihi))
            {
                adisyon.HesaplaDegerler();
                toplam += adisyon.AraToplam;
            }
            return new JObject { ["toplamCiro"] = toplam, ["vardiyaBaslangic"] = vardiya.VardiyaBaslangicTarihi };
        }

        /// <summary>Rows with a stored Id are replaced, the others are added.</summary>
        static JArray Birlestir(JArray eski, JArray yeni)
        {
            var idler = new HashSet<string>(yeni.Select(s => (string)s["Id"]));
            var sonuc = new JArray(eski.Where(s => !idler.Contains((string)s["Id"])));
            foreach (var s in yeni) sonuc.Add(s);
            return sonuc;
        }

        static string Dosya(string ad) => Path.Combine(_klasor, ad + ".json");

        static JArray Oku(string ad) =>
            File.Exists(Dosya(ad)) ? JArray.Parse(File.ReadAllText(Dosya(ad), Encoding.UTF8)) : new JArray();

        static void Yaz(string ad, JToken veri) =>
            File.WriteAllText(Dosya(ad), veri.ToString(Formatting.Indented), Encoding.UTF8);

        static void Yanitla(HttpListenerContext ctx, int kod, JToken veri)
        {
            byte[] bayt = Encoding.UTF8.GetBytes(veri.ToString(Formatting.None));
            ctx.Response.StatusCode = kod;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bayt.Length;
            ctx.Response.OutputStream.Write(bayt, 0, bayt.Length);
            ctx.Response.Close();
        }
    }
}
