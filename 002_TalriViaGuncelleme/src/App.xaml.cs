using System.Windows;

namespace TalriVia.Guncelleme
{
    /// <summary>
    /// App.xaml etkileşim mantığı
    /// </summary>
    public partial class App : Application
    {
    }

}
