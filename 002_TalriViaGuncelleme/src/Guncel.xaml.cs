/*
 * Code-behind for the page shown when no update is found; it only loads its markup.
 */
using System.Data.SqlTypes;
using System.Security.RightsManagement;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Guncelleme
{
    /// <summary>
    /// Guncel.xaml etkileşim mantığı
    /// </summary>
    public partial class Guncel : Page
    {
        public Guncel()
        {
            InitializeComponent();
        }
    }
}
