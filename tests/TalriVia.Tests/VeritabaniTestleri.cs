/*
 * Checks the database layer directly against PostgreSQL. It covers migrations and seeds, the
 * stamps and clean-up done on save, the raw SQL behind stock, tables and open bills, invoice
 * numbering, the cash report, and backup and restore. Hazir migrates before each use, and Yeni
 * makes short unique codes so tests can share one database without clashing. The two tests that
 * need an empty database delete it first through TestVeritabani.Sil. UrunSatisVeAlis builds the
 * sales and purchase rows that several tests compute against, and SatirSayilari counts rows per
 * table with raw SQL.
 */
using Microsoft.EntityFrameworkCore;
using Npgsql;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using Xunit;

namespace TalriVia.Tests
{
    [Collection("Veritabani")]
    public class VeritabaniTestleri
    {
        /// <summary>
        /// Migrate applies any pending migrations, so each test runs against the current schema
        /// whether or not the database already existed.
        /// </summary>
        static Veri Hazir() { var v = new Veri(); v.Database.Migrate(); return v; }
        /// <summary>
        /// The first 12 hex digits of a new Guid, used as a per-test name, code or barcode.
        /// </summary>
        static string Yeni() => Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Every string field is set to empty, and the lines passed in become the bill's lines.
        /// </summary>
        static Adisyon YeniAdisyon(params Hareket[] satirlar) => new Adisyon { Id = Guid.NewGuid(), Tarih = DateTime.Now, SubeNo = "", Kod = "", Musteri = "", Aciklama = "", IptalSebebi = "",
            Harekets = new System.Collections.ObjectModel.ObservableCollection<Hareket>(satirlar) };
        /// <summary>
        /// iptal marks a line as cancelled and tutar sets its total; both default to 0.
        /// </summary>
        static Hareket Satir(Urun_Birim b, decimal miktar, short iptal = 0, decimal tutar = 0) => new Hareket { Id = Guid.NewGuid(), UrunId = b.UrunId, BirimId = b.Id, Miktar = miktar, Iptal = iptal,
            Tutar = tutar, Aciklama = "", IptalSebebi = "", Barkod = b.Barkod, UrunAdi = "", BirimAdi = "" };
        static Odeme YeniOdeme(decimal tutar) => new Odeme { Id = Guid.NewGuid(), Tip = "NAKİT", Odeme_TuruId = 1, Tutar = tutar };

        /// <summary>A product with a unit of two pieces and an unused unit; the first is sold 3 times (and once on a cancelled line) and bought 10 times.</summary>
        static Urunler UrunSatisVeAlis(Veri veri)
        {
            // The first unit holds two pieces (Carpan 2), and the second is never sold or bought.
            var urun = new Urunler { Id = Guid.NewGuid(), UrunAdi = Yeni(), Birimler = new() {
                new Urun_Birim { Id = Guid.NewGuid(), Barkod = Yeni(), BirimAdi = "KOLI", Carpan = 2 },
                new Urun_Birim { Id = Guid.NewGuid(), Barkod = Yeni(), BirimAdi = "ADET", Carpan = 1 } } };
            veri.urunlers.Add(urun);
            veri.SaveChanges();
            var koli = urun.Birimler[0];
            // In pieces, the 3 sold and 10 bought of the two-piece unit are 6 and 20, and the
            // cancelled 4 count for nothing.
            veri.adisyons.Add(YeniAdisyon(Satir(koli, 3), Satir(koli, 4, iptal: 1)));
            var fatura = new Model_FaturaBaslik { Id = Guid.NewGuid(), InOut = 10, Tarih = DateTime.Now, SubeNo = "", FaturaNo = Yeni(), Aciklama = "" };
            veri.faturaBasliks.Add(fatura);
            veri.faturaHarekets.Add(new Model_FaturaHareket { Id = Guid.NewGuid(), FaturaBaslikId = fatura.Id, BirimId = koli.Id, Barkod = "", UrunAdi = "", Miktar = 10 });
            veri.SaveChanges();
            return urun;
        }

        static Dictionary<string, long> SatirSayilari(Veri veri)
        {
            // Opening the context's connection lets the commands below run on it. Each keyed
            // entity type's table is counted with count(*).
            var baglanti = veri.Database.GetDbConnection();
            veri.Database.OpenConnection();
            return veri.Model.GetEntityTypes().Where(e => e.FindPrimaryKey() != null).Select(e => e.GetTableName()).ToDictionary(t => t, t =>
            {
                using var komut = baglanti.CreateCommand();
                // The table name is quoted so that PostgreSQL keeps its case.
                komut.CommandText = $"SELECT count(*) FROM \"{t}\"";
                return (long)komut.ExecuteScalar();
            });
        }

