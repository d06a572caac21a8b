#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace TalriVia.Cekirdek.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Veri))]
    [Migration("20250101000000_init")]
    public partial class init : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid keys here have no value-generation annotation, so the database supplies
            // none and every insert must carry its own Id. This holds for every Guid-keyed table
            // in this migration. The timestamp without time zone columns store no offset, so
            // values are read back exactly as written.
            migrationBuilder.CreateTable(
                name: "Adisyon",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MusteriId = table.Column<Guid>(nullable: true),
                    SiraNo = table.Column<int>(nullable: false),
                    SubeNo = table.Column<string>(nullable: true),
                    Sayfa = table.Column<short>(nullable: true),
                    GrupId = table.Column<int>(nullable: true),
                    Tarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Kod = table.Column<string>(nullable: false),
                    Iptal = table.Column<short>(nullable: false),
                    Tahsilat = table.Column<int>(nullable: false),
                    Musteri = table.Column<string>(nullable: true),
                    PaketId = table.Column<Guid>(nullable: true),
                    Kilit = table.Column<int>(nullable: false),
                    Aciklama = table.Column<string>(nullable: true),
                    IptalSebebi = table.Column<string>(nullable: true),
                    Iptal_KullaniciId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Adisyon", x => x.Id);
                });

            // AdisyonId has no foreign key. An archive row is therefore not checked against
            // Adisyon and is left in place when its Adisyon is deleted.
            migrationBuilder.CreateTable(
                name: "ArsivFatura",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    FaturaNo = table.Column<string>(nullable: false),
                    Xml = table.Column<string>(nullable: false),
                    AdisyonId = table.Column<Guid>(nullable: false),
                    Tipi = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ArsivFatura", x => x.Id);
                });

            // Kur is decimal(18,4), allowing up to 14 digits before the point and 4 after. A rate
            // of 34.5678 is kept exactly, while a fifth decimal is rounded away on insert. Kodu
            // and Simge hold at most 3 characters each.
            migrationBuilder.CreateTable(
                name: "Doviz",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Kodu = table.Column<string>(maxLength: 3, nullable: false),
                    Simge = table.Column<string>(maxLength: 3, nullable: false),
                    Kultur = table.Column<string>(maxLength: 10, nullable: true),
                    Kur = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                    Tarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Varsayilan = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Doviz", x => x.Id);
                });

            // These decimal columns carry no type, so they become numeric without precision and
            // keep whatever scale is written. KdvDahil is a boolean, while the flag columns in
            // most other tables are short.
            migrationBuilder.CreateTable(
                name: "FaturaBaslik",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MusteriId = table.Column<Guid>(nullable: true),
                    SubeNo = table.Column<string>(nullable: true),
                    InOut = table.Column<short>(nullable: false),
                    FaturaNo = table.Column<string>(nullable: true),
                    Tarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Aciklama = table.Column<string>(nullable: true),
                    KdvDahil = table.Column<bool>(nullable: false),
                    IndirimToplam = table.Column<decimal>(nullable: false),
                    KdvHaricToplam = table.Column<decimal>(nullable: false),
                    KdvToplam = table.Column<decimal>(nullable: false),
                    Toplam = table.Column<decimal>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FaturaBaslik", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Grup",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UstGrupId = table.Column<int>(nullable: true),
                    Adi = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Grup", x => x.Id);
                    // This is a self-reference. UstGrupId names the parent group, and null marks a
                    // top-level group. Because of Restrict, a group that still has subgroups
                    // cannot be deleted, so a branch has to be removed from the leaves up.
                    table.ForeignKey(
                        name: "FK_Grup_Grup_UstGrupId",
                        column: x => x.UstGrupId,
                        principalTable: "Grup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The length limits are enforced by the database. Vn is at most 11 characters, Telefon
            // 15 and KasaNo 4. A longer value is refused, not cut.
            migrationBuilder.CreateTable(
                name: "Info",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Unvan = table.Column<string>(maxLength: 100, nullable: false),
                    Adres = table.Column<string>(maxLength: 150, nullable: false),
                    Il = table.Column<string>(maxLength: 100, nullable: false),
                    Ilce = table.Column<string>(maxLength: 100, nullable: false),
                    Telefon = table.Column<string>(maxLength: 15, nullable: false),
                    Vd = table.Column<string>(maxLength: 70, nullable: false),
                    Vn = table.Column<string>(maxLength: 11, nullable: false),
                    KullaniciAdi = table.Column<string>(maxLength: 50, nullable: false),
                    Sifre = table.Column<string>(maxLength: 50, nullable: false),
                    KasaNo = table.Column<string>(maxLength: 4, nullable: false),
                    Veri = table.Column<string>(nullable: false),
                    Dil = table.Column<string>(nullable: false),
                    eFaturaSiraNo = table.Column<string>(maxLength: 3, nullable: true),
                    eArsivSiraNo = table.Column<string>(maxLength: 3, nullable: true),
                    GondericiPk = table.Column<string>(maxLength: 100, nullable: true),
                    BarkodTuru = table.Column<string>(nullable: true),
                    BarkodBaslangic = table.Column<string>(nullable: true),
                    VarsayilanKdv = table.Column<decimal>(nullable: true),
                    UygVersiyon = table.Column<string>(nullable: true),
                    ApiVersiyon = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Info", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Kampanya",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Adi = table.Column<string>(nullable: true),
                    BaslangicTarihi = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    BitisTarihi = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    MusteriId = table.Column<Guid>(nullable: true),
                    Aciklama = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Kampanya", x => x.Id);
                });

            // Odeme_TuruId, KullaniciId and MusteriId are plain columns, not foreign keys.
            migrationBuilder.CreateTable(
                name: "KasaHareket",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Odeme_TuruId = table.Column<int>(nullable: false),
                    KullaniciId = table.Column<int>(nullable: false),
                    MusteriId = table.Column<Guid>(nullable: true),
                    SubeNo = table.Column<string>(nullable: true),
                    Islem = table.Column<string>(nullable: false),
                    Tarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Aciklama = table.Column<string>(nullable: true),
                    InOut = table.Column<short>(nullable: false),
                    Tutar = table.Column<decimal>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KasaHareket", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Kodlar",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Kodu = table.Column<string>(maxLength: 10, nullable: false),
                    Adi = table.Column<string>(maxLength: 60, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Kodlar", x => x.Id);
                });

            // This migration gives Kodu no unique index, so the database does not refuse two users
            // with the same code.
            migrationBuilder.CreateTable(
                name: "Kullanici",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Kodu = table.Column<string>(nullable: false),
                    Sifre = table.Column<string>(nullable: true),
                    TamAdi = table.Column<string>(nullable: true),
                    Yetki = table.Column<short>(nullable: false),
                    Durum = table.Column<short>(nullable: false),
                    GonderimSekli = table.Column<short>(nullable: true),
                    OdemeTipi = table.Column<int>(nullable: true),
                    Token = table.Column<string>(nullable: true),
                    TokenExpiration = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Kullanici", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "LogKayit",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Aciklama = table.Column<string>(nullable: false),
                    KullaniciId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LogKayit", x => x.Id);
                });

            // VarsayilanAdresId is not nullable and is not a foreign key. The database requires a
            // value but does not check that it names a Musteri_Adres row. Kodu is at most 20
            // characters and is unique through IX_Musteri_Kodu below.
            migrationBuilder.CreateTable(
                name: "Musteri",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Kodu = table.Column<string>(maxLength: 20, nullable: false),
                    VarsayilanAdresId = table.Column<Guid>(nullable: false),
                    Adi = table.Column<string>(maxLength: 100, nullable: false),
                    Vn = table.Column<string>(maxLength: 11, nullable: true),
                    Vd = table.Column<string>(maxLength: 70, nullable: true),
                    Durum = table.Column<short>(nullable: false),
                    Turu = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Musteri", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Odeme_Turu",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Adi = table.Column<string>(maxLength: 45, nullable: false),
                    Kredi = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Odeme_Turu", x => x.Id);
                });

            // Tip is limited to 4 characters. Miktar and Gram are whole numbers.
            migrationBuilder.CreateTable(
                name: "Terazi",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Bayrak = table.Column<int>(nullable: false),
                    Tip = table.Column<string>(maxLength: 4, nullable: false),
                    Miktar = table.Column<int>(nullable: false),
                    Gram = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Terazi", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Terminal_Bilgisayarlar",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Url = table.Column<string>(nullable: false),
                    Adi = table.Column<string>(nullable: false),
                    Kategori = table.Column<string>(nullable: false),
                    LokalTarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    UzakTarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    Durum = table.Column<string>(nullable: true),
                    AktarimVerileri = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Terminal_Bilgisayarlar", x => x.Id);
                });

            // AlisFiyati is decimal(18,8), allowing up to 10 digits before the point. Kdv is
            // decimal(6,2), so 20.00 fits and the largest value is 9999.99. Resim is stored as
            // bytea and may be null.
            migrationBuilder.CreateTable(
                name: "Urunler",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    UrunAdi = table.Column<string>(maxLength: 100, nullable: false),
                    AlisFiyati = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    Kategori = table.Column<string>(maxLength: 60, nullable: true),
                    KisayolKodu = table.Column<string>(maxLength: 60, nullable: true),
                    YaziciKodu = table.Column<string>(maxLength: 60, nullable: true),
                    Kdv = table.Column<decimal>(type: "decimal(6,2)", nullable: false),
                    Resim = table.Column<byte[]>(nullable: true),
                    Durum = table.Column<short>(nullable: false),
                    UrunTuru = table.Column<short>(nullable: false),
                    DovizId = table.Column<int>(nullable: false),
                    GuncellemeTarihi = table.Column<DateTime>(type: "timestamp without time zone", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Urunler", x => x.Id);
                });

            // VardiyaBitisTarihi and KasaAcilisTutari may be null.
            // IX_Vardiya_Id_VardiyaBitisTarihi below covers Id together with the end time.
            migrationBuilder.CreateTable(
                name: "Vardiya",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    KullaniciId = table.Column<int>(nullable: false),
                    VardiyaBaslangicTarihi = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    VardiyaBitisTarihi = table.Column<DateTime>(type: "timestamp without time zone", nullable: true),
                    JsonParaBirimleri = table.Column<string>(nullable: true),
                    KasaAcilisTutari = table.Column<decimal>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Vardiya", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Yazici",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Kodu = table.Column<string>(nullable: true),
                    Sablon = table.Column<string>(maxLength: 150, nullable: false),
                    Adi = table.Column<string>(maxLength: 100, nullable: false),
                    Turu = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Yazici", x => x.Id);
                });

            // The column Adisyon is a short, not a link to the Adisyon table. AdisyonId is not a
            // foreign key either.
            migrationBuilder.CreateTable(
                name: "Yazici_Kuyruk",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Adisyon = table.Column<short>(nullable: false),
                    AdisyonId = table.Column<Guid>(nullable: false),
                    Yazildi = table.Column<short>(nullable: false),
                    Tarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Yazici_Kuyruk", x => x.Id);
                });

            // Saat is a TimeSpan with no column type, so Npgsql maps it to interval.
            // Paket_Hareket.Saat differs: it is declared as time without time zone and holds only
            // a time of day. Fiyat and Tutar are decimal(28,8), which allows up to 20 digits
            // before the point and 8 after. Miktar and Indirim are decimal(18,8). Kdv is
            // decimal(6,3), so a rate of 18.125 is kept exactly.
            migrationBuilder.CreateTable(
                name: "Hareket",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    BirimId = table.Column<Guid>(nullable: false),
                    Miktar = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    Saat = table.Column<TimeSpan>(nullable: false),
                    Aciklama = table.Column<string>(nullable: true),
                    IptalSebebi = table.Column<string>(nullable: true),
                    Yazildi = table.Column<short>(nullable: false),
                    Iptal = table.Column<short>(nullable: false),
                    Fiyat = table.Column<decimal>(type: "decimal(28,8)", nullable: false),
                    Tutar = table.Column<decimal>(type: "decimal(28,8)", nullable: false),
                    Tart = table.Column<short>(nullable: false),
                    Barkod = table.Column<string>(nullable: false),
                    GarsonId = table.Column<int>(nullable: false),
                    AdisyonId = table.Column<Guid>(nullable: false),
                    Indirim = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    UrunId = table.Column<Guid>(nullable: false),
                    UrunAdi = table.Column<string>(maxLength: 100, nullable: false),
                    Kdv = table.Column<decimal>(type: "decimal(6,3)", nullable: false),
                    BirimAdi = table.Column<string>(maxLength: 15, nullable: false),
                    Etiket = table.Column<short>(nullable: false),
                    OKC = table.Column<short>(nullable: false),
                    SiraNo = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hareket", x => x.Id);
                    // With Restrict, an Adisyon cannot be deleted while any Hareket row points to
                    // it. Those rows have to be removed first.
                    table.ForeignKey(
                        name: "FK_Hareket_Adisyon_AdisyonId",
                        column: x => x.AdisyonId,
                        principalTable: "Adisyon",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Odeme_TuruId is nullable and is not a foreign key. Tip allows 45 characters, the
            // same length as Odeme_Turu.Adi.
            migrationBuilder.CreateTable(
                name: "Odeme",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    AdisyonId = table.Column<Guid>(nullable: false),
                    Odeme_TuruId = table.Column<int>(nullable: true),
                    Tip = table.Column<string>(maxLength: 45, nullable: false),
                    Tutar = table.Column<decimal>(type: "decimal(28,8)", nullable: false),
                    AlinanTutar = table.Column<decimal>(type: "decimal(28,8)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Odeme", x => x.Id);
                    // Odeme follows the same rule: payment rows must be removed before their
                    // Adisyon can be deleted.
                    table.ForeignKey(
                        name: "FK_Odeme_Adisyon_AdisyonId",
                        column: x => x.AdisyonId,
                        principalTable: "Adisyon",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The decimal columns here also have no precision. With Restrict, a FaturaBaslik
            // cannot be deleted while its lines remain.
            migrationBuilder.CreateTable(
                name: "FaturaHareket",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    FaturaBaslikId = table.Column<Guid>(nullable: false),
                    BirimId = table.Column<Guid>(nullable: false),
                    Barkod = table.Column<string>(nullable: false),
                    UrunAdi = table.Column<string>(nullable: false),
                    Miktar = table.Column<decimal>(nullable: false),
                    Kdv = table.Column<decimal>(nullable: false),
                    Indirim = table.Column<decimal>(nullable: false),
                    Fiyat = table.Column<decimal>(nullable: false),
                    KdvHaricFiyat = table.Column<decimal>(nullable: false),
                    Tutar = table.Column<decimal>(nullable: false),
                    IndirimTutar = table.Column<decimal>(nullable: false),
                    SiraNo = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FaturaHareket", x => x.Id);
                    table.ForeignKey(
                        name: "FK_FaturaHareket_FaturaBaslik_FaturaBaslikId",
                        column: x => x.FaturaBaslikId,
                        principalTable: "FaturaBaslik",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // MinimumTutar is an int, so only whole amounts can be stored. IndirimTutari and
            // YuzdeIndirim are numeric without precision.
            migrationBuilder.CreateTable(
                name: "KampanyaSartlari",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    KampanyaId = table.Column<int>(nullable: false),
                    Turu = table.Column<short>(nullable: false),
                    IndirimTutari = table.Column<decimal>(nullable: true),
                    MinimumMiktar = table.Column<int>(nullable: true),
                    MinimumTutar = table.Column<int>(nullable: true),
                    YuzdeIndirim = table.Column<decimal>(nullable: true),
                    Model_KampanyaId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KampanyaSartlari", x => x.Id);
                    // The checked key is Model_KampanyaId, not KampanyaId. KampanyaId has no
                    // foreign key. A row whose Model_KampanyaId is null is not tied to any
                    // Kampanya as far as the database is concerned.
                    table.ForeignKey(
                        name: "FK_KampanyaSartlari_Kampanya_Model_KampanyaId",
                        column: x => x.Model_KampanyaId,
                        principalTable: "Kampanya",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "KampanyaUygulama",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    KampanyaId = table.Column<int>(nullable: false),
                    AdisyonId = table.Column<Guid>(nullable: false),
                    IndirimTutari = table.Column<decimal>(nullable: false),
                    Aciklama = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KampanyaUygulama", x => x.Id);
                    // This key cascades, unlike the Restrict keys on Hareket and Odeme. Deleting
                    // an Adisyon removes its campaign applications, but the delete still fails
                    // while any Hareket or Odeme row points to that Adisyon.
                    table.ForeignKey(
                        name: "FK_KampanyaUygulama_Adisyon_AdisyonId",
                        column: x => x.AdisyonId,
                        principalTable: "Adisyon",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a Kampanya likewise removes every KampanyaUygulama row that used
                    // it. KampanyaSartlari rows are not removed, because their key is Restrict.
                    table.ForeignKey(
                        name: "FK_KampanyaUygulama_Kampanya_KampanyaId",
                        column: x => x.KampanyaId,
                        principalTable: "Kampanya",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Lat and Lng are decimal(18,9), keeping nine decimals of a coordinate.
            migrationBuilder.CreateTable(
                name: "Musteri_Adres",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    MusteriId = table.Column<Guid>(nullable: false),
                    Adres = table.Column<string>(maxLength: 250, nullable: false),
                    Lat = table.Column<decimal>(type: "decimal(18,9)", nullable: true),
                    Lng = table.Column<decimal>(type: "decimal(18,9)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Musteri_Adres", x => x.Id);
                    // With Restrict, a customer cannot be deleted while addresses remain; phones
                    // below follow the same rule. An address used by a Paket_Hareket row cannot be
                    // deleted either.
                    table.ForeignKey(
                        name: "FK_Musteri_Adres_Musteri_MusteriId",
                        column: x => x.MusteriId,
                        principalTable: "Musteri",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Musteri_Telefon",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    MusteriId = table.Column<Guid>(nullable: false),
                    Telefon = table.Column<string>(maxLength: 20, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Musteri_Telefon", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Musteri_Telefon_Musteri_MusteriId",
                        column: x => x.MusteriId,
                        principalTable: "Musteri",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Barkod must be unique across the units of all products (see the index below). Carpan
            // is decimal(6,3), so 0.250 fits and the largest value is 999.999.
            migrationBuilder.CreateTable(
                name: "Urun_Birim",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    UrunId = table.Column<Guid>(nullable: false),
                    Barkod = table.Column<string>(nullable: false),
                    Tart = table.Column<short>(nullable: false),
                    Fiyat = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    PaketFiyat = table.Column<decimal>(type: "decimal(18,8)", nullable: false),
                    DovizId = table.Column<int>(nullable: false),
                    OzAdi = table.Column<string>(maxLength: 20, nullable: true),
                    Carpan = table.Column<decimal>(type: "decimal(6,3)", nullable: false),
                    BirimAdi = table.Column<string>(maxLength: 10, nullable: false),
                    Etiket = table.Column<short>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Urun_Birim", x => x.Id);
                    // With Restrict, a product cannot be deleted while it still has units. The
                    // same holds below for its menu groups and its options.
                    table.ForeignKey(
                        name: "FK_Urun_Birim_Urunler_UrunId",
                        column: x => x.UrunId,
                        principalTable: "Urunler",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // UrunId is nullable, so a menu group may belong to no product. The foreign key checks
            // only non-null values.
            migrationBuilder.CreateTable(
                name: "Urun_MenuGrubu",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Menu_Aciklama = table.Column<string>(nullable: true),
                    UrunId = table.Column<Guid>(nullable: true),
                    SecenekliMenu = table.Column<bool>(nullable: false),
                    Miktar = table.Column<int>(nullable: false),
                    EkFiyat = table.Column<decimal>(nullable: false),
                    DovizId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Urun_MenuGrubu", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Urun_MenuGrubu_Urunler_UrunId",
                        column: x => x.UrunId,
                        principalTable: "Urunler",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // EkFiyat is decimal(18,2), so 2.50 is kept exactly and a third decimal is rounded.
            migrationBuilder.CreateTable(
                name: "Urun_Ozellik",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    UrunId = table.Column<Guid>(nullable: false),
                    Adi = table.Column<string>(maxLength: 100, nullable: false),
                    EkFiyat = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    DovizId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Urun_Ozellik", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Urun_Ozellik_Urunler_UrunId",
                        column: x => x.UrunId,
                        principalTable: "Urunler",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Hareket_Ozellik",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Ozellik = table.Column<string>(maxLength: 50, nullable: false),
                    Tutar = table.Column<decimal>(type: "decimal(28,8)", nullable: false),
                    HareketId = table.Column<Guid>(nullable: false),
                    Iptal = table.Column<short>(nullable: false),
                    BirimId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Hareket_Ozellik", x => x.Id);
                    // With Restrict, a Hareket cannot be deleted while options refer to it.
                    // Removing a whole Adisyon therefore goes options first, then lines and
                    // payments, then the Adisyon itself.
                    table.ForeignKey(
                        name: "FK_Hareket_Ozellik_Hareket_HareketId",
                        column: x => x.HareketId,
                        principalTable: "Hareket",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "KampanyaUrunleri",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    KampanyaSartlariId = table.Column<int>(nullable: false),
                    UrunId = table.Column<Guid>(nullable: false),
                    Model_KampanyaSartlariId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KampanyaUrunleri", x => x.Id);
                    // As in KampanyaSartlari, only Model_KampanyaSartlariId is checked.
                    // KampanyaSartlariId and UrunId are plain columns that the database never
                    // matches against other rows.
                    table.ForeignKey(
                        name: "FK_KampanyaUrunleri_KampanyaSartlari_Model_KampanyaSartlariId",
                        column: x => x.Model_KampanyaSartlariId,
                        principalTable: "KampanyaSartlari",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Saat is time without time zone, which holds a time of day from 00:00 to 24:00.
            // Hareket.Saat, by contrast, is an interval.
            migrationBuilder.CreateTable(
                name: "Paket_Hareket",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Olusturma = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Guncelleme = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Tip = table.Column<string>(maxLength: 20, nullable: true),
                    MusteriId = table.Column<Guid>(nullable: true),
                    KuryeId = table.Column<int>(nullable: true),
                    SipTarih = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Telefon = table.Column<string>(maxLength: 20, nullable: true),
                    Iptal = table.Column<short>(nullable: false),
                    GarsonId = table.Column<int>(nullable: true),
                    Saat = table.Column<TimeSpan>(type: "time without time zone", nullable: false),
                    Bildiri = table.Column<short>(nullable: false),
                    AdresId = table.Column<Guid>(nullable: true),
                    AdisyonId = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Paket_Hareket", x => x.Id);
                    // Only AdresId is checked. MusteriId, KuryeId, GarsonId and AdisyonId are
                    // plain columns and are not matched against other tables.
                    table.ForeignKey(
                        name: "FK_Paket_Hareket_Musteri_Adres_AdresId",
                        column: x => x.AdresId,
                        principalTable: "Musteri_Adres",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Urun_MenuGrubuUrunler",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    Urun_MenuGrubuId = table.Column<Guid>(nullable: false),
                    BirimId = table.Column<Guid>(nullable: false),
                    UrunAdi = table.Column<string>(nullable: true),
                    Miktar = table.Column<int>(nullable: false),
                    EkFiyat = table.Column<decimal>(nullable: false),
                    DovizId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Urun_MenuGrubuUrunler", x => x.Id);
                    // This key cascades, so deleting a Urun_Birim removes it from every menu group
                    // that listed it.
                    table.ForeignKey(
                        name: "FK_Urun_MenuGrubuUrunler_Urun_Birim_BirimId",
                        column: x => x.BirimId,
                        principalTable: "Urun_Birim",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // With Restrict, a menu group cannot be deleted while it still lists units.
                    table.ForeignKey(
                        name: "FK_Urun_MenuGrubuUrunler_Urun_MenuGrubu_Urun_MenuGrubuId",
                        column: x => x.Urun_MenuGrubuId,
                        principalTable: "Urun_MenuGrubu",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Ids 1 to 3 are written explicitly. The sequence is moved past them below, so the
            // next currency added gets Id 4. Only TRY has Varsayilan 1, and every Kur starts at 1.
            migrationBuilder.InsertData(
                table: "Doviz",
                columns: new[] { "Id", "Kodu", "Kultur", "Kur", "Simge", "Tarih", "Varsayilan" },
                values: new object[,]
                {
                    { 1, "TRY", "tr-TR", 1m, "₺", new DateTime(2025, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), (short)1 },
                    { 2, "USD", "en-US", 1m, "$", new DateTime(2025, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), (short)0 },
                    { 3, "EUR", "fr-FR", 1m, "€", new DateTime(2025, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), (short)0 }
                });

            // This is the single seeded settings row, with Id 1. Its Olusturma and Guncelleme are
            // DateTime.MinValue, which timestamp without time zone can store.
            migrationBuilder.InsertData(
                table: "Info",
                columns: new[] { "Id", "Adres", "ApiVersiyon", "BarkodBaslangic", "BarkodTuru", "Dil", "GondericiPk", "Guncelleme", "Il", "Ilce", "KasaNo", "KullaniciAdi", "Olusturma", "Sifre", "Telefon", "Unvan", "UygVersiyon", "VarsayilanKdv", "Vd", "Veri", "Vn", "eArsivSiraNo", "eFaturaSiraNo" },
                values: new object[] { 1, "FİRMA ADRESİ", "2025.1.1000", "3288", "ean8", "tr", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "", "", "001", "", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "", "", "FİRMA ADI", "2025.1.1000", 10m, "", "", "", null, null });

            // The seeded user has Id 1 and Kodu "Admin". After the setval below, the next user
            // added gets Id 2.
            migrationBuilder.InsertData(
                table: "Kullanici",
                columns: new[] { "Id", "Durum", "GonderimSekli", "Guncelleme", "Kodu", "OdemeTipi", "Olusturma", "Sifre", "TamAdi", "Token", "TokenExpiration", "Yetki" },
                values: new object[] { 1, (short)1, null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "Admin", null, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "d41d8cd98f00b204e9800998ecf8427e", "Yönetici", null, null, (short)0 });

            // Only NAKİT has Kredi 0. After the setval below, the next row added to this table
            // gets Id 6.
            migrationBuilder.InsertData(
                table: "Odeme_Turu",
                columns: new[] { "Id", "Adi", "Kredi" },
                values: new object[,]
                {
                    { 1, "NAKİT", (short)0 },
                    { 2, "AÇIK HESAP", (short)1 },
                    { 3, "KREDİ KARTI", (short)1 },
                    { 4, "YEMEK ÇEKİ", (short)1 },
                    { 5, "FAST & EFT", (short)1 }
                });

            // The seed rows carry their own ids, which identity columns do not count: each
            // sequence is moved past them, or the first new row would take an id already used.
            foreach (var tablo in new[] { "Doviz", "Info", "Kullanici", "Odeme_Turu" })
                migrationBuilder.Sql($"SELECT setval(pg_get_serial_sequence('\"{tablo}\"', 'Id'), (SELECT MAX(\"Id\") FROM \"{tablo}\"));");

            // The index leads with Id, and a B-tree index is searched by its leading columns. A
            // filter on Tarih alone therefore cannot seek in it.
            migrationBuilder.CreateIndex(
                name: "IX_Adisyon_Id_Tarih_Guncelleme_Olusturma_Iptal",
                table: "Adisyon",
                columns: new[] { "Id", "Tarih", "Guncelleme", "Olusturma", "Iptal" });

            migrationBuilder.CreateIndex(
                name: "IX_FaturaBaslik_Id_FaturaNo_MusteriId_Guncelleme_Olusturma",
                table: "FaturaBaslik",
                columns: new[] { "Id", "FaturaNo", "MusteriId", "Guncelleme", "Olusturma" });

            migrationBuilder.CreateIndex(
                name: "IX_FaturaHareket_FaturaBaslikId",
                table: "FaturaHareket",
                column: "FaturaBaslikId");

            migrationBuilder.CreateIndex(
                name: "IX_Grup_UstGrupId",
                table: "Grup",
                column: "UstGrupId");

            migrationBuilder.CreateIndex(
                name: "IX_Hareket_AdisyonId",
                table: "Hareket",
                column: "AdisyonId");

            // The name is cut to PostgreSQL's 63-character identifier limit and ends in "~". A
            // later migration that drops or renames this index has to use this exact shortened
            // name.
            migrationBuilder.CreateIndex(
                name: "IX_Hareket_Id_Iptal_BirimId_UrunId_GarsonId_Yazildi_Saat_Adisy~",
                table: "Hareket",
                columns: new[] { "Id", "Iptal", "BirimId", "UrunId", "GarsonId", "Yazildi", "Saat", "AdisyonId" });

            migrationBuilder.CreateIndex(
                name: "IX_Hareket_Ozellik_HareketId",
                table: "Hareket_Ozellik",
                column: "HareketId");

            migrationBuilder.CreateIndex(
                name: "IX_KampanyaSartlari_Model_KampanyaId",
                table: "KampanyaSartlari",
                column: "Model_KampanyaId");

            migrationBuilder.CreateIndex(
                name: "IX_KampanyaUrunleri_Model_KampanyaSartlariId",
                table: "KampanyaUrunleri",
                column: "Model_KampanyaSartlariId");

            migrationBuilder.CreateIndex(
                name: "IX_KampanyaUygulama_AdisyonId",
                table: "KampanyaUygulama",
                column: "AdisyonId");

            migrationBuilder.CreateIndex(
                name: "IX_KampanyaUygulama_KampanyaId",
                table: "KampanyaUygulama",
                column: "KampanyaId");

            migrationBuilder.CreateIndex(
                name: "IX_KasaHareket_Id_Tarih_Guncelleme_Olusturma",
                table: "KasaHareket",
                columns: new[] { "Id", "Tarih", "Guncelleme", "Olusturma" });

            // Because this index is unique, inserting a Musteri with a Kodu already in use fails,
            // and so does changing a Kodu to one already in use.
            migrationBuilder.CreateIndex(
                name: "IX_Musteri_Kodu",
                table: "Musteri",
                column: "Kodu",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Musteri_Id_Guncelleme_Olusturma",
                table: "Musteri",
                columns: new[] { "Id", "Guncelleme", "Olusturma" });

            migrationBuilder.CreateIndex(
                name: "IX_Musteri_Adres_MusteriId",
                table: "Musteri_Adres",
                column: "MusteriId");

            migrationBuilder.CreateIndex(
                name: "IX_Musteri_Telefon_MusteriId",
                table: "Musteri_Telefon",
                column: "MusteriId");

            // This index is not unique, so one phone number may be stored for several customers.
            // It serves lookups by number.
            migrationBuilder.CreateIndex(
                name: "IX_Musteri_Telefon_Telefon",
                table: "Musteri_Telefon",
                column: "Telefon");

            migrationBuilder.CreateIndex(
                name: "IX_Musteri_Telefon_Id_Telefon_MusteriId",
                table: "Musteri_Telefon",
                columns: new[] { "Id", "Telefon", "MusteriId" });

            migrationBuilder.CreateIndex(
                name: "IX_Odeme_AdisyonId",
                table: "Odeme",
                column: "AdisyonId");

            migrationBuilder.CreateIndex(
                name: "IX_Paket_Hareket_AdresId",
                table: "Paket_Hareket",
                column: "AdresId");

            // This name is shortened at the same limit, so refer to it by exactly this text.
            migrationBuilder.CreateIndex(
                name: "IX_Paket_Hareket_Id_KuryeId_MusteriId_Tip_AdisyonId_Iptal_Gunc~",
                table: "Paket_Hareket",
                columns: new[] { "Id", "KuryeId", "MusteriId", "Tip", "AdisyonId", "Iptal", "Guncelleme", "Olusturma" });

            // This index is unique across the whole table, so a barcode can belong to only one
            // unit of one product. Barkod is also non-null, so every unit needs its own distinct
            // barcode.
            migrationBuilder.CreateIndex(
                name: "IX_Urun_Birim_Barkod",
                table: "Urun_Birim",
                column: "Barkod",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Urun_Birim_UrunId",
                table: "Urun_Birim",
                column: "UrunId");

            migrationBuilder.CreateIndex(
                name: "IX_Urun_Birim_Barkod_Id_UrunId",
                table: "Urun_Birim",
                columns: new[] { "Barkod", "Id", "UrunId" });

            migrationBuilder.CreateIndex(
                name: "IX_Urun_MenuGrubu_UrunId",
                table: "Urun_MenuGrubu",
                column: "UrunId");

            migrationBuilder.CreateIndex(
                name: "IX_Urun_MenuGrubuUrunler_BirimId",
                table: "Urun_MenuGrubuUrunler",
                column: "BirimId");

            migrationBuilder.CreateIndex(
                name: "IX_Urun_MenuGrubuUrunler_Urun_MenuGrubuId",
                table: "Urun_MenuGrubuUrunler",
                column: "Urun_MenuGrubuId");

            migrationBuilder.CreateIndex(
                name: "IX_Urun_Ozellik_UrunId",
                table: "Urun_Ozellik",
                column: "UrunId");

            // This name is also shortened at the 63-character limit and must be matched exactly.
            migrationBuilder.CreateIndex(
                name: "IX_Urunler_Durum_KisayolKodu_Kategori_Guncelleme_Olusturma_Uru~",
                table: "Urunler",
                columns: new[] { "Durum", "KisayolKodu", "Kategori", "Guncelleme", "Olusturma", "UrunAdi", "Id" });

            migrationBuilder.CreateIndex(
                name: "IX_Vardiya_Id_VardiyaBitisTarihi",
                table: "Vardiya",
                columns: new[] { "Id", "VardiyaBitisTarihi" });

            migrationBuilder.CreateIndex(
                name: "IX_Yazici_Kuyruk_Id_AdisyonId_Yazildi",
                table: "Yazici_Kuyruk",
                columns: new[] { "Id", "AdisyonId", "Yazildi" });
        }
    }
}
