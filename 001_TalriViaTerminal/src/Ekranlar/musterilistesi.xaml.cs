/*
 * Lets the user search for a customer and return the chosen one's GuidId in SelectedMusteriId with
 * DialogResult true. The caller reads that field after ShowDialog. Physical keystrokes build the
 * search key Anahtar in the window's KeyDown handler. On-screen Klavye keys are mostly replayed as
 * simulated key presses, so they arrive as ordinary keyboard input. When the key editor's value
 * changes and Anahtar has at least three characters, the list is reloaded from ApiIslemleri. The
 * Yeni button opens MusteriEkle and appends the saved customer as a row.
 */
using TalriVia.Terminal.Kontroller;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.Xpf.Editors;
using WindowsInput;
using WindowsInput.Native;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for musterilistesi.xaml
    /// </summary>
    public partial class MusteriListesi : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays Guid.Empty unless a row was picked with Enter.
        /// </summary>
        public Guid SelectedMusteriId = Guid.Empty;
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] String propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public String Anahtar
        {
            get => anahtar;
            set => SetProperty(ref anahtar, value);
        }

        public ObservableCollection<View_MusteriListesi> Veri
        {
            get => veri;
            set => SetProperty(ref veri, value);
        }

        public ApiIslemleri Api = new ApiIslemleri();
        private String anahtar;
        private String eski_anahtar;

        private ObservableCollection<View_MusteriListesi> veri;
        public MusteriListesi()
        {
            InitializeComponent();
            Veri = new ObservableCollection<View_MusteriListesi>();
        }

        /// <summary>
        /// Sil, Esc and Space become Backspace, Escape and space presses, and any other label is
        /// mapped by VirtualKeyCodeHelper. Enter is not simulated: it picks the selected row
        /// directly.
        /// </summary>
        private void Klavye_Key_ButtonClick(object sender, EventArgs e)
        {
            if (sender is Klavye klavye)
            {
                var simulator = new InputSimulator();
                String tus = klavye.Key;
                if (tus.Equals("Sil"))
                {
                    simulator.Keyboard.KeyPress(VirtualKeyCode.BACK);
                }
                else if (tus.Equals("Enter"))
                {
                    if(tGrid.SelectedItem is View_MusteriListesi gonder)
                    {
                        SelectedMusteriId = gonder.GuidId;
                        DialogResult = true;
                        Close();
                    }
                }
                else if (tus.Equals("Esc"))
                {
                    simulator.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
                }
                else if (tus.Equals("Space"))
                {
                    simulator.Keyboard.KeyPress(VirtualKeyCode.SPACE);
                }
                else
                {
                    var valx = VirtualKeyCodeHelper.GetVirtualKeyCode(tus);
                    simulator.Keyboard.KeyPress(valx);
                }
            }
        }

        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = this;
            tGrid.Focus();
        }

        /// <summary>
        /// Backspace drops the last character ("abc" becomes "ab"); with one character or a null
        /// key, Anahtar becomes "".
        /// </summary>
        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Back)
            {
                if(Anahtar?.Length > 1)
                {
                    Anahtar = Anahtar[..^1];
                }
                else
                    Anahtar = "";
            }
            else if(e.Key == Key.Enter)
            {
                if (tGrid.SelectedItem is View_MusteriListesi gonder)
                {
                    SelectedMusteriId = gonder.GuidId;
                    DialogResult = true;
                    Close();
                }
            }
            else if(e.Key == Key.Escape)
            {
                Close();
            }
            else if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
            {
                // Top-row and numpad digits map to the same character; the '9' default is reached
                // only by D9 or NumPad9 because of the range check above.
                char v = e.Key switch
                {
                    Key.D0 or Key.NumPad0 => '0',
                    Key.D1 or Key.NumPad1 => '1',
                    Key.D2 or Key.NumPad2 => '2',
                    Key.D3 or Key.NumPad3 => '3',
                    Key.D4 or Key.NumPad4 => '4',
                    Key.D5 or Key.NumPad5 => '5',
                    Key.D6 or Key.NumPad6 => '6',
                    Key.D7 or Key.NumPad7 => '7',
                    Key.D8 or Key.NumPad8 => '8',
                    _ => '9'
                };

                Anahtar += v;
            }
            else
            {
                // Keys other than digits, Backspace, Enter and Escape are turned into text by
                // VirtualKeyCodeHelper and appended.
                String tus = VirtualKeyCodeHelper.GetKeyStringValue(e.Key);
                Anahtar += tus;
            }
        }

        /// <summary>
        /// Reads Anahtar rather than the editor's text, so it relies on the editor being bound to
        /// that property.
        /// </summary>
        private async void tAnahtar_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Keys shorter than three characters leave the current list unchanged.
            if(Anahtar?.Length > 2)
            {
                List<View_MusteriListesi> al = await Api.GetMusteriListesi(Anahtar);
                // The same collection instance is cleared and refilled, so bindings to Veri keep
                // working without a property change.
                Veri.Clear();
                foreach(View_MusteriListesi v in al)
                {
                    Veri.Add(v);
                }
            }
        }

        private void tYeni_Click(object sender, RoutedEventArgs e)
        {
            // Owner makes the new-customer window a child of this list while it is open modally.
            MusteriEkle win = new MusteriEkle
            {
                Owner = this
            };
            if(win.ShowDialog() == true)
            {
                // The row uses the saved customer's first address and first phone.
                Veri.Add(new View_MusteriListesi 
                {
                    GuidId = win.Veri.Id,
                    Adres = win.Veri.Adres[0].Adres,
                    Musteri = win.Veri.Adi,
                    Telefon = win.Veri.Telefons[0].Telefon
                });
                // Moves to the appended row so the new customer is shown and can be picked with
                // Enter.
                tTable.MoveLastRow();
            }
        }

        /// <summary>
        /// Enter on a selected row returns its GuidId through SelectedMusteriId and closes with
        /// success. Attached once (XAML); the key is marked handled so the window's KeyDown does
        /// not pick the row again.
        /// </summary>
        private void tGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {
                if(tGrid.SelectedItem is View_MusteriListesi gonder)
                {
                    e.Handled = true;
                    SelectedMusteriId = gonder.GuidId;
                    DialogResult = true;
                    Close();
                }
            }
        }
    }
}
