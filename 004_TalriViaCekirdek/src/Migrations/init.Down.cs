/*
 * Rolls back the initial schema by dropping 33 tables, one DropTable call each, when the migration
 * is reverted. The calls run in the listed order inside the single Down method, so the sequence of
 * the three alphabetical runs below is what the rollback depends on.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace TalriVia.Cekirdek.Migrations
{
    /// <inheritdoc />
    public partial class init : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The first run of 23 tables, in alphabetical order, is dropped before any of the ten
            // tables further down.
            migrationBuilder.DropTable(
                name: "ArsivFatura");

            migrationBuilder.DropTable(
                name: "Doviz");

            migrationBuilder.DropTable(
                name: "FaturaHareket");

            migrationBuilder.DropTable(
                name: "Grup");

            migrationBuilder.DropTable(
                name: "Hareket_Ozellik");

            migrationBuilder.DropTable(
                name: "Info");

            migrationBuilder.DropTable(
                name: "KampanyaUrunleri");

            migrationBuilder.DropTable(
                name: "KampanyaUygulama");

            migrationBuilder.DropTable(
                name: "KasaHareket");

            migrationBuilder.DropTable(
                name: "Kodlar");

            migrationBuilder.DropTable(
                name: "Kullanici");

            migrationBuilder.DropTable(
                name: "LogKayit");

            migrationBuilder.DropTable(
                name: "Musteri_Telefon");

            migrationBuilder.DropTable(
                name: "Odeme");

            migrationBuilder.DropTable(
                name: "Odeme_Turu");

            migrationBuilder.DropTable(
                name: "Paket_Hareket");

            migrationBuilder.DropTable(
                name: "Terazi");

            migrationBuilder.DropTable(
                name: "Terminal_Bilgisayarlar");

            migrationBuilder.DropTable(
                name: "Urun_MenuGrubuUrunler");

            migrationBuilder.DropTable(
                name: "Urun_Ozellik");

            migrationBuilder.DropTable(
                name: "Vardiya");

            migrationBuilder.DropTable(
                name: "Yazici");

            migrationBuilder.DropTable(
                name: "Yazici_Kuyruk");

            // A second alphabetical run of six tables starts here. These drops happen only after
            // all 23 above are gone, so any foreign key from that first run pointing at one of
            // these tables no longer exists.
            migrationBuilder.DropTable(
                name: "FaturaBaslik");

            migrationBuilder.DropTable(
                name: "Hareket");

            migrationBuilder.DropTable(
                name: "KampanyaSartlari");

            migrationBuilder.DropTable(
                name: "Musteri_Adres");

            migrationBuilder.DropTable(
                name: "Urun_Birim");

            migrationBuilder.DropTable(
                name: "Urun_MenuGrubu");

            // The last four tables go after everything else. A table cannot be dropped while a
            // foreign key from a remaining table still points at it, so moving these earlier could
            // make the rollback fail.
            migrationBuilder.DropTable(
                name: "Adisyon");

            migrationBuilder.DropTable(
                name: "Kampanya");

            migrationBuilder.DropTable(
                name: "Musteri");

            // Urunler is the final drop; after this call none of the listed tables remain.
            migrationBuilder.DropTable(
                name: "Urunler");
        }
    }
}
