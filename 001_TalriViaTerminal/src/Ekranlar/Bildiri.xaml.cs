using DevExpress.Xpf.Core;
using System.Windows;
using TalriVia.Cekirdek.Model;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Incoming-call popup (caller number and customer), shown without taking the focus. AnaEkran
    /// stacks one per call at its top right; Satis closes the one whose order it opens.
    /// </summary>
    public partial class Bildiri : ThemedWindow
    {
        private Paket_Hareket veri;

        public Paket_Hareket Veri
        {
            get => veri;
            set
            {
                veri = value;
                DataContext = value;
            }
        }

        public Bildiri()
        {
            InitializeComponent();
        }

        private void bKapat_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
