/*
 * Code-behind for the page shown while the update checks run; it only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Guncelleme
{
    /// <summary>
    /// GuncellemeDenetleniyor.xaml etkileşim mantığı
    /// </summary>
    public partial class GuncellemeDenetleniyor : Page
    {
        public GuncellemeDenetleniyor()
        {
            InitializeComponent();
        }
    }
}
