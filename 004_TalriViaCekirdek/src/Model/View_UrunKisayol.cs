/*
 * Notifying row whose Renk picks a hex colour string from the first character of Adi. Barkod, Adi,
 * DovizIcon, Fiyat and PaketFiyat raise PropertyChanged only on a change. Adi also raises Renk,
 * because Renk is derived from it. Id, DovizId and Resim are plain auto-properties.
 */
using System.ComponentModel;

namespace TalriVia.Cekirdek.Model
{
    public class View_UrunKisayol : INotifyPropertyChanged
    {
        private string barkod;
        private string adi;
        private string dovizicon;
        private decimal fiyat;
        private decimal paketfiyat;
        public Guid Id { get; set; }
        public int DovizId { get; set; }
        public string Barkod { get => barkod; set { if (barkod == value) return; barkod = value; OnPropertyChanged(nameof(Barkod)); } }
        public string Adi { get => adi; set { if (adi == value) return; adi = value; OnPropertyChanged(nameof(Adi)); OnPropertyChanged(nameof(Renk)); } }
        public string DovizIcon
        {
            get => dovizicon;
            set
            {
                if (dovizicon == value) return;
                dovizicon = value;
                OnPropertyChanged(nameof(DovizIcon));
            }
        }
        public decimal Fiyat { get => fiyat; set { if (fiyat == value) return; fiyat = value; OnPropertyChanged(nameof(Fiyat)); } }
        public decimal PaketFiyat { get => paketfiyat; set { if (paketfiyat == value) return; paketfiyat = value; OnPropertyChanged(nameof(PaketFiyat)); } }
        public byte[] Resim { get; set; }

        public string Renk
        {
            get
            {
                // Fallback when Adi is empty or its first character is not in arrChars, which
                // includes any lowercase letter or digit; it equals the entry for 'W'.
                string color = "#9AB7D3";
                char[] arrChars = { 'A', 'B', 'C', 'Ç', 'D', 'E', 'F', 'G', 'H', 'I', 'İ', 'J', 'K', 'L', 'M', 'N', 'O', 'Ö', 'P', 'R', 'S', 'Ş', 'T', 'U', 'Ü', 'V', 'Y', 'Z', 'X', 'W' };
                string[] arrStr = { "B5BCC2", "DDC5E7", "97C1A9", "FFB8B1", "55CBCD", "B8BFC7", "D9BDE3", "B7CFB7", "FDD7C2", "A3E1DC", "F8C1BA", "DBE1E1", "CCE2CB", "F5D2D3", "B5EAD6", "EBBAB5", "D2D8D8", "EAEAEA", "FFE1E9", "C7DBDA", "F7D2AF", "FCDCA9", "E2F0CB", "F7E1D3", "DFCCF1", "F0C3A3", "FAEBA7", "EDEAE5", "FFDAC1", "9AB7D3" };
                // Adi must be set before Renk is read, since it is dereferenced without a null
                // check.
                char[] aChar = Adi.ToCharArray();
                if (aChar.Length > 0)
                {
                    // arrChars and arrStr are parallel 30-entry arrays matched by index with
                    // exact, culture-free char comparison. No char repeats, so at most one
                    // matches. For example, "Çay" starts with 'Ç' at index 3 and gives "#FFB8B1",
                    // while "çay" keeps the fallback.
                    for (int i = 0; i < arrChars.Length; i++) { if (arrChars[i].Equals(aChar[0])) color = "#" + arrStr[i]; }
                }
                return color;
            }
        }
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
