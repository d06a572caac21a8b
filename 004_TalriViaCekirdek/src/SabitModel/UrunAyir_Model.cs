/*
 * Holds one product line with a quantity, a maximum, a price and a computed amount, and raises
 * PropertyChanged so bound views refresh. Every setter goes through SetProperty, which stores the
 * value and notifies only when it differs.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.SabitModel
{
    public class UrunAyir_Model : INotifyPropertyChanged
    {
        private Guid id;
        private string urunAdi;
        private decimal miktar;
        private decimal maxmiktar;
        private decimal fiyat;
        private decimal tutar;

        public Guid Id
        {
            get => id;
            set => SetProperty(ref id, value);
        }

        public string UrunAdi
        {
            get => urunAdi;
            set => SetProperty(ref urunAdi, value);
        }

        public decimal Miktar
        {
            get => miktar;
            set
            {
                // Tutar has no stored value to update, only a fresh notice; for example, Miktar
                // going from 2 to 3 at Fiyat 5.50 makes Tutar read 16.50.
                if (SetProperty(ref miktar, value))
                {
                    OnPropertyChanged(nameof(Tutar)); // Miktar değişince Tutar da değişir
                }
            }
        }

        public decimal MaxMiktar
        {
            get => maxmiktar;
            // Stored and notified only; nothing here keeps Miktar at or below it.
            set => SetProperty(ref maxmiktar, value);
        }

        public decimal Fiyat
        {
            get => fiyat;
            set
            {
                if (SetProperty(ref fiyat, value))
                {
                    OnPropertyChanged(nameof(Tutar)); // Fiyat değişince Tutar da değişir
                }
            }
        }

        // Tutar, miktar ve fiyattan hesaplanan değerdir
        public decimal Tutar
        {
            get => miktar * fiyat;
            private set => SetProperty(ref tutar, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// propertyName defaults to the calling property's name through CallerMemberName, so
        /// setters need not pass it.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Static Equals treats two nulls as equal and otherwise uses the type's own Equals, so
            // setting the same value again raises nothing.
            if (Equals(storage, value))
                return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }

}
