/*
 * Maps the Odeme table for one AdisyonId and raises PropertyChanged when Odeme_TuruId, Tip, Tutar
 * or AlinanTutar change. Each of those setters stores through SetProperty. SetProperty skips both
 * the assignment and the event when the default equality comparer finds the value unchanged. Tutar
 * and AlinanTutar start at 0. Id and AdisyonId are plain auto-properties without notification.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.Model
{
    [Table("Odeme")]
    public class Odeme: EkleGuncelleBase, INotifyPropertyChanged
    {
        public Guid Id { get; set; }
        public Guid AdisyonId{ get; set; }
        decimal tutar = 0;
        decimal alinantutar = 0;
        string tip;
       
        public int? Odeme_TuruId
        {
            get { return odeme_turuId; }
            set { SetProperty(ref odeme_turuId, value); }
        }

        [StringLength(45)]
        public string Tip
        {
            get { return tip; }
            set { SetProperty(ref tip, value); }
        }

        /// <summary>
        /// Stored as decimal(28,8), which allows up to 20 digits before the point and 8 after it,
        /// as with AlinanTutar below.
        /// </summary>
        [Column(TypeName = "decimal(28,8)")]
        public decimal Tutar
        {
            get { return tutar; }
            set { SetProperty(ref tutar, value); }
        }

        [Column(TypeName = "decimal(28,8)")]
        public decimal AlinanTutar
        {
            get { return alinantutar; }
            set { SetProperty(ref alinantutar, value); }
        }

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// This method is private, so only this class's own setters raise the event.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Backing field for Odeme_TuruId; it stays null until assigned.
        /// </summary>
        int? odeme_turuId;
    }
}
