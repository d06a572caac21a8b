/*
 * Doviz is a table row whose properties each store through SetProperty and raise PropertyChanged
 * only when the value really changes.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Doviz")]
    public class Doviz : INotifyPropertyChanged
    {
        private short varsayilan;
        private int id;
        private decimal kur;
        private string kodu;
        private string simge;
        private string kultur;
        private DateTime tarih;

        /// <summary>
        /// Identity column: the database assigns the value when the row is inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id
        {
            get => id;
            set => SetProperty(ref id, value);
        }
        /// <summary>
        /// StringLength limits the column and validation; the setter itself accepts any length.
        /// </summary>
        [StringLength(3)]
        public string Kodu
        {
            get => kodu;
            set => SetProperty(ref kodu, value);
        }
        [StringLength(3)]
        public string Simge
        {
            get => simge;
            set => SetProperty(ref simge, value);
        }
        [StringLength(10)]
        public string? Kultur
        {
            get => kultur;
            set => SetProperty(ref kultur, value);
        }
        /// <summary>
        /// The column keeps four fractional digits.
        /// </summary>
        [Column(TypeName = "decimal(18,4)")]
        public decimal Kur
        {
            get => kur;
            set => SetProperty(ref kur, value);
        }
        public DateTime Tarih
        {
            get => tarih;
            set => SetProperty(ref tarih, value);
        }
        public short Varsayilan
        {
            get => varsayilan;
            set => SetProperty(ref varsayilan, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Default equality decides a change: for decimal it ignores scale, so setting Kur from 1.0
        /// to 1.00 raises nothing; for strings it is ordinal and case-sensitive.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
