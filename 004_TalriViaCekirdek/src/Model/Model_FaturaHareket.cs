/*
 * Holds one line of a FaturaBaslik and keeps its price fields consistent with each other. Setting
 * Miktar, Kdv, Indirim, Fiyat, KdvHaricFiyat, KdvHaricTutar or Tutar to a new value calls
 * HesaplaDegerler. HesaplaDegerler recomputes the dependent fields from the changed one, rebuilds
 * IndirimTutar, notifies all derived values and refreshes TavsiyeFiyat. A BindingList holding the
 * line turns these notifications into ItemChanged, which is how Model_FaturaBaslik re-sums its
 * totals.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace TalriVia.Cekirdek.Model
{
    [Table("FaturaHareket")]
    public class Model_FaturaHareket : INotifyPropertyChanged
    {

        [Key]
        public Guid Id { get; set; }   
        public Guid FaturaBaslikId { get; set; }

        private Guid _urunBirimId;
        public Guid BirimId
        {
            get => _urunBirimId;
            set
            {
                _urunBirimId = value;
                OnPropertyChanged(nameof(BirimId));
            }
        }

        private string _barkod;
        public string Barkod
        {
            get => _barkod;
            set
            {
                _barkod = value;
                OnPropertyChanged(nameof(Barkod));
            }
        }

        private string _urunAdi;
        public string UrunAdi
        {
            get => _urunAdi;
            set
            {
                _urunAdi = value;
                OnPropertyChanged(nameof(UrunAdi));
            }
        }

        private decimal _miktar;
        public decimal Miktar
        {
            
            get => _miktar;
            set
            {
                // Reassigning the same value does nothing: it raises no notification and runs no
                // recalculation.
                if (_miktar != value)
                {
                    _miktar = value;
                    OnPropertyChanged(nameof(Miktar));
                    HesaplaDegerler(nameof(Miktar));
                }
            }
        }

        private decimal _kdv;
        public decimal Kdv
        {
            get => _kdv;
            set
            {
                if (_kdv != value)
                {
                    _kdv = value;
                    OnPropertyChanged(nameof(Kdv));
                    HesaplaDegerler(nameof(Kdv));
                }
            }
        }

        private decimal _indirim;
        public decimal Indirim
        {
            get => _indirim;
            set
            {
                if (_indirim != value)
                {
                    _indirim = value;
                    OnPropertyChanged(nameof(Indirim));
                    HesaplaDegerler(nameof(Indirim));
                }
            }
        }

        private decimal _fiyat;
        public decimal Fiyat
        {
            get => _fiyat;
            set
            {
                if (_fiyat != value)
                {
                    _fiyat = value;
                    OnPropertyChanged(nameof(Fiyat));
                    HesaplaDegerler(nameof(Fiyat));
                }
            }
        }

        private decimal _kdvHaricFiyat;
        public decimal KdvHaricFiyat
        {
            get => _kdvHaricFiyat;
            set
            {
                if (_kdvHaricFiyat != value)
                {
                    _kdvHaricFiyat = value;
                    OnPropertyChanged(nameof(KdvHaricFiyat));
                    HesaplaDegerler(nameof(KdvHaricFiyat));
                }
            }
        }

        /// <summary>
        /// Not stored. The getter derives the net line amount, e.g. KdvHaricFiyat 100 × Miktar 2 =
        /// 200, and the setter turns a total back into a unit price.
        /// </summary>
        [NotMapped]
        public decimal KdvHaricTutar
        {
            get
            {
                return Math.Round(KdvHaricFiyat * Miktar,8);
            }
            set
            {
                // A Miktar of 0 gives a unit price of 0 instead of dividing by zero. Otherwise 300
                // with Miktar 3 gives 100, and the recalculation then runs as if KdvHaricFiyat had
                // been set.
                decimal hesaplananFiyat = Miktar != 0 ? value / Miktar : 0;
                if (hesaplananFiyat != _kdvHaricFiyat)
                {
                    _kdvHaricFiyat = hesaplananFiyat;
                    OnPropertyChanged(nameof(KdvHaricFiyat));
                    HesaplaDegerler(nameof(KdvHaricFiyat));
                }
            }

        }

        private decimal _tutar;
        public decimal Tutar
        {
            
            get => _tutar;
            set
            {
                if (_tutar != value)
                {
                    _tutar = value;
                    OnPropertyChanged(nameof(Tutar));
                    HesaplaDegerler(nameof(Tutar));
                }
            }
        }

        private decimal _indirimTutar;
        public decimal IndirimTutar
        {
           
            get => _indirimTutar;
            set
            {
                // Unlike the other amounts, a direct assignment here triggers no recalculation,
                // and the next HesaplaDegerler call overwrites it from Indirim.
                if (_indirimTutar != value)
                {
                    _indirimTutar = value;
                    OnPropertyChanged(nameof(IndirimTutar));
                }
            }
        }

        public int SiraNo { get; set; }

        #region Analiz Hesaplamalar
            /// <summary>
            /// KarOrani and TavsiyeFiyat are NotMapped, and a new KarOrani refreshes TavsiyeFiyat
            /// from the current Fiyat.
            /// </summary>
            private decimal _karOrani;
            [NotMapped]
            public decimal KarOrani
            {
                get => _karOrani;
                set
                {
                    if (_karOrani != value)
                    {
                        _karOrani = value;
                        OnPropertyChanged(nameof(KarOrani));
                        HesaplaTavsiyeFiyat();
                    }
                }
            }

            private decimal _satisFiyati;
            [NotMapped]
            public decimal SatisFiyati
            {
                get => _satisFiyati;
                set
                {
                    _satisFiyati = value;
                    OnPropertyChanged(nameof(SatisFiyati));
                }
            }

            private decimal _tavsiyeFiyat;
            [NotMapped]
            public decimal TavsiyeFiyat
            {
                get => _tavsiyeFiyat;
                set
                {
                    _tavsiyeFiyat = value;
                    OnPropertyChanged(nameof(TavsiyeFiyat));
                }
            }
        #endregion Analiz Hesaplamalar

        [NotMapped]
        public bool Duzenlendi { get; set; }

        #region Ortak Hesaplama Metodları

        /// <summary>
        /// Recomputes from whichever field tetikleyenAlan names. It writes the backing fields
        /// directly, so the setters are not re-entered and no further round of recalculation
        /// starts.
        /// </summary>
        private void HesaplaDegerler(string tetikleyenAlan)
        {
            switch (tetikleyenAlan)
            {
                case nameof(Fiyat):
                    // Fiyat includes Kdv as a percentage. Fiyat 118 with Kdv 18 and Miktar 2 gives
                    // KdvHaricFiyat 118 / 1.18 = 100 and Tutar 236.
                    _kdvHaricFiyat = Math.Round(_fiyat / ((Kdv / 100) + 1), 8);
                    _tutar = Math.Round(_fiyat * Miktar, 8);
                    break;

                case nameof(KdvHaricFiyat):
                    // This is the reverse direction: KdvHaricFiyat 100 with Kdv 18 gives Fiyat
                    // 118, and Tutar is then Fiyat × Miktar.
                    _fiyat = Math.Round(_kdvHaricFiyat * ((Kdv / 100) + 1), 8);
                    _tutar = Math.Round(_fiyat * Miktar, 8);
                    break;

                case nameof(Tutar):
                    // Only a positive Miktar divides; a zero or negative Miktar leaves Fiyat at 0.
                    // Tutar 236 with Miktar 2 and Kdv 18 gives Fiyat 118 and KdvHaricFiyat 100.
                    _fiyat = Miktar > 0 ? Math.Round(_tutar / Miktar, 8) : 0;
                    _kdvHaricFiyat = Math.Round(_fiyat / ((Kdv / 100) + 1), 8);
                    break;

                case nameof(Kdv):
                case nameof(Miktar):
                    // A new Kdv or Miktar keeps the net unit price fixed. KdvHaricFiyat 100 with
                    // Kdv 18 and Miktar 3 gives Tutar 354 and Fiyat 118. With Miktar 0, Fiyat
                    // comes from the net price directly.
                    _tutar = Math.Round(_kdvHaricFiyat * Miktar * ((Kdv / 100) + 1), 8);
                    _fiyat = Miktar != 0 ? Math.Round(_tutar / Miktar, 8) : Math.Round(_kdvHaricFiyat * ((Kdv / 100) + 1), 8);
                    break;
            }



            // This runs for every trigger, including Indirim, which has no case above. Indirim is
            // a percentage of the net amount, e.g. 100 × 2 × 10 / 100 = 20.
            _indirimTutar = Math.Round(_kdvHaricFiyat * Miktar * (_indirim/100), 8);


            // OnPropertyChanged metodu ile değişiklikleri bildir
            OnPropertyChanged(nameof(Tutar));
            // These notices and the Tutar notice above are raised even when only some values
            // changed, so every refreshed value reaches bindings and the containing list.
            OnPropertyChanged(nameof(Fiyat));
            OnPropertyChanged(nameof(KdvHaricFiyat));
            OnPropertyChanged(nameof(KdvHaricTutar));
            OnPropertyChanged(nameof(IndirimTutar));

            // Runs last, so TavsiyeFiyat is based on the Fiyat just computed.
            HesaplaTavsiyeFiyat();
        }

        private void HesaplaTavsiyeFiyat()
        {
            // Otherwise TavsiyeFiyat keeps its previous value. Fiyat 118 with KarOrani 25 gives
            // 118 × 1.25 = 147.5, rounded to 2 places.
            if (KarOrani > 0 && Fiyat > 0)
            {
                TavsiyeFiyat = Math.Round(Fiyat * (1 + (KarOrani / 100)), 2);
            }
        }
        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
