/*
 * Edits one customer and saves it through ApiIslemleri, closing with DialogResult true once the
 * server returns an Id. On load it either fetches the customer for MusteriId or, if no Veri was
 * supplied, builds a blank one with an empty address list and a single empty phone entry.
 * DataContext is set only after Veri is ready, so the XAML bindings see the final object. Typing
 * an 11-character phone runs a server check, and the result is kept in TelefonKayitli. The save
 * handler then reads that flag along with its own length and address checks.
 */
using TalriVia.Terminal.Kontroller;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for musteriekle.xaml
    /// </summary>
    public partial class MusteriEkle : ThemedWindow, INotifyPropertyChanged
    {        
        /// <summary>
        /// Returns false and raises nothing when the value is equal by the default comparer;
        /// otherwise it stores the value and raises PropertyChanged with the caller's name, e.g.
        /// "Veri" from the Veri setter.
        /// </summary>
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

        private ApiIslemleri Api = new ApiIslemleri();

        public Guid MusteriId { get { return musteriId; } set { SetProperty(ref musteriId, value); } }

        public bool TelefonKayitli { get { return telefonKayitli; } set { SetProperty(ref telefonKayitli, value); } }

        public Musteri? Veri
        {
            get => veri;
            set => SetProperty(ref veri, value);
        }


        private Guid musteriId;
        private bool telefonKayitli;

        private Musteri? veri;

        public MusteriEkle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the typed address only when Veri exists and the box is not empty, then clears the
        /// box so the next entry starts fresh.
        /// </summary>
        private void tAdresEkle_Click(object sender, RoutedEventArgs e)
        {
            if(Veri is not null && tAdres.Text.Length > 0)
            {
                Veri.Adres.Add(new Musteri_Adres
                {
                    Adres = tAdres.Text
                });
                tAdres.Text = "";
            }
        }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (MusteriId != Guid.Empty)
            {
                // A MusteriId set by the caller takes priority: the fetched customer replaces any
                // Veri already assigned.
                Veri = await Api.MusteriGetir(MusteriId);
            }
            else if (Veri is null)
            {
                // Reached only when nothing was loaded or supplied; the one empty phone ensures
                // Telefons[0] exists for the phone binding and the checks in the save and edit
                // handlers.
                Veri = new Musteri
                {
                    Kodu = "XXX",
                    Adres = new ObservableCollection<Musteri_Adres>(),
                    Telefons = new ObservableCollection<Musteri_Telefon>
                    {
                        new Musteri_Telefon { Telefon = ""}
                    },
                    Durum = 1,
                    Turu = 4,
                    Bakiye = 0
                };
            }
            DataContext = this;
            tTeelfon.Focus();
        }

        private async void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            string mesaj = "";

            // Only the first phone is validated; a 10-character entry produces this message.
            if (Veri.Telefons[0].Telefon.Length != 11)
                mesaj = "Telefon numarası 11 hane olacak şekilde girilmeli";

            // Messages are joined with newlines, and the first one gets no leading newline; a
            // wrong-length phone with no address yields two lines.
            if(Veri.Adres.Count == 0)
                mesaj += (mesaj.Length.Equals(0)? "" : Environment.NewLine) + "Lütfen bir adres giriniz.";

            if (TelefonKayitli)
                mesaj += (mesaj.Length.Equals(0) ? "" : Environment.NewLine) + "Bu telefon numarası daha önce kullanılmış";

            if(mesaj.Length > 0)
                OzelMesajKutusu.Show("Hata", mesaj, MessageBoxButton.OK);
            else
            {
                // Veri is replaced by the server's response; an empty Id leaves the window open
                // with no message.
                Veri = await Api.Kaydet_Musteri(Veri);
                if (Veri.Id != Guid.Empty)
                {
                    DialogResult = true;
                    Close();
                }
            }
        }

        private async void tTeelfon_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (tTeelfon.Text.Length == 11)
            {
                // The duplicate check runs only for a phone without an Id (not yet saved); a null
                // Veri counts as unsaved.
                if((Veri?.Telefons[0].Id ?? Guid.Empty) == Guid.Empty)
                {
                    TelefonKayitli = await Api.TelefonKontrol(tTeelfon.Text);
                    if(TelefonKayitli)
                        OzelMesajKutusu.Show("Hata", "Bu numara daha önce kullanılmış.", MessageBoxButton.OK);
                }
            }
        }

        /// <summary>
        /// Enter is marked handled and moves focus to the next element, so the Enter key steps
        /// through the form's editors.
        /// </summary>
        private void MoveFocusOnEnterKey(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {
                e.Handled = true;
                TextEdit textEdit = sender as TextEdit;
                TraversalRequest request = new TraversalRequest(FocusNavigationDirection.Next);
                if(textEdit != null)
                    textEdit.MoveFocus(request);
            }
        }

        /// <summary>
        /// Enter in the address box reuses the add-address click handler through the button.
        /// </summary>
        private void tAdres_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {
                bAdresEkle.PerformClick();
            }
        }
    }
}
