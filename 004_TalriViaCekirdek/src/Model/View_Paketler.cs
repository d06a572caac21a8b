/*
 * Notifying row with eleven properties, each backed by a private field. Each setter compares with
 * != and raises PropertyChanged by nameof only on a change. Only Sec is marked NotMapped; the rest
 * carry no attributes. OnPropertyChanged is private, so only these setters can raise the event.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.Model
{
    public class View_Paketler : INotifyPropertyChanged
    {
        private Guid _id;
        private Guid _adisyonId;
        private TimeOnly _saat;
        private string _tip;
        private string _musteri;
        private string _telefon;
        private string _adres;
        private decimal _tutar;
        private string _durum;
        private bool _sec;
        private int? _kuryeId;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName is declared, but each setter passes nameof explicitly, so renaming a
        /// property through the compiler also renames the raised name.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Guid Id
        {
            get => _id;
            set { if (_id != value) { _id = value; OnPropertyChanged(nameof(Id)); } }
        }
        public Guid AdisyonId
        {
            get => _adisyonId;
            set { if (_adisyonId != value) { _adisyonId = value; OnPropertyChanged(nameof(AdisyonId)); } }
        }
        public TimeOnly Saat
        {
            get => _saat;
            set { if (_saat != value) { _saat = value; OnPropertyChanged(nameof(Saat)); } }
        }
        public string Tip
        {
            get => _tip;
            // String != compares by value with ordinal semantics, so assigning "A" over "A" raises
            // nothing, while "a" over "A" raises Tip.
            set { if (_tip != value) { _tip = value; OnPropertyChanged(nameof(Tip)); } }
        }
        public string Musteri
        {
            get => _musteri;
            set { if (_musteri != value) { _musteri = value; OnPropertyChanged(nameof(Musteri)); } }
        }
        public string Telefon
        {
            get => _telefon;
            set { if (_telefon != value) { _telefon = value; OnPropertyChanged(nameof(Telefon)); } }
        }
        public string Adres
        {
            get => _adres;
            set { if (_adres != value) { _adres = value; OnPropertyChanged(nameof(Adres)); } }
        }
        public decimal Tutar
        {
            get => _tutar;
            set { if (_tutar != value) { _tutar = value; OnPropertyChanged(nameof(Tutar)); } }
        }
        public string Durum
        {
            get => _durum;
            set { if (_durum != value) { _durum = value; OnPropertyChanged(nameof(Durum)); } }
        }
        [NotMapped]
        public bool Sec
        {
            get => _sec;
            set { if (_sec != value) { _sec = value; OnPropertyChanged(nameof(Sec)); } }
        }
        public int? KuryeId
        {
            get => _kuryeId;
            // The comparison is lifted over int?: null over null raises nothing, while null to 5
            // or 5 to null raises KuryeId.
            set { if (_kuryeId != value) { _kuryeId = value; OnPropertyChanged(nameof(KuryeId)); } }
        }
    }
}
