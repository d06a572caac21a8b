using DevExpress.XtraWaitForm;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// The wait form that SplashScreenManager shows while a screen works; SetWaitFormDescription
    /// writes its description line.
    /// </summary>
    public class Bekleyin : WaitForm
    {
        private readonly Label lBaslik = new() { Text = "Lütfen Bekleyin...", Dock = DockStyle.Top, Height = 32, Font = new Font("Tahoma", 11F, FontStyle.Bold) };
        private readonly Label lAciklama = new() { Text = "Yükleniyor...", Dock = DockStyle.Fill };

        public Bekleyin()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ClientSize = new Size(300, 80);
            Padding = new Padding(12);
            Controls.Add(lAciklama);
            Controls.Add(lBaslik);
        }

        public override void SetCaption(string caption) => lBaslik.Text = caption;

        public override void SetDescription(string description) => lAciklama.Text = description;
    }
}
