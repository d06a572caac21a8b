using Microsoft.EntityFrameworkCore;
using Npgsql;
using TalriVia.Cekirdek;

namespace TalriVia.Tests
{
    /// <summary>
    /// Points the program's connection file (C:\Dornedex\TalriVia\db_config.ini, read from the
    /// program's folder) at the test PostgreSQL that .ci/run starts, given by TALRIVIA_TEST_DB.
    /// </summary>
    public static class TestVeritabani
    {
        public static readonly string Baglanti = Environment.GetEnvironmentVariable("TALRIVIA_TEST_DB")
            ?? "Host=127.0.0.1;Port=55432;Username=postgres;Database=talrivia_test";

        static TestVeritabani()
        {
            string ini = "[PostgreSQL]\nConnectionString=" + Baglanti + "\n";
            // Under Mono the path is not rooted: it is one file of that whole name in the program's folder.
            File.WriteAllText(Path.Combine(AppContext.BaseDirectory, @"C:\Dornedex\TalriVia\db_config.ini"), ini);
        }

        /// <summary>Drops the test database, so that the next use starts from nothing.</summary>
        public static void Sil()
        {
            var b = new NpgsqlConnectionStringBuilder(Baglanti);
            string ad = b.Database;
            b.Database = "postgres";
            NpgsqlConnection.ClearAllPools();
            using var baglanti = new NpgsqlConnection(b.ConnectionString);
            baglanti.Open();
            using var komut = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{ad}\" WITH (FORCE)", baglanti);
            komut.ExecuteNonQuery();
        }
    }
}

namespace TalriVia.Tests
{
    /// <summary>Tests that use the one test database run one after another.</summary>
    [Xunit.CollectionDefinition("Veritabani", DisableParallelization = true)]
    public class VeritabaniKoleksiyonu { }
}
