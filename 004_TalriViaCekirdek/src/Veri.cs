/*
 * Defines the Entity Framework Core context for a PostgreSQL database. It exposes the tables and
 * keyless views, sets up relationships, indexes, column types and seed rows in OnModelCreating,
 * and reads the connection string in OnConfiguring. SaveChanges and SaveChangesAsync each make the
 * same two passes over the change tracker before writing. First they stamp Olusturma and
 * Guncelleme on every tracked EkleGuncelleBase row. Then, for each added or modified Adisyon with
 * Iptal equal to 1, they zero Tahsilat and mark its stored Odeme rows as deleted, so those deletes
 * go out in the same save call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.SabitModel;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Cekirdek
{
    /// <summary>
    /// Each DbSet below maps an entity type to a table. The view types configured as keyless in
    /// OnModelCreating have no DbSet here and are queried through Set&lt;T&gt;().
    /// </summary>
    public class Veri : DbContext
    {
        public DbSet<Info> Info { get; set; }
        public DbSet<Grup> grups { get; set; }
        public DbSet<Kodlar> kodlars { get; set; }
        public DbSet<Kullanici> kullanicis { get; set; }
    public DbSet<Odeme_Turu> odeme_Turus { get; set; }
    public DbSet<Terazi> terazi { get; set; }
    public DbSet<Yazici> yazici { get; set; }
    public DbSet<Doviz> dovizs { get; set; }

        public DbSet<Musteri> musteri { get; set; }
        public DbSet<Musteri_Adres> musteri_Adres { get; set; }
        public DbSet<Musteri_Telefon> musteri_Telefons { get; set; }
        public DbSet<KasaHareket> kasaHarekets { get; set; }
        public DbSet<Urunler> urunlers { get; set; }
        public DbSet<Urun_Birim> urun_Birims { get; set; }
        public DbSet<Urun_Ozellik> urun_Ozelliks { get; set; }
        public DbSet<Urun_MenuGrubu> menuGrubus { get; set; }
        public DbSet<Urun_MenuGrubuUrunler> menuGrubuUrunlers { get; set; }
        public DbSet<Adisyon> adisyons { get; set; }
        public DbSet<Hareket> harekets { get; set; }
        public DbSet<Hareket_Ozellik> hareket_Ozelliks { get; set; }
        public DbSet<Paket_Hareket> paket_s { get; set; }
        public DbSet<Odeme> odeme { get; set; }
        public DbSet<Yazici_Kuyruk> yazici_Kuyruks { get; set; }
        public DbSet<LogKayit> logKayits { get; set; }
        public DbSet<ArsivFatura> arsivFaturas { get; set; }
        public DbSet<Model_FaturaBaslik> faturaBasliks { get; set; }
        public DbSet<Model_FaturaHareket> faturaHarekets { get; set; }
        public DbSet<Model_Vardiya> Vardiyas { get; set; }
        public DbSet<TerminalBilgisayar> terminalBilgisayars { get; set; }

        // Kampanya Modelleri
        public DbSet<Model_Kampanya> model_Kampanyas { get; set; }
        public DbSet<Model_KampanyaSartlari> model_KampanyaSartlaris { get; set; }
        public DbSet<Model_KampanyaUrunleri> model_KampanyaUrunleris { get; set; }
        public DbSet<Model_KampanyaUygulama> model_KampanyaUygulamas { get; set; }

        /// <summary>
        /// EF builds this model once and caches it for the context type, so this setup applies to
        /// every Veri instance. The one-to-many links declared with ClientCascade delete dependents
        /// only when they are tracked in memory. The database foreign key is not created with a
        /// cascade, so deleting a parent whose children are not loaded leaves those child rows for
        /// the database to accept or refuse.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Urunler - Birimleri (One-to-Many)
            builder.Entity<Urunler>()
                .HasMany(u => u.Birimler)
                .WithOne()
                .HasForeignKey(b => b.UrunId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Urunler - MenuGrubu (One-to-Many)
            builder.Entity<Urunler>()
                .HasMany(u => u.MenuGrups)
                .WithOne()
                .HasForeignKey(m => m.UrunId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Urunler - Özellikleri (One-to-Many)
            builder.Entity<Urunler>()
                .HasMany(u => u.Ozellik)
                .WithOne()
                .HasForeignKey(o => o.UrunId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Urun_Birim - Barkod Unique Index
            builder.Entity<Urun_Birim>()
                .HasIndex(s => s.Barkod)
                .IsUnique();

            // Urun_MenuGrubu - SecilebilirUrunler (One-to-Many)
            builder.Entity<Urun_MenuGrubu>()
                .HasMany(g => g.SecilebilirUrunler)
                .WithOne()
                .HasForeignKey(m => m.Urun_MenuGrubuId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Urun_MenuGrubuUrunler - Birim Relationship
            builder.Entity<Urun_MenuGrubuUrunler>()
                .HasOne<Urun_Birim>()
                .WithMany()
                .HasForeignKey(m => m.BirimId);

            // Musteri - Kodu Unique Index
            builder.Entity<Musteri>()
                .HasIndex(m => m.Kodu)
                .IsUnique();

            // Musteri - Telefons (One-to-Many)
            builder.Entity<Musteri>()
                .HasMany(m => m.Telefons)
                .WithOne()
                .HasForeignKey(t => t.MusteriId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Musteri - Adres (One-to-Many)
            builder.Entity<Musteri>()
                .HasMany(m => m.Adres)
                .WithOne()
                .HasForeignKey(a => a.MusteriId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Musteri_Telefon - Telefon Index
            builder.Entity<Musteri_Telefon>()
                .HasIndex(s => s.Telefon);

            // Adisyon - Harekets (One-to-Many)
            builder.Entity<Adisyon>()
                .HasMany(a => a.Harekets)
                .WithOne()
                .HasForeignKey(h => h.AdisyonId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Adisyon - Odemes (One-to-Many)
            builder.Entity<Adisyon>()
                .HasMany(a => a.Odemes)
                .WithOne()
                .HasForeignKey(o => o.AdisyonId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Hareket - Ozelliks (One-to-Many)
            builder.Entity<Hareket>()
                .HasMany(h => h.Ozelliks)
                .WithOne()
                .HasForeignKey(o => o.HareketId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // Model_FaturaBaslik - Harekets (One-to-Many)
            builder.Entity<Model_FaturaBaslik>()
                .HasMany(f => f.Harekets)
                .WithOne()
                .HasForeignKey(h => h.FaturaBaslikId)
                .OnDelete(DeleteBehavior.ClientCascade);

            // This block and the matching ones below set Id as the key with values generated by
            // the database on insert. Seed rows added through HasData still carry explicit Ids, as
            // the Kullanici, Doviz and Odeme_Turu seeds further down do.
            builder.Entity<Kodlar>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Doviz>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<ArsivFatura>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Yazici_Kuyruk>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<TerminalBilgisayar>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Terazi>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Odeme_Turu>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Kullanici>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Id).ValueGeneratedOnAdd();
            });

            // These types are bound to existing database views and have no key. EF can query them
            // but never tracks, inserts or updates their rows. ToView also keeps migrations from
            // creating the views, so each one must already exist in the database.
            builder.Entity<View_Musteri>().ToView("View_Musteri").HasNoKey();
            builder.Entity<View_Urunler>().ToView("View_Urunler").HasNoKey();
            builder.Entity<View_MusteriHareket>().ToView("View_MusteriHareket").HasNoKey();
            builder.Entity<View_MusteriHareketDetay>().ToView("View_MusteriHareketDetay").HasNoKey();
            builder.Entity<View_KasaHareket>().ToView("View_KasaHareket").HasNoKey();
            builder.Entity<Views_Masalar>().ToView("Views_Masalar").HasNoKey();
            builder.Entity<View_MusteriTarihBakiyesi>().ToView("View_MusteriTarihBakiyesi").HasNoKey();
            builder.Entity<View_UrunKisayol>().ToView("View_UrunKisayol").HasNoKey();
            builder.Entity<View_BekleyenAdisyon>().ToView("View_BekleyenAdisyon").HasNoKey();
            builder.Entity<View_Paketler>().ToView("View_Paketler").HasNoKey();

            // Raporlar için view'lar
            builder.Entity<RaporModel.Rapor_StokDegerRaporu>().ToView("Rapor_StokDegerRaporu").HasNoKey();
            // These two report row types are bound to views named without the View_ prefix. The
            // name passed to ToView must match the database object exactly.
            builder.Entity<RaporModel.Rapor_KarlilikModel.AlisHareket>().ToView("AlisHareket").HasNoKey();
            builder.Entity<RaporModel.Rapor_KarlilikModel.SatisHareket>().ToView("SatisHareket").HasNoKey();
            builder.Entity<View_FiyatAnalizi>().ToView("View_FiyatAnalizi").HasNoKey();

            // EF Core 3.1 has no TimeOnly mapping: it is stored through TimeSpan as a time of day.
            var saatDonusturucu = new Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<TimeOnly, TimeSpan>(s => s.ToTimeSpan(), t => TimeOnly.FromTimeSpan(t));
            // Only Saat on these two types goes through the converter. For example, a TimeOnly of
            // 14:30 is written as the TimeSpan 14:30:00 into a PostgreSQL time column and read
            // back as 14:30.
            builder.Entity<Paket_Hareket>().Property(p => p.Saat).HasConversion(saatDonusturucu).HasColumnType("time without time zone");
            builder.Entity<View_Paketler>().Property(p => p.Saat).HasConversion(saatDonusturucu).HasColumnType("time without time zone");

            // Leaving these navigation properties out of the model means EF builds no relationship
            // or foreign key from them. The CLR properties stay on the classes but are never
            // loaded or saved.
            builder.Entity<Model_KampanyaSartlari>().Ignore(k => k.Kampanya);
            builder.Entity<Model_KampanyaUrunleri>().Ignore(k => k.KampanyaSartlari);

            // The loop walks every entity and view type registered so far. It covers every
            // DateTime and nullable DateTime property, including those on keyless views, so the
            // setting is not repeated per entity.
            foreach (var entityType in builder.Model.GetEntityTypes())
            {
                foreach (var property in entityType.GetProperties())
                {
                    if (property.ClrType == typeof(DateTime) || property.ClrType == typeof(DateTime?))
                    {
                        // Every such column becomes a PostgreSQL timestamp with no offset. Values
                        // are stored as given, and the save overrides below write DateTime.Now,
                        // which is local time.
                        property.SetColumnType("timestamp without time zone");
                    }
                }
            }

            // The base call comes after all explicit configuration and before the seed data and
            // extra indexes that follow.
            base.OnModelCreating(builder);

            // This single value is fed into the seeded Info row as its VarsayilanKdv.
            int varsayilanKdv = 10;

            // Varsayılan Kullanıcı (Admin)
            builder.Entity<Kullanici>().HasData(new Kullanici
            {
                Id = 1,
                Kodu = "Admin",
                Yetki = 0,
                Sifre = "d41d8cd98f00b204e9800998ecf8427e",
                Durum = 1,
                TamAdi = "Yönetici",
            });

            // Varsayılan Info
            builder.Entity<Info>().HasData(new Info
            {
                Id = 1,
                Adres = "FİRMA ADRESİ",
                Unvan = "FİRMA ADI",
                KasaNo = "001",
                Vd = "",
                Vn = "",
                Telefon = "",
                KullaniciAdi = "",
                Sifre = "",
                Veri = "",
                Il = "",
                Ilce = "",
                Dil = "tr",
                BarkodTuru = "ean8",
                BarkodBaslangic = "3288",
                VarsayilanKdv = varsayilanKdv,
                UygVersiyon = "2025.1.1000",
                ApiVersiyon = "2025.1.1000"
            });

            // Varsayılan Döviz'ler (TRY, USD ve EUR)
            builder.Entity<Doviz>().HasData(
                new Doviz { Id = 1, Kodu = "TRY", Simge = "₺", Kur = 1, Tarih = new DateTime(2025, 1, 1), Kultur = "tr-TR", Varsayilan = 1 },
                new Doviz { Id = 2, Kodu = "USD", Simge = "$", Kur = 1, Tarih = new DateTime(2025, 1, 1), Kultur = "en-US", Varsayilan = 0 },
                new Doviz { Id = 3, Kodu = "EUR", Simge = "€", Kur = 1, Tarih = new DateTime(2025, 1, 1), Kultur = "fr-FR", Varsayilan = 0 }
            );

            // 5 farklı Ödeme Türü
            builder.Entity<Odeme_Turu>().HasData(
                new Odeme_Turu { Id = 1, Adi = "NAKİT", Kredi = 0 },
                new Odeme_Turu { Id = 2, Adi = "AÇIK HESAP", Kredi = 1 },
                new Odeme_Turu { Id = 3, Adi = "KREDİ KARTI", Kredi = 1 },
                new Odeme_Turu { Id = 4, Adi = "YEMEK ÇEKİ", Kredi = 1 },
                new Odeme_Turu { Id = 5, Adi = "FAST & EFT", Kredi = 1 }
            );

            // CİROYE RAPORU GENERIK PERFORMANS EK INDEXLERI
            builder.Entity<Urunler>().HasIndex(u => new
            {
                u.Durum,
                u.KisayolKodu,
                u.Kategori,
                u.Guncelleme,
                u.Olusturma,
                u.UrunAdi,
                u.Id
            });

            // Urun_Birim
            builder.Entity<Urun_Birim>().HasIndex(u => new
            {
                u.Barkod,
                u.Id,
                u.UrunId
            });

            // Adisyon
            builder.Entity<Adisyon>().HasIndex(u => new
            {
                u.Id,
                u.Tarih,
                u.Guncelleme,
                u.Olusturma,
                u.Iptal
            });

            // Hareket
            builder.Entity<Hareket>().HasIndex(u => new
            {
                u.Id,
                u.Iptal,
                u.BirimId,
                u.UrunId,
                u.GarsonId,
                u.Yazildi,
                u.Saat,
                u.AdisyonId
            });

            // Paket_Hareket
            builder.Entity<Paket_Hareket>().HasIndex(u => new
            {
                u.Id,
                u.KuryeId,
                u.MusteriId,
                u.Tip,
                u.AdisyonId,
                u.Iptal,
                u.Guncelleme,
                u.Olusturma
            });

            // KasaHareket
            builder.Entity<KasaHareket>().HasIndex(u => new
            {
                u.Id,
                u.Tarih,
                u.Guncelleme,
                u.Olusturma
            });

            // Musteri
            builder.Entity<Musteri>().HasIndex(u => new
            {
                u.Id,
                u.Guncelleme,
                u.Olusturma
            });

            // Musteri_Telefon
            builder.Entity<Musteri_Telefon>().HasIndex(u => new
            {
                u.Id,
                u.Telefon,
                u.MusteriId
            });

            // Model_FaturaBaslik
            builder.Entity<Model_FaturaBaslik>().HasIndex(u => new
            {
                u.Id,
                u.FaturaNo,
                u.MusteriId,
                u.Guncelleme,
                u.Olusturma
            });

            // Model_Vardiya
            builder.Entity<Model_Vardiya>().HasIndex(u => new
            {
                u.Id,
                u.VardiyaBitisTarihi
            });

            // Yazici_Kuyruk
            builder.Entity<Yazici_Kuyruk>().HasIndex(u => new
            {
                u.Id,
                u.AdisyonId,
                u.Yazildi
            });

        }

        /// <summary>
        /// The connection string comes from the PostgreSQL entry read by ConfigReader. When that
        /// string is null or empty, nothing is configured here and no provider is set by this
        /// method.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            string baglantiCumlesi = Fonksiyon.ConfigReader.GetConnectionString("PostgreSQL");
            if (!string.IsNullOrEmpty(baglantiCumlesi))
            {
                optionsBuilder.UseNpgsql(baglantiCumlesi);
            }
        }

        /// <summary>
        /// The timestamp pass must run before base.SaveChanges, because EF builds its INSERT and
        /// UPDATE statements from the values present at that moment.
        /// </summary>
        public override int SaveChanges()
        {
            // A single value is taken once per save, so every row written in the same call gets an
            // identical Olusturma or Guncelleme.
            var timestamp = DateTime.Now;

            // Only entries whose entity derives from EkleGuncelleBase are visited. Unchanged,
            // deleted and detached entries pass through untouched.
            foreach (var entry in ChangeTracker.Entries<EkleGuncelleBase>())
            {
                // A new row gets the same value in both fields. For example, an insert at 10:00
                // ends up with Olusturma and Guncelleme both equal to 10:00.
                if (entry.State == EntityState.Added)
                {
                    entry.Entity.Olusturma = timestamp;
                    entry.Entity.Guncelleme = timestamp;
                }
                else if (entry.State == EntityState.Modified)
                {
                    entry.Entity.Guncelleme = timestamp;
                    // Clearing the modified flag drops Olusturma from the UPDATE statement. An
                    // edit that changed it in memory therefore cannot overwrite the stored
                    // creation time.
                    entry.Property(x => x.Olusturma).IsModified = false;
                }
            }

            // İPTAL EDİLEN ADİSYONLARIN ÖDEMELERİNİN SİLİNMESİ
            foreach (var entry in ChangeTracker.Entries<Adisyon>().ToList())
            {
                // The entries are copied with ToList before the loop, because Remove below changes
                // the change tracker while it is being walked. Added adisyons are included, so one
                // saved already cancelled is handled as well.
                if (entry.State == EntityState.Modified || entry.State == EntityState.Added)
                {
                    // Only the exact value 1 counts as cancelled. Any other Iptal value leaves the
                    // adisyon and its payments as they are.
                    if (entry.Entity.Iptal == 1)
                    {
                        // Tahsilat is zeroed on the tracked entity, so the new value goes out with
                        // the same save.
                        entry.Entity.Tahsilat = 0;

                        // The query runs against the database and matches stored Odeme rows by
                        // AdisyonId. ToList loads them fully before any Remove call. Payments
                        // added in this same unit of work are not yet in the database and are not
                        // returned.
                        foreach (var odeme in Set<Odeme>().Where(o => o.AdisyonId == entry.Entity.Id).ToList())
                        {
                            // Remove marks each loaded payment as Deleted, and base.SaveChanges
                            // then issues the DELETE together with the adisyon update.
                            Remove(odeme);
                        }
                    }
                }
            }


            // The base call writes all pending changes, including the timestamps and payment
            // deletions queued above. It returns the number of affected rows.
            return base.SaveChanges();
        }

        /// <summary>
        /// The steps here match SaveChanges, but the Odeme query runs synchronously. Any change to
        /// either override must be made in both, or synchronous and asynchronous saves will behave
        /// differently.
        /// </summary>
        public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
        {
            // As in SaveChanges, one value is taken per call and shared by every stamped row.
            var timestamp = DateTime.Now;

            foreach (var entry in ChangeTracker.Entries<EkleGuncelleBase>())
            {
                if (entry.State == EntityState.Added)
                {
                    entry.Entity.Olusturma = timestamp;
                    entry.Entity.Guncelleme = timestamp;
                }
                else if (entry.State == EntityState.Modified)
                {
                    entry.Entity.Guncelleme = timestamp;
                    entry.Property(x => x.Olusturma).IsModified = false;
                }
            }

            // İPTAL EDİLEN ADİSYONLARIN ÖDEMELERİNİN SİLİNMESİ
            foreach (var entry in ChangeTracker.Entries<Adisyon>().ToList())
            {
                if (entry.State == EntityState.Modified || entry.State == EntityState.Added)
                {
                    if (entry.Entity.Iptal == 1)
                    {
                        entry.Entity.Tahsilat = 0;

                        foreach (var odeme in Set<Odeme>().Where(o => o.AdisyonId == entry.Entity.Id).ToList())
                        {
                            Remove(odeme);
                        }
                    }
                }
            }

            // The cancellation token reaches only the final write. The stamping and payment lookup
            // above always run to completion first.
            return await base.SaveChangesAsync(cancellationToken);
        }
    }
}
