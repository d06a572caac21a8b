/*
 * Holds a shift-end cash count for data binding: each banknote appears as a count paired with its
 * TL amount, alongside a coin total and a collection of totals for other payment types. Each pair
 * stays in step. Setting a count recomputes the amount as count × face value, and setting an
 * amount recomputes the count by truncating amount ÷ face value. Each setter writes its partner's
 * backing field directly rather than through its property and then raises change notices for both
 * names, so the setters never call each other.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_VardiyaSonuParaToplamlari : INotifyPropertyChanged
    {

        private decimal _madeniPara;
        public decimal MadeniPara
        {
            get
            {
                return _madeniPara;
            }
            // Unlike the other setters, this one raises PropertyChanged on every assignment, even
            // when the value is unchanged.
            set
            {
                _madeniPara = value;
                OnPropertyChanged(nameof(MadeniPara));
            }
        }
        private int _besTLMiktar;
        public int BesTLMiktar
        {
            get
            {
                return _besTLMiktar;
            }
            set
            {
                if (_besTLMiktar != value)
                {
                    _besTLMiktar = value;
                    // The product is computed in int and then widened to decimal, so the count's
                    // int range bounds it; 3 notes give 15.
                    _besTL = (decimal)(_besTLMiktar * 5);
                    OnPropertyChanged(nameof(BesTLMiktar));
                    // Both names are raised because the paired value changed without passing
                    // through its own setter.
                    OnPropertyChanged(nameof(BesTL));
                }
            }
        }
        private decimal _besTL;
        public decimal BesTL
        {
            get
            {
                return _besTL;
            }
            set
            {
                if (_besTL != value)
                {
                    _besTL = value;
                    // Truncates toward zero and keeps the amount exactly as entered: setting 12
                    // stores BesTL 12 with BesTLMiktar 2, and -7 gives -1. A quotient outside the
                    // int range makes the decimal-to-int cast throw OverflowException.
                    _besTLMiktar = (int)(_besTL / 5);
                    OnPropertyChanged(nameof(BesTL));
                    OnPropertyChanged(nameof(BesTLMiktar));
                }
            }
        }
        private int _onTLMiktar;
        public int OnTLMiktar
        {
            get
            {
                return _onTLMiktar;
            }
            set
            {
                if (_onTLMiktar != value)
                {
                    _onTLMiktar = value;
                    // Example: 4 notes give 40.
                    _onTL = (decimal)(_onTLMiktar * 10);
                    OnPropertyChanged(nameof(OnTLMiktar));
                    OnPropertyChanged(nameof(OnTL));
                }
            }
        }
        private decimal _onTL;
        public decimal OnTL
        {
            get
            {
                return _onTL;
            }
            set
            {
                if (_onTL != value)
                {
                    _onTL = value;
                    // Same truncation as for BesTL: 25 gives OnTLMiktar 2 while OnTL stays 25.
                    _onTLMiktar = (int)(_onTL / 10);
                    OnPropertyChanged(nameof(OnTL));
                    OnPropertyChanged(nameof(OnTLMiktar));
                }
            }
        }
        private int _yirmiTLMiktar;
        public int YirmiTLMiktar
        {
            get
            {
                return _yirmiTLMiktar;
            }
            set
            {
                if (_yirmiTLMiktar != value)
                {
                    _yirmiTLMiktar = value;
                    // Example: 3 notes give 60.
                    _yirmiTL = (decimal)(_yirmiTLMiktar * 20);
                    OnPropertyChanged(nameof(YirmiTLMiktar));
                    OnPropertyChanged(nameof(YirmiTL));
                }
            }
        }
        private decimal _yirmiTL;
        public decimal YirmiTL
        {
            get
            {
                return _yirmiTL;
            }
            set
            {
                if (_yirmiTL != value)
                {
                    _yirmiTL = value;
                    // Example: 45 gives YirmiTLMiktar 2 while YirmiTL stays 45.
                    _yirmiTLMiktar = (int)(_yirmiTL / 20);
                    OnPropertyChanged(nameof(YirmiTL));
                    OnPropertyChanged(nameof(YirmiTLMiktar));
                }
            }
        }
        private int _elliTLMiktar;
        public int ElliTLMiktar
        {
            get
            {
                return _elliTLMiktar;
            }
            set
            {
                if (_elliTLMiktar != value)
                {
                    _elliTLMiktar = value;
                    // Example: 2 notes give 100.
                    _elliTL = (decimal)(_elliTLMiktar * 50);
                    OnPropertyChanged(nameof(ElliTLMiktar));
                    OnPropertyChanged(nameof(ElliTL));
                }
            }
        }
        private decimal _elliTL;
        public decimal ElliTL
        {
            get
            {
                return _elliTL;
            }
            set
            {
                if (_elliTL != value)
                {
                    _elliTL = value;
                    // Example: 120 gives ElliTLMiktar 2 while ElliTL stays 120.
                    _elliTLMiktar = (int)(_elliTL / 50);
                    OnPropertyChanged(nameof(ElliTL));
                    OnPropertyChanged(nameof(ElliTLMiktar));
                }
            }
        }
        private int _yuzTLMiktar;
        public int YuzTLMiktar
        {
            get
            {
                return _yuzTLMiktar;
            }
            set
            {
                if (_yuzTLMiktar != value)
                {
                    _yuzTLMiktar = value;
                    // Example: 5 notes give 500.
                    _yuzTL = (decimal)(_yuzTLMiktar * 100);
                    OnPropertyChanged(nameof(YuzTLMiktar));
                    OnPropertyChanged(nameof(YuzTL));
                }
            }
        }
        private decimal _yuzTL;
        public decimal YuzTL
        {
            get
            {
                return _yuzTL;
            }
            set
            {
                if (_yuzTL != value)
                {
                    _yuzTL = value;
                    // Example: 250 gives YuzTLMiktar 2 while YuzTL stays 250.
                    _yuzTLMiktar = (int)(_yuzTL / 100);
                    OnPropertyChanged(nameof(YuzTL));
                    OnPropertyChanged(nameof(YuzTLMiktar));
                }
            }
        }
        private int _ikiYuzTLMiktar;
        public int IkiYuzTLMiktar
        {
            get
            {
                return _ikiYuzTLMiktar;
            }
            set
            {
                if (_ikiYuzTLMiktar != value)
                {
                    _ikiYuzTLMiktar = value;
                    // Example: 3 notes give 600.
                    _ikiYuzTL = (decimal)(_ikiYuzTLMiktar * 200);
                    OnPropertyChanged(nameof(IkiYuzTLMiktar));
                    OnPropertyChanged(nameof(IkiYuzTL));
                }
            }
        }
        private decimal _ikiYuzTL;
        public decimal IkiYuzTL
        {
            get
            {
                return _ikiYuzTL;
            }
            set
            {
                if (_ikiYuzTL != value)
                {
                    _ikiYuzTL = value;
                    // Example: 450 gives IkiYuzTLMiktar 2 while IkiYuzTL stays 450.
                    _ikiYuzTLMiktar = (int)(_ikiYuzTL / 200);
                    OnPropertyChanged(nameof(IkiYuzTL));
                    OnPropertyChanged(nameof(IkiYuzTLMiktar));
                }
            }
        }
        private int _besYuzTLMiktar;
        public int BesYuzTLMiktar
        {
            get
            {
                return _besYuzTLMiktar;
            }
            set
            {
                if (_besYuzTLMiktar != value)
                {
                    _besYuzTLMiktar = value;
                    // Example: 2 notes give 1000.
                    _besYuzTL = (decimal)(_besYuzTLMiktar * 500);
                    OnPropertyChanged(nameof(BesYuzTLMiktar));
                    OnPropertyChanged(nameof(BesYuzTL));
                }
            }
        }
        private decimal _besYuzTL;
        public decimal BesYuzTL
        {
            get
            {
                return _besYuzTL;
            }
            set
            {
                if (_besYuzTL != value)
                {
                    _besYuzTL = value;
                    // Example: 1200 gives BesYuzTLMiktar 2 while BesYuzTL stays 1200, so a count
                    // times its face value need not equal the stored amount.
                    _besYuzTLMiktar = (int)(_besYuzTL / 500);
                    OnPropertyChanged(nameof(BesYuzTL));
                    OnPropertyChanged(nameof(BesYuzTLMiktar));
                }
            }
        }

        private List<Rapor_VardiyaSonuDigerParaToplamlari> _digerToplamlar;

        /// <summary>
        /// Backing field for DigerToplamlar; the constructor fills it.
        /// </summary>
        private ObservableCollection<Rapor_VardiyaSonuDigerParaToplamlari> digerToplamlar;

        /// <summary>
        /// Raises a notice only when a different collection reference is assigned. Items added or
        /// removed are reported by the ObservableCollection's own events, not by this class's
        /// PropertyChanged.
        /// </summary>
        public ObservableCollection<Rapor_VardiyaSonuDigerParaToplamlari> DigerToplamlar
        {
            get
            {
                return digerToplamlar;
            }
            set
            {
                if (digerToplamlar != value)
                {
                    digerToplamlar = value;
                    OnPropertyChanged(nameof(DigerToplamlar));
                }
            }
        }

        /// <summary>
        /// Starts with an empty collection, so callers and bindings get a non-null collection
        /// unless null is assigned later.
        /// </summary>
        public Rapor_VardiyaSonuParaToplamlari()
        {
            DigerToplamlar = new ObservableCollection<Rapor_VardiyaSonuDigerParaToplamlari>();
        }


        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Takes the name explicitly; every caller in this class passes nameof.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
