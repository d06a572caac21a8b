/*
 * Notifying row whose Renk picks a hex colour string from AdisyonId and Dakika. Adi, Toplam,
 * AdisyonId, Tarih, Saat and Dakika raise PropertyChanged only on a change, and Dakika also raises
 * Renk. Id, UstGrupId and Bolge are plain auto-properties. Renk also depends on AdisyonId, but
 * that setter announces only AdisyonId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    public class Views_Masalar : INotifyPropertyChanged
    {
        string adi;
        decimal? toplam;
        Guid? adisyonId;
        DateTime? tarih;
        TimeSpan? saat;
        int? dakika;
        public int Id { get; set; }
        public string Adi { get => adi; set { if (adi == value) return; adi = value; OnPropertyChanged(nameof(Adi)); } }
        public int? UstGrupId { get; set; }
        public string Bolge { get; set; }
        public decimal? Toplam { get => toplam; set { if (toplam == value) return; toplam = value; OnPropertyChanged(nameof(Toplam)); } }
        public Guid? AdisyonId { get => adisyonId; set { if (adisyonId == value) return; adisyonId = value; OnPropertyChanged(nameof(AdisyonId)); } }
        public DateTime? Tarih { get => tarih; set { if (tarih == value) return; tarih = value; OnPropertyChanged(nameof(Tarih)); } }
        public TimeSpan? Saat { get => saat; set { if (saat == value) return; saat = value; OnPropertyChanged(nameof(Saat)); } }
        public int? Dakika
        {
            get => dakika;
            set
            {
                if (dakika == value) return;
                dakika = value;
                OnPropertyChanged(nameof(Dakika));
                OnPropertyChanged(nameof(Renk));
            }
        }
        [NotMapped]
        public string Renk
        {
            get
            {
                // When AdisyonId is null or Guid.Empty, the Dakika ladder is skipped and "#FAFAD2"
                // is returned.
                if (AdisyonId != null && AdisyonId != Guid.Empty)
                {
                    // Thresholds are checked in rising order and the first bound reached wins:
                    // Dakika 18 fails <= 15 and returns "#B1C786", while 36 passes none and
                    // reaches "#F08080". A null Dakika makes every lifted comparison false, so it
                    // also gets "#F08080".
                    if (Dakika <= 15) return "#90EE90";
                    if (Dakika <= 20) return "#B1C786";
                    if (Dakika <= 25) return "#D2A07C";
                    if (Dakika <= 30) return "#E67982";
                    if (Dakika <= 35) return "#F14B78";
                    else return "#F08080";
                }
                else return "#FAFAD2";
            }
        }
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