        /// <summary>CheckAndUpdateDatabase's path for a missing database (Migrate, then the version stamp), without its message boxes.</summary>
        [Fact]
        public void BosVeritabaniTablolarVeTohumlarlaKurulur()
        {
            // Deleting the database makes Migrate create it from nothing.
            TestVeritabani.Sil();
            using (var veri = new Veri())
            {
                veri.Database.Migrate();
                // The first Info row gets the version stamp.
                veri.Info.First().UygVersiyon = "2031.1.1";
                veri.SaveChanges();
            }
            using var v = new Veri();
            Assert.Empty(v.Database.GetPendingMigrations());
            Assert.Equal(new[] { "20250101000000_init", "20250826150244_autogenintcolumn", "20250901000000_karlilikgorunumleri" }, v.Database.GetAppliedMigrations());
            // 33 keyed entity types, each counted in a table of its own.
            Assert.Equal(33, SatirSayilari(v).Count);
            Assert.Equal("2031.1.1", v.Info.Single().UygVersiyon);
            Assert.Equal("Admin", v.kullanicis.Single().Kodu);
            Assert.Equal(new[] { "TRY", "USD", "EUR" }, v.dovizs.OrderBy(d => d.Id).Select(d => d.Kodu));
            Assert.Equal(5, v.odeme_Turus.Count());
            // A new row after the seeds gets an id of its own.
            v.odeme_Turus.Add(new Odeme_Turu { Adi = "YENİ" });
            v.SaveChanges();
            // The seeds take ids 1 to 5, so the new row's generated id is 6 and does not clash
            // with them.
            Assert.Equal(6, v.odeme_Turus.Max(o => o.Id));
        }

        [Fact]
        public async Task SaveChangesDamgalarVeIptalEdilenAdisyonunOdemeleriniSiler()
        {
            using var veri = Hazir();
            var adisyon = YeniAdisyon();
            adisyon.Tahsilat = 1;
            adisyon.Odemes.Add(new Odeme { Id = Guid.NewGuid(), Tip = "NAKİT", Odeme_TuruId = 1, Tutar = 5 });
            veri.adisyons.Add(adisyon);
            veri.SaveChanges();
            // On insert, the creation and update stamps are both set, and to the same value.
            var olusturma = adisyon.Olusturma;
            Assert.True(olusturma > DateTime.Now.AddMinutes(-1));
            Assert.Equal(olusturma, adisyon.Guncelleme);
            // The pause makes the next save's update stamp come out later than the creation stamp.
            Thread.Sleep(20);
            // Cancelling the bill resets its Tahsilat to 0 and deletes its payments, as read back
            // through a new context.
            adisyon.Iptal = 1;
            await veri.SaveChangesAsync();
            using var v = new Veri();
            var kayit = v.adisyons.Single(a => a.Id == adisyon.Id);
            Assert.True(kayit.Guncelleme > kayit.Olusturma);
            Assert.Equal(0, kayit.Tahsilat);
            Assert.False(v.odeme.Any(o => o.AdisyonId == adisyon.Id));
            // Cancelled in the same save that changes its payment.
            var ikinci = YeniAdisyon();
            ikinci.Odemes.Add(new Odeme { Id = Guid.NewGuid(), Tip = "NAKİT", Odeme_TuruId = 1, Tutar = 5 });
            veri.adisyons.Add(ikinci);
            veri.SaveChanges();
            // The payment is changed and the bill cancelled through the second context in one
            // save, and the payment is still deleted.
            v.odeme.Single(o => o.AdisyonId == ikinci.Id).Tutar = 6;
            v.adisyons.Single(a => a.Id == ikinci.Id).Iptal = 1;
            await v.SaveChangesAsync();
            Assert.False(v.odeme.Any(o => o.AdisyonId == ikinci.Id));
        }

