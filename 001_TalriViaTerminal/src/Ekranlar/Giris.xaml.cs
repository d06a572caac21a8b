using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Sign-in: a user code and its password. After a good sign-in the window hides instead of
    /// closing: AnaEkran shows it again (ShowDialog) when the session ends or the user signs out,
    /// and the customer display shows its closed view while it is visible. Closing it ends the
    /// program (App: it is the main window).
    /// </summary>
    public partial class Giris : ThemedWindow
    {
        public ApiIslemleri Api = new();

        public Giris()
        {
            InitializeComponent();
        }

        private async void ThemedWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!IsVisible) return;

            tSifre.Text = "";
            await KodlariGetir();
        }

        /// <summary>
        /// Fills the user codes while the list is empty, so a start without the service is mended
        /// by the next try.
        /// </summary>
        private async Task KodlariGetir()
        {
            if (tKodu.Items.Count > 0) return;
            try
            {
                foreach (var kullanici in await Api.KullaniciAdiGetir(true))
                {
                    tKodu.Items.Add(kullanici.Kodu);
                }
            }
            catch (Exception ex)
            {
                OzelMesajKutusu.Show("Hata", "Sunucuya bağlanılamadı: " + ex.Message, MessageBoxButton.OK);
            }
        }

        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                GirisYap();
            }
        }

        private void bGiris_Click(object sender, RoutedEventArgs e)
        {
            GirisYap();
        }

        private void NumKlavye_Key_ButtonClick(object sender, EventArgs e)
        {
            if (sender is NumKlavye klavye)
            {
                if (klavye.Key.Equals("Sil"))
                    tSifre.Text = tSifre.Text.Length > 0 ? tSifre.Text[..^1] : "";
                else
                    tSifre.Text += klavye.Key;
            }
        }

        private async void GirisYap()
        {
            if (tKodu.Items.Count == 0)
            {
                await KodlariGetir();
                return;
            }
            // The service answers with an ApiToken on success, otherwise with its message.
            var sonuc = await Api.GirisYap(tKodu.Text, tSifre.Text);
            if (sonuc is ApiToken token)
            {
                Fonksiyon.Token = token.Token;

                var ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
                bool ilkGiris = ana == null;
                ana ??= new AnaEkran();
                ana.User = token.kullanici;
                ana.Token = token.Token;
                ana.KullaniciAdi = token.kullanici?.TamAdi;

                // Hiding ends the ShowDialog of AnaEkran's session check or sign-out.
                Hide();
                if (ilkGiris)
                {
                    ana.Show();
                }
            }
            else
            {
                OzelMesajKutusu.Show("Hata", sonuc as string, MessageBoxButton.OK);
            }
        }
    }
}
