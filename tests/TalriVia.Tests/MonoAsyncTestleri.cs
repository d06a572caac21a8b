/*
 * Drops and rebuilds the test database with asynchronous migrations through Veri, then checks that
 * one named migration is recorded and that the default currency has code TRY.
 */
using Microsoft.EntityFrameworkCore;
using TalriVia.Cekirdek;
using Xunit;

namespace TalriVia.Tests
{
    [Collection("Veritabani")]
    public class MonoAsyncTestleri
    {
        /// <summary>Fails under Mono without the ValueTask facade in stubs/.</summary>
        [Fact]
        public async Task VeriUzerindenAsyncSorgu()
        {
            TestVeritabani.Sil();
            using var veri = new Veri();
            await veri.Database.MigrateAsync();
            var uygulananlar = await veri.Database.GetAppliedMigrationsAsync();
            Assert.Contains("20250826150244_autogenintcolumn", uygulananlar);
            Assert.Equal("TRY", (await veri.dovizs.FirstAsync(d => d.Varsayilan == 1)).Kodu);
        }
    }
}
