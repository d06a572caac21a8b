using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace TalriVia.Cekirdek.Migrations
{
    /// <summary>
    /// The views AlisHareket and SatisHareket that Veri maps for the FIFO profit report, in base
    /// units (quantity times the unit's Carpan, price per base unit, after the line discount):
    /// purchases are the lines of purchase documents (ALIŞ, GİDER PUSULASI, MÜSTAHSİL), sales the
    /// lines of bills, neither of them cancelled.
    /// </summary>
    [DbContext(typeof(Veri))]
    [Migration("20250901000000_karlilikgorunumleri")]
    public class karlilikgorunumleri : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"CREATE VIEW public.""AlisHareket"" AS
SELECT A.""Id"", C.""UrunId"", B.""Tarih"",
    (A.""Miktar"" * C.""Carpan"")::numeric AS ""Miktar"",
    (A.""Fiyat"" * (1 - A.""Indirim"" / 100.0) / NULLIF(C.""Carpan"", 0))::numeric AS ""AlisFiyati""
FROM public.""FaturaHareket"" A
INNER JOIN public.""FaturaBaslik"" B ON A.""FaturaBaslikId"" = B.""Id""
INNER JOIN public.""Urun_Birim"" C ON A.""BirimId"" = C.""Id""
WHERE B.""InOut"" IN (10, 11, 12);");

            migrationBuilder.Sql(@"CREATE VIEW public.""SatisHareket"" AS
SELECT A.""Id"", A.""UrunId"", B.""Tarih"",
    (A.""Miktar"" * C.""Carpan"")::numeric AS ""Miktar"",
    (A.""Fiyat"" * (1 - A.""Indirim"" / 100.0) / NULLIF(C.""Carpan"", 0))::numeric AS ""SatisFiyati""
FROM public.""Hareket"" A
INNER JOIN public.""Adisyon"" B ON A.""AdisyonId"" = B.""Id""
INNER JOIN public.""Urun_Birim"" C ON A.""BirimId"" = C.""Id""
WHERE A.""Iptal"" != 1 AND B.""Iptal"" != 1;");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"DROP VIEW IF EXISTS public.""SatisHareket"";");
            migrationBuilder.Sql(@"DROP VIEW IF EXISTS public.""AlisHareket"";");
        }
    }
}
