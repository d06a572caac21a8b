/*
 * Starts the program: after the database check against the product version, it applies the saved
 * skin and the stored language, then shows the Giris dialog and runs Yonetim only if that dialog
 * returns OK. GirisYap finds an active user by code and password hash.
 */
using System.Text.Json;
using DevExpress.LookAndFeel;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Ekranlar;

namespace TalriVia
{
    public static class Program
    {
        /// <summary>The signed-in user.</summary>
        public static Kullanici User;

        /// <summary>The program's own settings, kept in TalriVia_Config.json.</summary>
        public class Config
        {
            public string SkinName { get; set; }
        }

        /// <summary>Loads the language stored in Info.Dil.</summary>
        public static void DilBilgisiYukle()
        {
            using (Veri veri = new Veri())
            {
                string dil = veri.Info.Select(s => s.Dil).FirstOrDefault();
                // An empty or missing Dil falls back to "tr".
                Fonksiyon.DilBilgisiYukle(string.IsNullOrEmpty(dil) ? "tr" : dil);
            }
        }

        /// <summary>Applies the skin saved in TalriVia_Config.json, as Firma saves it.</summary>
        public static void TemaUygula()
        {
            var configPath = "TalriVia_Config.json";
            // Without the file, the default skin stays.
            if (!File.Exists(configPath)) return;
            var config = JsonSerializer.Deserialize<Config>(File.ReadAllText(configPath));
            // The ?. covers a file holding JSON null, which deserializes to a null Config.
            if (!string.IsNullOrEmpty(config?.SkinName))
                UserLookAndFeel.Default.SetSkinStyle("WXI", config.SkinName);
        }

        /// <summary>The active user with this code and password (stored as its MD5), or null.</summary>
        public static Kullanici GirisYap(string kodu, string sifre)
        {
            // A null password is hashed as the empty string; the hash is compared with Sifre, and
            // only users with Durum 1 match.
            string md5 = (sifre ?? "").Md5Sifrele();
            using (Veri veri = new Veri())
            {
                return veri.kullanicis.FirstOrDefault(s => s.Kodu == kodu && s.Sifre == md5 && s.Durum == 1);
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Fonksiyon.CheckAndUpdateDatabase(Application.ProductVersion);
            TemaUygula();
            // Runs after the database check because it reads Info.
            DilBilgisiYukle();
            using (var giris = new Giris())
            {
                // Cancelling the login ends the program without opening Yonetim.
                if (giris.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new Yonetim());
        }
    }
}
