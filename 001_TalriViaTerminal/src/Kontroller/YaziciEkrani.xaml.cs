/*
 * A print window that lists installed printers and the .frx report templates in one folder, and
 * lets the user create, design, preview or print a template against a bound data source. The
 * caller sets SablonDosyasiYolu and Veri before the window loads. On load, the window registers
 * the data, fills both lists, restores the last printer and template from values stored under the
 * folder path plus "#Yazici" or "#Sablon", and becomes its own DataContext. Printing writes those
 * two values back. Every action reloads the same shared Report instance from the folder path
 * joined directly with the chosen file name.
 */
using TalriVia.Cekirdek;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;

namespace TalriVia.Terminal.Kontroller
{
    /// <summary>
    /// YaziciEkrani.xaml etkileşim mantığı
    /// </summary>
    public partial class YaziciEkrani : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
    {
        private string sablonsecimiadi;//seçilen rapor şablon dosyasının adı
        private string yazicisecimadi;
        private bool sayfasecimi;//sayfaseçimi etkinliği
        private int kopyasayisi;

        /// <summary>
        /// File names are appended to this path with no separator added, so it is expected to end
        /// with a directory separator.
        /// </summary>
        public String SablonDosyasiYolu { get; set; } = string.Empty;
        public BindingSource Veri { get; set; } = new BindingSource();
        public ObservableCollection<string> Sablon { get; set; } = new ObservableCollection<string>();
        public ObservableCollection<string> Yazicilar { get; set; } = new ObservableCollection<string>();
        /// <summary>
        /// Single report object shared by design, preview and print; each action calls Load on it
        /// again before use.
        /// </summary>
        private FastReport.Report Rapor = new FastReport.Report();
        private int ilksayfa;
        private int sonsayfa;

        /// <summary>
        /// Returns false and raises no event when the value is unchanged; CallerMemberName lets
        /// each property setter pass its own name without spelling it out.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        private void OnPropertyChanged(string propertyName)
        {
            // Nobody may be subscribed yet, for example while the load handler sets properties
            // before the DataContext is assigned.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public string SablonSecimAdi
        {
            get { return sablonsecimiadi; }
            set { _ = SetProperty(ref sablonsecimiadi, value); }
        }
        public string YaziciSecimAdi
        {
            get { return yazicisecimadi; }
            set { _ = SetProperty(ref yazicisecimadi, value); }
        }
        public int KopyaSayisi
        {
            get { return kopyasayisi; }
            set { _ = SetProperty(ref kopyasayisi, value); }
        }
        public int IlkSayfa
        {
            get { return ilksayfa; }
            set { _ = SetProperty(ref ilksayfa, value); }
        }
        public int SonSayfa
        {
            get { return sonsayfa; }
            set { _ = SetProperty(ref sonsayfa, value); }
        }
        public bool SayfaSecimiDurumu
        {
            get { return sayfasecimi; }
            set { _ = SetProperty(ref sayfasecimi, value); }
        }
        public YaziciEkrani()
        {
            InitializeComponent();
        }
        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Registers the data source under the name "TalriVia"; templates refer to their data by
            // this name.
            Rapor.RegisterData(Veri, "TalriVia");

            this.SayfaSecimiDurumu = false;
            // Defaults to one copy and a page range of 1 to 1.
            IlkSayfa = SonSayfa = KopyaSayisi = 1;

            foreach (string item in Fonksiyon.GetYaziciListesi())
            {
                Yazicilar.Add(item);
            }

            // Uses the same key that Yazdir_Click writes, so the printer chosen last time for this
            // template folder is selected again.
            if (Yazicilar.Count > 0) { this.YaziciSecimAdi = Fonksiyon.KayitDefteriOku(SablonDosyasiYolu + "#Yazici"); }
            Dizin_Icerigini_Listele();
            // Assigned after the lists and selections are filled, so bindings pick up the current
            // values at once.
            this.DataContext = this;
        }
        private void Dizin_Icerigini_Listele()
        {
            try
            {
                // Throws if the folder is missing or the path is empty. The empty catch below then
                // leaves the template list as it was, because Clear has not run yet.
                string[] filePaths = Directory.GetFiles(SablonDosyasiYolu);

                Sablon.Clear();
                foreach (string filePath in filePaths)
                {
                    FileInfo dosya = new FileInfo(filePath);
                    // The comparison is case-sensitive, so a file ending in ".FRX" is not listed.
                    if (dosya.Extension == ".frx")
                    {
                        Sablon.Add(dosya.Name);
                    }
                }
                if (Sablon.Count > 0) { this.SablonSecimAdi = Fonksiyon.KayitDefteriOku(SablonDosyasiYolu + "#Sablon"); }

            }
            catch
            {
            }

        }

