/*
 * Shows a dialog for entering or editing one cash movement, either money in or money out. On load
 * it fetches the payment types, leaving out Id 2. It limits the operation combo to the caller's
 * InOut value. It then either loads the movement named by KasaHareketId, along with its customer,
 * or builds a new one. The window is its own DataContext, so Veri, Musteris and OdemeTurus notify
 * bindings through SetProperty. Before showing the window, the caller sets InOut and Islem, and
 * sets either Ana or KasaHareketId.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using static TalriVia.Cekirdek.Fonksiyon;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class ParaGirisCikisi : ThemedWindow, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Bound movement record; the handlers below change its fields in place, and those changes
        /// do not raise PropertyChanged for Veri.
        /// </summary>
        private TalriVia.Cekirdek.Model.KasaHareket _veri;

        public TalriVia.Cekirdek.Model.KasaHareket Veri
        {
            get { return _veri; }
            set { SetProperty(ref _veri, value); }
        }

        private TalriVia.Cekirdek.Model.Musteri _musteri;

        public TalriVia.Cekirdek.Model.Musteri Musteris
        {
            get { return _musteri; }
            set { SetProperty(ref _musteri, value); }
        }

        private List<TalriVia.Cekirdek.Model.Odeme_Turu> _odemeturu;

        public List<TalriVia.Cekirdek.Model.Odeme_Turu> OdemeTurus
        {
            get { return _odemeturu; }
            set { SetProperty(ref _odemeturu, value); }
        }

        public AnaEkran Ana;
        public string Islem { get; set; } //islem yapılacak etiket
        public short InOut { get; set; } // islem yapılacak etiket tipi gelir veya gider
        /// <summary>
        /// Guid.Empty, the default, means a new movement is created on load instead of fetched.
        /// </summary>
        public Guid KasaHareketId { get; set; } = Guid.Empty;
        public ApiIslemleri Api = new ApiIslemleri();

        /// <summary>
        /// Uses the default comparer, so assigning an equal value, or the same list instance again,
        /// returns false and notifies nothing; CallerMemberName supplies the property's own name.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public ParaGirisCikisi()
        {
            InitializeComponent();
        }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var dbodemeturu = await Api.OdemeTuruGetir();
            if (dbodemeturu != null)
                OdemeTurus = dbodemeturu.Where(s => s.Id != 2).ToList();
            // Keeps only the operation-type entries whose Id equals InOut, so the combo offers
            // just the direction the caller opened the window for.
            tIslem.ItemsSource = TalriVia.Cekirdek.Fonksiyon.KasaIslemTuru().Where(s => s.Id == InOut);
            //kayıtlı kasa hareketi varsa getir
            if (KasaHareketId != Guid.Empty)
            {
                Veri = await Api.KasaHareket(KasaHareketId);
                // The customer is fetched only when the id is neither null nor Guid.Empty, so a
                // movement with no customer leaves Musteris unset.
                if (Veri.MusteriId != null && Veri.MusteriId != Guid.Empty)
                    Musteris = await Api.MusteriGetir(Veri.MusteriId);
            }
            //yoksa yeni kasa hareketi oluştur
            else
            {
                // Only a new record reads Ana.User.Id, so Ana is needed only when KasaHareketId is
                // empty; payment type 1 is the starting choice.
                Veri = new TalriVia.Cekirdek.Model.KasaHareket
                {
                    Tarih = DateTime.Now,
                    Islem = Islem,
                    InOut = InOut,
                    KullaniciId = Ana.User.Id,
                    Odeme_TuruId = 1,
                };

            }

            // Set after Veri is assigned on both paths, so the bindings first resolve against a
            // populated record.
            this.DataContext = this;
        }

        private async void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            // A zero or negative amount saves nothing and leaves the window open without any
            // message.
            if (Veri.Tutar > 0M)
            {
                await Api.KasaHareketKaydet(Veri);
                this.DialogResult = true;
                this.Close();
            }

        }

        /// <summary>
        /// Copies the chosen item's Id into Veri.InOut, so the user's combo choice replaces the
        /// value the caller supplied.
        /// </summary>
        private void ComboBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectedItem = tIslem.SelectedItem as TalriVia.Cekirdek.Model.ComboBoxItem;

            if (selectedItem != null)
            {
                Veri.InOut = selectedItem.Id;
            }
        }

        /// <summary>
        /// Opens the customer list modally; on a true result it loads the full customer for display
        /// and stores only its id on the movement.
        /// </summary>
        private async void ButtonEdit_DefaultButtonClick(object sender, RoutedEventArgs e)
        {
            var cmr = new MusteriListesi { Owner = this };
            if (cmr.ShowDialog() == true)
            {
                Musteris = await Api.MusteriGetir(cmr.SelectedMusteriId);

                Veri.MusteriId = cmr.SelectedMusteriId;
            }
        }

        /// <summary>
        /// Emptying the editor's text clears the customer on screen and on the record, so the
        /// movement is saved with no customer.
        /// </summary>
        private void ButtonEdit_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var b = sender as DevExpress.Xpf.Editors.ButtonEdit;
            if (b != null && b.Text.Equals(""))
            {
                Musteris = null;
                Veri.MusteriId = null;

            }
        }

        /// <summary>
        /// Marking Enter as handled stops any other processing of the key. Only the listed editor
        /// types then move focus to the next control in tab order; from other senders Enter is
        /// swallowed.
        /// </summary>
        private void MoveFocusOnEnterKey(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                e.Handled = true;

                // Sender'ın türü TextEdit ise odağı bir sonraki kontrole taşı
                if (sender is DevExpress.Xpf.Editors.TextEdit textEdit)
                {
                    textEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }

                // Sender'ın türü SpinEdit ise odağı bir sonraki kontrole taşı
                if (sender is SpinEdit spinEdit)
                {
                    spinEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }

                // Sender'ın türü ComboBoxEdit ise odağı bir sonraki kontrole taşı
                if (sender is ComboBoxEdit comboBoxEdit)
                {
                    comboBoxEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }

                // Sender'ın türü LookUpEdit ise odağı bir sonraki kontrole taşı
                if (sender is DevExpress.Xpf.Grid.LookUp.LookUpEdit lookUpEdit)
                {
                    lookUpEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
            }
        }
    }
}
