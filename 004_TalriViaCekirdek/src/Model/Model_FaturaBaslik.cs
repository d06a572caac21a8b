/*
 * Maps the FaturaBaslik table and keeps its totals in step with its Model_FaturaHareket lines.
 * Assigning Harekets subscribes to that list's ListChanged event. Added, deleted, changed or reset
 * items then call UpdateTotals, which re-sums KdvHaricToplam, IndirimToplam, KdvToplam and Toplam
 * from the lines. Every setter raises PropertyChanged on each assignment without checking for an
 * unchanged value, so bound views see each recomputed total.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace TalriVia.Cekirdek.Model
{
    [Table("FaturaBaslik")]
    public class Model_FaturaBaslik:EkleGuncelleBase, INotifyPropertyChanged
    {
        [Key]
        public Guid Id { get; set; }

        private Guid? _musteriGuidId;
        public Guid? MusteriId
        {
            get => _musteriGuidId;
            set
            {
                _musteriGuidId = value;
                OnPropertyChanged(nameof(MusteriId));
            }
        }

        public string? SubeNo { get; set; }


        private short _inOut;
        public short InOut
        {
            get => _inOut;
            set
            {
                _inOut = value;
                OnPropertyChanged(nameof(InOut));
            }
        }

        private string _faturaNo;
        public string? FaturaNo
        {
            get => _faturaNo;
            set
            {
                _faturaNo = value;
                OnPropertyChanged(nameof(FaturaNo));
            }
        }

        private DateTime _tarih;
        public DateTime Tarih
        {
            get => _tarih;
            set
            {
                _tarih = value;
                OnPropertyChanged(nameof(Tarih));
            }
        }

        private string _aciklama;
        public string? Aciklama
        {
            get => _aciklama;
            set
            {
                _aciklama = value;
                OnPropertyChanged(nameof(Aciklama));
            }
        }

        private bool _kdvDahil;
        public bool KdvDahil
        {
            get => _kdvDahil;
            set
            {
                _kdvDahil = value;
                OnPropertyChanged(nameof(KdvDahil));
            }
        }
        private decimal _indirimToplam;
        public decimal IndirimToplam
        {
            get => _indirimToplam;
            set
            {
                _indirimToplam = value;
                OnPropertyChanged(nameof(IndirimToplam));
            }
        }
        private decimal _kdvHaricToplam;
        public decimal KdvHaricToplam
        {
            get => _kdvHaricToplam;
            set
            { 
                _kdvHaricToplam = value;
                OnPropertyChanged(nameof(KdvHaricToplam));
            }
        }

        private decimal _kdvToplam;
        public decimal KdvToplam
        {
            get => _kdvToplam;
            set
            {
                _kdvToplam = value;
                OnPropertyChanged(nameof(KdvToplam));
            }
        }

        private decimal _toplam;
        public decimal Toplam
        {
            get => _toplam;
            set
            {
                _toplam = value;
                OnPropertyChanged(nameof(Toplam));
            }
        }

        private BindingList<Model_FaturaHareket> _harekets;
        public BindingList<Model_FaturaHareket> Harekets
        {
            get => _harekets;
            set
            {
                // Detach from the old list before replacing it; otherwise edits to a list no
                // longer held here would still recompute this header's totals.
                if (_harekets != null)
                {
                    _harekets.ListChanged -= Harekets_ListChanged;
                }

                _harekets = value;

                if (_harekets != null)
                {
                    _harekets.ListChanged += Harekets_ListChanged;
                }

                OnPropertyChanged(nameof(Harekets));
                // Recomputed right away, so the totals match the new list before any ListChanged
                // event arrives.
                UpdateTotals();
            }
        }

        private void Harekets_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ItemChanged reaches here when a line raises PropertyChanged, because BindingList
            // forwards item notifications. ItemMoved and property-descriptor changes alter no sum
            // and are ignored.
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted ||
                e.ListChangedType == ListChangedType.ItemChanged ||
                e.ListChangedType == ListChangedType.Reset)
            {
                UpdateTotals();
            }
        }

        
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion


        #region Toplam Hesaplama
        public void UpdateTotals()
        {
            // With no list assigned, the totals keep whatever values they last had.
            if (Harekets == null) return;
            // KdvHaricToplam and IndirimToplam are plain sums of the line values, which are
            // already rounded per line.
            KdvHaricToplam = Harekets.Sum(h => h.KdvHaricTutar);
            IndirimToplam = Harekets.Sum(h => h.IndirimTutar);
            // Kdv is charged on each line's net amount after discount, then summed and rounded to
            // 8 places. A line with KdvHaricTutar 200, IndirimTutar 20 and Kdv 18 gives (200 - 20)
            // × 18 / 100 = 32.4.
            KdvToplam = Math.Round(Harekets.Sum(h => (h.KdvHaricTutar - h.IndirimTutar) * h.Kdv / 100), 8);
            // Continuing the example, Toplam = 200 - 20 + 32.4 = 212.4. This line reads the totals
            // assigned just above, so these four lines must stay in this order.
            Toplam = Math.Round(KdvHaricToplam - IndirimToplam + KdvToplam, 8);
        }
        #endregion
    }

}