        private void YeniSablon_Click(object sender, RoutedEventArgs e)
        {
            // Starts in the template folder and offers only .frx files.
            SaveFileDialog kaydetDlg = new SaveFileDialog
            {
                InitialDirectory = SablonDosyasiYolu,
                Filter = "Rapor Dosyası|*.frx"
            };
            if (kaydetDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Creates or truncates the file and releases its handle before the empty template
                // text is written into it.
                File.Create(kaydetDlg.FileName).Close();
                File.WriteAllText(kaydetDlg.FileName, Fonksiyon.BosRaporDosyasiFastReport);
                Rapor.Load(kaydetDlg.FileName);
                Rapor.Design();
                // Refreshes the list so the newly saved template appears.
                Dizin_Icerigini_Listele();
            }
        }

        private void SablonDuzenle_Click(object sender, RoutedEventArgs e)
        {
            // With no template selected, nothing happens and no message is shown.
            if (SablonSecimAdi != null)
            {
                if (File.Exists(SablonDosyasiYolu + SablonSecimAdi))
                {
                    Rapor.Load(SablonDosyasiYolu + SablonSecimAdi);
                    Rapor.Design();
                }
            }
        }

        private void Onizleme_Click(object sender, RoutedEventArgs e)
        {
            if (SablonSecimAdi != null)
            {
                if (File.Exists(SablonDosyasiYolu + SablonSecimAdi))
                {
                    Rapor.Load(SablonDosyasiYolu + SablonSecimAdi);
                    Rapor.Show();
                }
            }
        }
        private void Vazgec_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void SayfaSecimi_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Editors.ComboBoxEdit editor = sender as DevExpress.Xpf.Editors.ComboBoxEdit;
            if (editor != null)
            {
                // Only the second entry of the combo box (index 1) turns on the page range; any
                // other index prints all pages.
                this.SayfaSecimiDurumu = ((editor.SelectedIndex == 1) == true);
            }

        }
        private void Yazdir_Click(object sender, RoutedEventArgs e)
        {
            // The choices are stored before the template file is checked, so they are remembered
            // even when printing then fails.
            Fonksiyon.KayitDefteriYaz(SablonDosyasiYolu + "#Yazici", YaziciSecimAdi);
            Fonksiyon.KayitDefteriYaz(SablonDosyasiYolu + "#Sablon", SablonSecimAdi);
            if (File.Exists(SablonDosyasiYolu + SablonSecimAdi))
            {
                Rapor.Load(SablonDosyasiYolu + SablonSecimAdi);
                Rapor.PrintSettings.Printer = YaziciSecimAdi;
                Rapor.PrintSettings.Copies = KopyaSayisi;
                if (SayfaSecimiDurumu)//sayfa seçimi yapıldıysa
                {
                    // With a range of 3 to 5 this yields "3,4,5". SonSayfa below IlkSayfa is
                    // refused with a message; equal values print that one
                    // page.
                    if (SonSayfa < IlkSayfa)
                    {
                        OzelMesajKutusu.Show("Bilgi", "Son sayfa ilk sayfadan küçük olamaz!", MessageBoxButton.OK);
                        return;
                    }
                    Rapor.PrintSettings.PageNumbers = string.Join(",", Enumerable.Range(IlkSayfa, SonSayfa - IlkSayfa + 1));
                }
                Rapor.Prepare();
                // Turns off FastReport's own print dialog so the report goes straight to the
                // printer, copy count and pages set above.
                Rapor.PrintSettings.ShowDialog = false;
                Rapor.Print();

                // The window closes only after printing; on a missing template or a bad page range
                // it stays open.
                this.Close();
            }
            else
            {
                OzelMesajKutusu.Show("Bilgi", "Rapor şablonu seçilmedi ya da yok!", MessageBoxButton.OK);
            }
        }
    }
}
