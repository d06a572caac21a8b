using DevExpress.XtraWaitForm;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// The wait form that SplashScreenManager shows during long work; SetWaitFormDescription
    /// writes the line under the caption.
    /// </summary>
    public partial class Bekleyin : WaitForm
    {
        public Bekleyin()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            lBaslik.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            lAciklama.Text = description;
        }
    }
}
