using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar.EkranKontroller;

/// <summary>
/// The customer display's view while nobody is signed in at the terminal.
/// </summary>
public partial class EkranKapali : UserControl
{
    public EkranKapali()
    {
        InitializeComponent();
    }
}
