using System.ComponentModel;

namespace TalriVia.Terminal
{
    /// <summary>
    /// The terminal's settings, kept in Ayarlar.json next to the program: AnaEkran reads the file
    /// at start and the settings window (Ekranlar/Ayarlar.xaml) edits and writes it.
    /// </summary>
    public class Ayarlar : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        // Screen and sale
        /// <summary>Scale of the windows (1 = as designed).</summary>
        public decimal Olcek { get; set; } = 1;
        /// <summary>Tables only: waiters sign in at each table; sale, cash and end of day are hidden.</summary>
        public bool Kiosk { get; set; }
        public bool TuneliAtla { get; set; }
        /// <summary>A product added again goes onto its unprinted line instead of a new one.</summary>
        public bool SatirBirlestir { get; set; }
        public bool TartimEkrani { get; set; }
        /// <summary>The terminal's number, printed on the receipt as the queue number's prefix.</summary>
        public string PosNo { get; set; }
        /// <summary>The payment type (Odeme_Turu.Id) recorded for card payments.</summary>
        public int KrediKarti_Odeme_TuruId { get; set; }
        /// <summary>1: card payments go through the register's EFT-POS (Fonksiyon.AktifPasif).</summary>
        public short EFTPOS { get; set; }
        public bool IptalTipEftPos { get; set; }
        public bool CallerID { get; set; }
        /// <summary>Ring and show a popup for each incoming call.</summary>
        public bool Bildiri { get; set; }

        // Printing
        /// <summary>What closing a bill does with the bill slip: 0 print, 1 ask, 2 don't (Fonksiyon.YaziciDavranisSekli).</summary>
        public short YaziciDavranis { get; set; }
        public bool PaketMutfakYazdirma { get; set; }
        public bool OtomatikYazdir { get; set; }
        public bool Yazicidan_Belirle { get; set; }
        public bool Oto_Bilgi_Fisi { get; set; }
        public bool CokluZRaporu { get; set; }
        public bool SiparisFisi { get; set; }
        public string WebAdres { get; set; }
        public string DonerSermayeUrl { get; set; }
        public string SMSUrl { get; set; }

        // Fiscal register (handed to OkcFactory as OkcAyarlari)
        public bool OKC_Aktif { get; set; }
        public string OKC_Modeli { get; set; }
        /// <summary>Int, Lan, Com, Usb or Tcp.</summary>
        public string OKC_BaglantiTipi { get; set; }
        /// <summary>The port or address of the connection.</summary>
        public string OKC_BaglantiId { get; set; }
        public string OKC_Seri { get; set; }
        public string OKC_SicilNo { get; set; }
        /// <summary>A bill without a customer up to this total is a receipt, above it an invoice.</summary>
        public decimal FisLimiti { get; set; }

        // Scale
        public bool Terazi { get; set; }
        public string TeraziPort { get; set; }
        public string TeraziModel { get; set; }
        public bool OtomatikDara { get; set; }

        // Customer display
        public bool MusteriEkrani { get; set; }
        /// <summary>"Monitör" (a second screen) or a pole display on a serial port.</summary>
        public string MusteriEkraniTuru { get; set; }
        /// <summary>The screen's device name, or the pole display's serial port.</summary>
        public string MusteriEkraniPort { get; set; }
        public bool ReklamEkraniTuru { get; set; }
        public string ReklamEkraniEkran { get; set; }
        public bool SaatEkraniTuru { get; set; }
        public string SaatEkraniEkran { get; set; }
        public bool AyriEkranTuru { get; set; }
        public string AyriEkran { get; set; }

        private string logo;
        /// <summary>The picture file shown on the customer display. The settings window sets it from a file picker, so it tells its binding.</summary>
        public string Logo
        {
            get => logo;
            set
            {
                logo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Logo)));
            }
        }
    }
}