        [Fact]
        public void UrunlerSqlRawSatilanVeAlinanUrununStogu()
        {
            using var veri = Hazir();
            var koli = UrunSatisVeAlis(veri).Birimler[0];
            var satir = veri.Set<View_Urunler>().FromSqlRaw(Fonksiyon.UrunlerSqlRaw, new NpgsqlParameter("@Key", koli.Barkod)).ToList().Single();
            // 10 bought and 3 sold of the two-piece unit give Giren 20, Cikan 6 and Kalan 14; the
            // cancelled line is left out of Cikan.
            Assert.Equal((20m, 6m, 14m), (satir.Giren, satir.Cikan, satir.Kalan));
        }

        [Fact]
        public void BirimIdKontrolSatilanBirimiBulur()
        {
            using var veri = Hazir();
            var urun = UrunSatisVeAlis(veri);
            // The sold unit is found in use, and the unit that was never sold is not.
            Assert.True(urun.Birimler[0].Id.BirimIdKontrol());
            Assert.False(urun.Birimler[1].Id.BirimIdKontrol());
        }

        [Fact]
        public void SonFaturaNoSeriYilVeTipeGore()
        {
            using var veri = Hazir();
            string seri = Yeni().Substring(0, 3);
            var info = veri.Info.First();
            info.eArsivSiraNo = seri;
            // With no e-invoice series set, asking for type 1 gives null.
            info.eFaturaSiraNo = null;
            veri.SaveChanges();
            Assert.Null(Fonksiyon.SonFaturaNo("2031", 1));
            // With no archived invoices, the number is the series, then the year, then nine zeros.
            Assert.Equal(seri + "2031000000000", Fonksiyon.SonFaturaNo("2031"));
            foreach (var (no, tipi) in new[] { ("2031000000009", 0), ("2031000000012", 0), ("2031000000099", 1), ("2032000000050", 0) })
                veri.arsivFaturas.Add(new ArsivFatura { FaturaNo = seri + no, Xml = "", Tipi = (short)tipi });
            veri.SaveChanges();
            // The highest type 0 number in 2031 wins: 12 beats 9, while 99 is of type 1 and 50 is
            // in 2032.
            Assert.Equal(seri + "2031000000012", Fonksiyon.SonFaturaNo("2031"));
        }

        [Fact]
        public async Task KasaHareketRaporuOncekiVeSonrakiBakiye()
        {
            using var veri = Hazir();
            var musteri = new Musteri { Id = Guid.NewGuid(), Kodu = Yeni(), Adi = "", Vn = "", Vd = "" };
            veri.musteri.Add(musteri);
            KasaHareket Kasa(DateTime tarih, short inOut, decimal tutar) => new KasaHareket { Id = Guid.NewGuid(), MusteriId = musteri.Id, Odeme_TuruId = 1, KullaniciId = 1,
                Tarih = tarih, InOut = inOut, Tutar = tutar, SubeNo = "", Islem = "", Aciklama = "" };
            veri.kasaHarekets.AddRange(Kasa(new DateTime(2031, 1, 1), 0, 100), Kasa(new DateTime(2031, 3, 1), 0, 500));
            veri.SaveChanges();
            var rapor = await veri.HazirlaRaporKasaHareketAsync(Kasa(new DateTime(2031, 2, 1), 1, 30));
            // Only January's 100 comes before the February entry of 30, and March's 500 comes
            // after it. That gives 100 before and 100 - 30 = 70 after.
            Assert.Equal((100m, 70m), (rapor.OncekiBakiye, rapor.SonrakiBakiye));
            // A bill of 30 in two lines, 15 of it paid in two payments: 15 more owed.
            var koli = UrunSatisVeAlis(veri).Birimler[0];
            var satis = YeniAdisyon(Satir(koli, 1, tutar: 10), Satir(koli, 1, tutar: 20));
            (satis.MusteriId, satis.Tarih) = (musteri.Id, new DateTime(2031, 1, 15));
            satis.Odemes.Add(YeniOdeme(5));
            satis.Odemes.Add(YeniOdeme(10));
            veri.adisyons.Add(satis);
            veri.SaveChanges();
            rapor = await veri.HazirlaRaporKasaHareketAsync(Kasa(new DateTime(2031, 2, 1), 1, 30));
            // The January sale adds 30 - 15 = 15 owed. The balance before is 100 - 15 = 85, and
            // after it is 85 - 30 = 55.
            Assert.Equal((85m, 55m), (rapor.OncekiBakiye, rapor.SonrakiBakiye));
        }

