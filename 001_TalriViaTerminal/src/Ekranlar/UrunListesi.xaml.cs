/*
 * A product-picker window that searches for products as the user types and returns the chosen
 * product's Id. Search text is built in tAnahtar from physical keys, or from on-screen Klavye
 * buttons that are replayed as simulated key presses. Once the text reaches three characters, a
 * search runs after a 300 ms pause, cancelling any earlier one, and fills Veri from
 * Api.Get_Urunler for the grid. Pressing Enter on a selected row stores its Id in SelectedUrunId,
 * sets DialogResult to true and closes, so the caller reads SelectedUrunId after the dialog
 * returns.
 */
using TalriVia.Cekirdek.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WindowsInput;
using WindowsInput.Native;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Grid;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class UrunListesi : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns false and raises nothing when the new value equals the stored one under the
        /// type's default comparer. Otherwise it stores the value and raises PropertyChanged with
        /// the calling property's name.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        string anahtar;
        public string Anahtar { get => anahtar; set => SetProperty(ref anahtar, value); }

        ObservableCollection<View_UrunListesi> veri;
        public ObservableCollection<View_UrunListesi> Veri { get => veri; set => SetProperty(ref veri, value); }

        /// <summary>
        /// Holds the token source of the latest pending search, so the next qualifying edit can
        /// cancel it and only the newest query fills Veri.
        /// </summary>
        CancellationTokenSource _searchCts;
        /// <summary>
        /// Stays Guid.Empty unless a row was picked with Enter. Callers should only trust it when
        /// the dialog returned true.
        /// </summary>
        public Guid SelectedUrunId = Guid.Empty;
        ApiIslemleri Api = new();

        public UrunListesi()
        {
            InitializeComponent();
            // Created here rather than on load because the search handler calls Clear and Add on
            // it directly.
            Veri = new ObservableCollection<View_UrunListesi>();
        }

        void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to the grid rather than the search box, so typed keys reach
            // ThemedWindow_KeyDown, which appends them to the search text.
            DataContext = this;
            tGrid.Focus();
        }

        /// <summary>
        /// Each on-screen key is turned into a real key press, so it reaches whatever element has
        /// focus as if typed. The exception is Enter, which picks the selected row directly.
        /// </summary>
        void Klavye_Key_ButtonClick(object sender, EventArgs e)
        {
            if (sender is not Klavye k) return;
            var sim = new InputSimulator();
            string key = k.Key;
            if (key.Equals("Sil")) sim.Keyboard.KeyPress(VirtualKeyCode.BACK);
            else if (key.Equals("Enter"))
            {
                // Enter with no row selected does nothing, and the window stays open.
                if (tGrid.SelectedItem is View_UrunListesi item)
                {
                    SelectedUrunId = item.Id;
                    DialogResult = true;
                    Close();
                }
            }
            else if (key.Equals("Esc")) sim.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
            else if (key.Equals("Space")) sim.Keyboard.KeyPress(VirtualKeyCode.SPACE);
            else sim.Keyboard.KeyPress(VirtualKeyCodeHelper.GetVirtualKeyCode(key));
        }

        void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // When the search box itself has focus it handles its own typing, so mirroring the key
            // here would add every character twice.
            if (tAnahtar.IsKeyboardFocusWithin) return;

            if (e.Key == Key.Back)
            {
                // Drops the last character, so "abc" becomes "ab". A one-character, empty or null
                // text becomes "".
                if (tAnahtar.Text?.Length > 1) tAnahtar.Text = tAnahtar.Text[..^1];
                else tAnahtar.Text = "";
            }
            else if (e.Key == Key.Escape) Close();
            else if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9))
            {
                // Top-row digits and numpad digits give the same character. The range check above
                // leaves only NumPad9 and D9 for the final arm, which is why that arm is '9'.
                char ch = e.Key switch
                {
                    Key.NumPad0 or Key.D0 => '0', Key.NumPad1 or Key.D1 => '1',
                    Key.NumPad2 or Key.D2 => '2', Key.NumPad3 or Key.D3 => '3',
                    Key.NumPad4 or Key.D4 => '4', Key.NumPad5 or Key.D5 => '5',
                    Key.NumPad6 or Key.D6 => '6', Key.NumPad7 or Key.D7 => '7',
                    Key.NumPad8 or Key.D8 => '8', _ => '9'
                };
                tAnahtar.Text += ch;
            }
            else tAnahtar.Text += VirtualKeyCodeHelper.GetKeyStringValue(e.Key);

            // Keeps Anahtar equal to the box text after every handled key.
            Anahtar = tAnahtar.Text;
        }

        void Temizle_Click(object sender, RoutedEventArgs e) => tAnahtar.Text = string.Empty;

        async void tAnahtar_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            Anahtar = e.NewValue?.ToString();
            // Blank text or text under three characters starts no search, and Veri keeps whatever
            // rows it already had.
            if (string.IsNullOrWhiteSpace(Anahtar) || Anahtar.Length < 3) return;

            // Typing "abc" and then "abcd" within 300 ms cancels the "abc" delay, so only "abcd"
            // reaches the API.
            _searchCts?.Cancel();
            _searchCts = new CancellationTokenSource();
            var token = _searchCts.Token;

            try
            {
                // A cancelled delay throws TaskCanceledException, which the empty catch below
                // swallows.
                await Task.Delay(300, token);
                if (token.IsCancellationRequested) return;

                // The grid is emptied before the request, so it shows no rows while the call is
                // running.
                Veri.Clear();
                var liste = await Api.Get_Urunler(Anahtar);
                // Discards results for a query that a newer edit replaced while the request was in
                // flight.
                if (token.IsCancellationRequested) return;
                foreach (var item in liste) Veri.Add(item);
            }
            catch (TaskCanceledException) { }
            catch (Exception ex)
            {
                // Failures are only written to the console, and the grid keeps whatever state it
                // had reached, possibly empty after the Clear above.
                Console.WriteLine("Arama hatası: " + ex.Message);
            }
        }

        /// <summary>
        /// Maps a currency code to a culture whose currency format fits it. With "EUR", 12.5
        /// formats as "12,50 €". Unknown codes get the invariant culture's generic currency sign.
        /// </summary>
        public System.Globalization.CultureInfo Get_Kultur(string doviz) => doviz switch
        {
            "USD" => new System.Globalization.CultureInfo("en-US"),
            "EUR" => new System.Globalization.CultureInfo("fr-FR"),
            "TRY" => new System.Globalization.CultureInfo("tr-TR"),
            _ => System.Globalization.CultureInfo.InvariantCulture
        };

        void tGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Same selection path as the on-screen Enter key: store the row's Id, report success
            // and close.
            if (e.Key == Key.Enter && tGrid.SelectedItem is View_UrunListesi item)
            {
                SelectedUrunId = item.Id;
                DialogResult = true;
                Close();
            }
        }

        void tGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // ListSourceIndex finds the row's own record in Veri, so each price is formatted in
            // its row's currency. With DovizIcon "USD", 12.5 shows as "$12.50".
            if (e.Column.FieldName == "Fiyat")
                e.DisplayText = string.Format(Get_Kultur(Veri[e.ListSourceIndex].DovizIcon), "{0:c2}", e.Value);
        }
    }
}
