/*
 * Sign-in dialog: when Fonksiyon.dil is set, its wording replaces the captions, and OK sends the
 * trimmed code and the password to Program.GirisYap; a null result keeps the dialog open.
 */
using DevExpress.XtraEditors;
using TalriVia.Cekirdek;

namespace TalriVia.Ekranlar
{
    /// <summary>Sign-in: a user code and password; a good pair sets Program.User and returns OK.</summary>
    public partial class Giris : XtraForm
    {
        public Giris()
        {
            InitializeComponent();
            // With no dil loaded, the designer's Turkish captions stay.
            if (Fonksiyon.dil != null)
            {
                lKodu.Text = Fonksiyon.dil.Kullanici;
                lSifre.Text = Fonksiyon.dil.Sifre;
                bTamam.Text = Fonksiyon.dil.Tamam;
                bVazgec.Text = Fonksiyon.dil.Vazgec;
            }
        }

        private void bTamam_Click(object sender, EventArgs e)
        {
            // Only the code is trimmed, so spaces around the password are sent as typed.
            var kullanici = Program.GirisYap(tKodu.Text.Trim(), tSifre.Text);
            if (kullanici == null)
            {
                lHata.Text = "Kullanıcı kodu ya da şifre hatalı.";
                // Selecting the rejected password lets the next keystroke replace it.
                tSifre.SelectAll();
                tSifre.Focus();
                return;
            }
            Program.User = kullanici;
            // This closes the modal dialog; Enter reaches this handler as AcceptButton.
            DialogResult = DialogResult.OK;
        }
    }
}
