/*
 * Computes the cost and profit of each sale by first-in-first-out stock costing.
 * FifoKarHesaplayici.Hesapla builds one queue of cost layers per product, first from optional
 * opening layers and then from purchases. It walks the sales in date order and takes each sale's
 * cost from the front layers of its product's queue, using each layer up or shrinking it. Quantity
 * that no layer covers is priced by the chosen EksikStokPolitikasi. Each sale yields one
 * KarHesapSonucu, whose total sale and profit are derived from quantity, price and that cost, with
 * name and category looked up from the product dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_KarlilikModel
    {      
        // -------------------------------------------------------------------
        // Hareket kayıtları
        // -------------------------------------------------------------------
        public class AlisHareket
        {
            // Aynı gün + aynı tarih + aynı ürün için birden fazla hareket olabilir, sıralama için Id eklendi
            public Guid Id { get; set; } = Guid.NewGuid();
            public Guid UrunId { get; set; }
            public DateTime Tarih { get; set; }
            public decimal Miktar { get; set; }   // adet veya koli
            /// <summary>
            /// Becomes the layer's BirimMaliyet when Hesapla queues this purchase.
            /// </summary>
            public decimal AlisFiyati { get; set; }
        }
      

        /// <summary>
        /// A single sale. Hesapla orders sales by Tarih and then Id, and prices Miktar from the
        /// product's layers.
        /// </summary>
        public class SatisHareket
        { 
            // Aynı gün + aynı tarih + aynı ürün için birden fazla hareket olabilir, sıralama için Id eklendi

            public Guid Id { get; set; } = Guid.NewGuid();
            public Guid UrunId { get; set; }
            public DateTime Tarih { get; set; }
            public decimal Miktar { get; set; }
            public decimal SatisFiyati { get; set; }
        }

        /// <summary>
        /// BuildSonuc copies the name and category into results; a product missing from the
        /// dictionary gets null for both.
        /// </summary>
        public class UrunBilgi
        {
            public string Adi { get; set; } = "";
            public string Kategori { get; set; }
        }

        // -------------------------------------------------------------------
        // Sonuç nesnesi
        // -------------------------------------------------------------------
        public class KarHesapSonucu
        {
            public DateTime Tarih { get; set; }
            public Guid UrunId { get; set; }
            public string? UrunAdi { get; set; }
            public string? Kategori { get; set; }
            public decimal Miktar { get; set; }
            public decimal SatisFiyati { get; set; }
            /// <summary>
            /// Derived on each read, so Miktar 15 at SatisFiyati 10 gives 150.
            /// </summary>
            public decimal ToplamSatis => Miktar * SatisFiyati;
            public decimal Maliyet { get; set; }
            /// <summary>
            /// With the Maliyet of 80 from the FIFO example in Hesapla and ToplamSatis 150, Kar is
            /// 70.
            /// </summary>
            public decimal Kar => ToplamSatis - Maliyet;
        }

        // -------------------------------------------------------------------
        // Algoritma
        // -------------------------------------------------------------------
        public class FifoKarHesaplayici
        {
            /// <summary>
            /// Sets the cost of quantity that no layer covers: HataFirlat throws
            /// InvalidOperationException and aborts the whole calculation, SifirMaliyet prices it
            /// at zero, and SonBilinenMaliyet multiplies it by the last unit cost seen for the
            /// product.
            /// </summary>
            public enum EksikStokPolitikasi { HataFirlat, SifirMaliyet, SonBilinenMaliyet }

            /// <summary>
            /// Returns one result per sale, in processing order (Tarih, then Id). Opening layers
            /// are queued before all purchases whatever their dates, and every purchase is queued
            /// before any sale is processed, so layer dates are never compared with sale dates.
            /// Ties on Tarih are broken by Guid comparison of Id, which depends on the Id values
            /// and not on input order. Layers are new Katman objects, so the input records are not
            /// changed.
            /// </summary>
            public List<KarHesapSonucu> Hesapla(
                IEnumerable<AlisHareket> alislar,
                IEnumerable<SatisHareket> satislar,
                Dictionary<Guid, UrunBilgi> urunBilgileri,
                IEnumerable<AlisHareket>? acilisKatmanlari = null,      // Önceki devir
                EksikStokPolitikasi eksikStokPolitikasi = EksikStokPolitikasi.SonBilinenMaliyet)
            {
                // --- Kuyruk havuzunu oluştur ---
                var fifo = new Dictionary<Guid, LinkedList<Katman>>();

                // Creates the product's list on first use and appends to its end, so each queue
                // keeps the order of the Enqueue calls.
                void Enqueue(Guid urunId, decimal miktar, decimal birimMaliyet, DateTime tarih, Guid id)
                {
                    if (!fifo.TryGetValue(urunId, out var en))
                        fifo[urunId] = en = new LinkedList<Katman>();
                    en.AddLast(new Katman(miktar, birimMaliyet, tarih, id));
                }

                // Queued first, so carried-over stock is used up before any purchase.
                if (acilisKatmanlari != null)
                {
                    foreach (var a in acilisKatmanlari
                                       .OrderBy(x => x.Tarih)
                                       .ThenBy(x => x.Id))
                        Enqueue(a.UrunId, a.Miktar, a.AlisFiyati, a.Tarih, a.Id);
                }

                foreach (var h in alislar
                                   .OrderBy(x => x.Tarih)
                                   .ThenBy(x => x.Id))
                    Enqueue(h.UrunId, h.Miktar, h.AlisFiyati, h.Tarih, h.Id);

                // --- Satışları işle ---
                var satSirasi = satislar
                                .OrderBy(s => s.Tarih)
                                .ThenBy(s => s.Id)
                                .ToList();

                // Sized to the sale count because exactly one result is added per sale.
                var sonuc = new List<KarHesapSonucu>(satSirasi.Count);

                // Last unit cost touched per product, kept after its layers are removed.
                var sonBilinenMaliyet = new Dictionary<Guid, decimal>();

                // Example: layers 10 @ 5 then 10 @ 6; a sale of 15 uses the first layer fully (50,
                // removed) and 5 of the second (30, Kalan left at 5), for a cost of 80. A sale of
                // 25 would take 50 + 60 and leave 5 short, which costs 30 under SonBilinenMaliyet
                // (5 × 6) and 0 under SifirMaliyet.
                foreach (var s in satSirasi)
                {
                    decimal kalanSatisMiktar = s.Miktar;
                    decimal maliyetTutar = 0m;
                    // Unit cost of the last layer this sale touches; it is passed to the shortage
                    // policy.
                    decimal? lastCost = null;

                    // With no queue, or a queue already emptied by earlier sales, the whole
                    // quantity is short and the last-cost policy uses the product's last known
                    // cost, or zero if none was ever seen.
                    if (!fifo.TryGetValue(s.UrunId, out var kuyruk) || kuyruk.First == null)
                    {
                        // TryGetValue leaves oncekiMaliyet at 0 when the product was never costed.
                        // The quantity is not checked here, so even a zero-quantity sale reaches
                        // the policy and throws under HataFirlat.
                        sonBilinenMaliyet.TryGetValue(s.UrunId, out var oncekiMaliyet);
                        maliyetTutar += EksikStokMaliyeti(
                            eksikStokPolitikasi, kalanSatisMiktar, oncekiMaliyet, s);
                        sonuc.Add(BuildSonuc(s, urunBilgileri, maliyetTutar));
                        continue;
                    }

                    var nd = kuyruk.First;
                    // Stops when the sale is covered or the queue runs out; a sale with Miktar of
                    // zero or less never enters the loop and costs nothing.
                    while (kalanSatisMiktar > 0 && nd != null)
                    {
                        var k = nd.Value;
                        lastCost = k.BirimMaliyet;
                        // Written at every step so that later sales of this product still have a
                        // cost after its queue is emptied.
                        sonBilinenMaliyet[s.UrunId] = k.BirimMaliyet;
                        // A layer holding no more than the remaining need is used up and removed;
                        // otherwise only part of it is taken.
                        if (k.Kalan <= kalanSatisMiktar)
                        {
                            maliyetTutar += k.Kalan * k.BirimMaliyet;
                            kalanSatisMiktar -= k.Kalan;

                            // Next is read before Remove detaches the node, so the walk can go on
                            // from the following layer.
                            var toRemove = nd;
                            nd = nd.Next;
                            kuyruk.Remove(toRemove);
                        }
                        else
                        {
                            maliyetTutar += kalanSatisMiktar * k.BirimMaliyet;
                            // Katman is a class, so this shrinks the layer inside the queue, and
                            // the next sale starts from the reduced amount.
                            k.Kalan -= kalanSatisMiktar;
                            kalanSatisMiktar = 0;
                        }
                    }

                    // Eksik stok → politika
                    if (kalanSatisMiktar > 0)      // eksik stok
                    {
                        // Only the uncovered part goes to the policy; the layers already used keep
                        // their FIFO cost.
                        maliyetTutar += EksikStokMaliyeti(
                            eksikStokPolitikasi, kalanSatisMiktar, lastCost ?? 0m, s);
                    }

                    sonuc.Add(BuildSonuc(s, urunBilgileri, maliyetTutar));
                }

                return sonuc;
            }

            // ---------- Yardımcılar ----------
            private static decimal EksikStokMaliyeti(
                 EksikStokPolitikasi politika,
                 decimal miktar,
                 decimal lastCost,
                 SatisHareket s)
            {
                // Enum values outside the three names fall to the default arm and cost zero. The
                // HataFirlat message reports the sale's full quantity, not only the shortfall.
                return politika switch
                {
                    EksikStokPolitikasi.HataFirlat =>
                        throw new InvalidOperationException(
                            $"Ürün {s.UrunId} için {s.Tarih} tarihinde {s.Miktar} satışı karşılayacak FIFO katmanı yok."),

                    EksikStokPolitikasi.SifirMaliyet =>
                        0m,

                    EksikStokPolitikasi.SonBilinenMaliyet =>
                        miktar * lastCost,  // 0 ise 0 maliyet olur

                    _ => 0m
                };
            }

            /// <summary>
            /// Copies the sale's date, quantity and price, attaches the computed cost and adds
            /// product details when they are known.
            /// </summary>
            private static KarHesapSonucu BuildSonuc(
                 SatisHareket s,
                 Dictionary<Guid, UrunBilgi> urunBilgileri,
                 decimal maliyetTutar)
            {
                // A missing product leaves info null, so UrunAdi and Kategori become null.
                urunBilgileri.TryGetValue(s.UrunId, out var info);

                return new KarHesapSonucu
                {
                    Tarih = s.Tarih,
                    UrunId = s.UrunId,
                    UrunAdi = info?.Adi,
                    Kategori = info?.Kategori,
                    Miktar = s.Miktar,
                    SatisFiyati = s.SatisFiyati,
                    Maliyet = maliyetTutar
                };
            }

            // ---------- Kuyruk öğesi ----------
            private sealed class Katman
            {
                /// <summary>
                /// Quantity still left in this layer. Partial sales lower it in place, and the
                /// layer is removed once a sale uses it up.
                /// </summary>
                public decimal Kalan;
                public decimal BirimMaliyet;
                public DateTime Tarih;
                public Guid Id;
                public Katman(decimal kalan, decimal maliyet, DateTime tarih, Guid id)
                { Kalan = kalan; BirimMaliyet = maliyet; Tarih = tarih; Id = id; }

            }


        }


    }
}