        /// <summary>An open bill at a table, on the delivery page, with lines of 2 x 10 plus an option of 1.5 and 10, two part payments.</summary>
        [Fact]
        public void AcikAdisyonToplamiOdemeSayisiylaCarpilmaz()
        {
            using var veri = Hazir();
            var bolge = new Grup { Adi = Yeni() };
            veri.Add(bolge);
            veri.SaveChanges();
            var masa = new Grup { Adi = Yeni(), UstGrupId = bolge.Id };
            // The table is saved together with the product rows by the SaveChanges inside
            // UrunSatisVeAlis.
            veri.Add(masa);
            var koli = UrunSatisVeAlis(veri).Birimler[0];
            var iki = Satir(koli, 2, tutar: 20);
            var adisyon = YeniAdisyon(iki, Satir(koli, 1, tutar: 10));
            (adisyon.GrupId, adisyon.Sayfa) = (masa.Id, 1);
            adisyon.Odemes.Add(YeniOdeme(5));
            adisyon.Odemes.Add(YeniOdeme(10));
            veri.adisyons.Add(adisyon);
            veri.Add(new Hareket_Ozellik { Id = Guid.NewGuid(), HareketId = iki.Id, Ozellik = "", Tutar = 1.5m });
            veri.SaveChanges();
            var masalar = veri.Set<Views_Masalar>().FromSqlRaw(Fonksiyon.MasalarSqlRaw, new NpgsqlParameter("Tarih", DateTime.Today.AddDays(-1))).ToList();
            // 20 for the two units, plus the 1.5 option on each of them (3), plus the 10 line,
            // gives 33; the two payments do not double it.
            Assert.Equal(33m, masalar.Single(m => m.Id == masa.Id).Toplam);
            var bekleyen = veri.Set<View_BekleyenAdisyon>().FromSqlRaw(Fonksiyon.View_BekleyenAdisyonSqlRaw,
                new NpgsqlParameter("baslangic", DateTime.Today.AddDays(-1)), new NpgsqlParameter("bitis", DateTime.Now.AddDays(1))).ToList().Single(b => b.Id == adisyon.Id);
            // Two lines and two payments are counted separately, and the total is still 33.
            Assert.Equal((33m, 2, 2), (bekleyen.ToplamTutar, bekleyen.HareketSayisi, bekleyen.OdemeSayisi));
        }

        /// <summary>One row in every table (Info, Vardiya and Yazici_Kuyruk aside, which YedekAl leaves out), backed up, then restored into a new database.</summary>
        [Fact]
        public void YedekAlinanHerTabloBosVeritabaninaYuklenir()
        {
            TestVeritabani.Sil();
            string dosya = Path.GetTempFileName();
            Dictionary<string, long> once;
            using (var veri = Hazir())
            {
                // One instance is made for each keyed entity type except the three left out, keyed
                // by its type.
                var satirlar = veri.Model.GetEntityTypes().Where(e => e.FindPrimaryKey() != null && !new[] { "Info", "Vardiya", "Yazici_Kuyruk" }.Contains(e.GetTableName()))
                    .ToDictionary(e => e, e => Activator.CreateInstance(e.ClrType));
                foreach (var e in satirlar)
                    foreach (var p in e.Key.GetProperties().Where(p => p.PropertyInfo != null))
                        p.PropertyInfo.SetValue(e.Value, p.ClrType == typeof(Guid) ? Guid.NewGuid() : p.IsPrimaryKey() ? 1000 : p.ClrType == typeof(string) ? "1" : p.PropertyInfo.GetValue(e.Value));
                foreach (var fk in satirlar.Keys.SelectMany(e => e.GetForeignKeys()).Where(fk => fk.IsRequired))
                    fk.Properties[0].PropertyInfo.SetValue(satirlar[fk.DeclaringEntityType], fk.PrincipalKey.Properties[0].PropertyInfo.GetValue(satirlar[fk.PrincipalEntityType]));
                veri.AddRange(satirlar.Values);
                veri.SaveChanges();
                once = SatirSayilari(veri);
                new Yedekleme(veri).YedekAl(dosya);
            }
            // The restore goes into a newly migrated database, seeds included.
            TestVeritabani.Sil();
            using var v = Hazir();
            new Yedekleme(v).Yukle(dosya);
            // 30 tables besides Info hold rows: the 33 tables less the three left out.
            Assert.Equal(30, once.Count(s => s.Value > 0 && s.Key != "Info"));
            // Each table, seeds included, holds as many rows after the restore as it did before
            // the backup.
            Assert.Equal(once, SatirSayilari(v));
        }
    }
}
