/*
 * Lists pending checks and lets the user open one or cancel it. Loaded finds the last open
 * AnaEkran and fills Adisyons from the API. Opening a row closes the dialog with AdisyonId set for
 * the caller. Cancelling loads the full document and decides from the user's Yetki and the order's
 * package and age whether a reason or a yes/no question is needed. It then marks the document
 * cancelled and locked, saves it, refreshes a Satis window that shows the same check, and reloads
 * the list.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for BekleyenIslemler.xaml
    /// </summary>
    public partial class BekleyenIslem : ThemedWindow, INotifyPropertyChanged
    {
        public ApiIslemleri Api = new ApiIslemleri();
        /// <summary>
        /// Set in Loaded; the cancel handler reads Ana.User, so an AnaEkran must be open when this
        /// window loads.
        /// </summary>
        public AnaEkran Ana;
        public BekleyenIslem()
        {
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The same collection instance is refilled in place, so the bound grid keeps its source.
        /// </summary>
        private ObservableCollection<View_BekleyenAdisyon> _adisyons = new ObservableCollection<View_BekleyenAdisyon>();
        public ObservableCollection<View_BekleyenAdisyon> Adisyons
        {
            get => _adisyons;
            set => SetProperty(ref _adisyons, value);
        }

        /// <summary>
        /// Set only by BelgeAc_Click just before the dialog closes with true; the caller reads it
        /// after ShowDialog returns.
        /// </summary>
        public Guid AdisyonId { get; set; }

        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = this;
            Ana =System.Windows.Application.Current.Windows
            .OfType<AnaEkran>()
            .LastOrDefault();
            VeriGuncelle();
        }

        public async void VeriGuncelle()
        {
            try
            {
                // If the API call throws, Clear is never reached and the previous rows stay; the
                // error is swallowed.
                var result = await Api.Bekleyen_Islemler();
                Adisyons.Clear();
                if (result != null && result.Any())
                {
                    foreach (var itm in result)
                    {
                        Adisyons.Add(itm);
                    }
                }
            }
            catch { }
        }

        private async void SimpleButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is DevExpress.Xpf.Core.SimpleButton button)
            {
                // Tag must hold the row's Guid; a Tag of any other type matches no row and the
                // click does nothing.
                var temp = Adisyons.FirstOrDefault(s => s.Id.Equals(button.Tag));
                if (temp != null)
                {
                    var blg = await Api.AdisyonGetir(temp.Id);
                    // sonuc decides whether the cancellation runs, and sor decides whether the
                    // yes/no question is still asked. Yetki 0 and a package order in its first
                    // minute both lead only to that question, while an accepted reason dialog
                    // skips it.
                    bool sonuc = false;
                    var sor = true;
                    if (Ana.User.Yetki == 0)
                    {
                        sonuc = true;
                    }
                    else
                    {
                        if ((temp.PaketId ?? Guid.Empty) != Guid.Empty)
                        {
                            // A package order opened within the last minute is cancelled without
                            // a reason. Any other order needs the reason dialog.
                            if (temp.Tarih >= DateTime.Now.AddMinutes(-1))
                            {
                                sonuc = true;
                            }
                            else
                            {
                                var tt = new BelgeIptaliAciklama() { Owner = this};
                                var onay = tt.ShowDialog();
                                if (onay == true)
                                {
                                    blg.IptalSebebi = tt.Aciklama;
                                    blg.Iptal_KullaniciId = Ana.User.Id;
                                    sor = false;
                                    sonuc = true;
                                }
                            }
                        }
                        else
                        {
                            var tt = new BelgeIptaliAciklama() { Owner = this };
                            var onay = tt.ShowDialog();
                            if (onay == true)
                            {
                                blg.IptalSebebi = tt.Aciklama;
                                blg.Iptal_KullaniciId = Ana.User.Id;
                                sor = false;
                                sonuc = true;
                            }
                        }
                    }

                    // The question can only veto: any answer but Yes clears sonuc, and Yes never
                    // sets it, so a declined reason dialog still ends with no cancellation.
                    if (sor)
                    {
                        var onay = OzelMesajKutusu.Show("Onay", "Belgeyi iptal etmek istediğinizden eminmisiniz?", MessageBoxButton.YesNo);
                        if (onay != MessageBoxResult.Yes)
                            sonuc = false;
                    }
                    if (sonuc)
                    {
                        // The flags are set on the freshly fetched document, so the save also
                        // carries any reason and user id written above.
                        blg.Iptal = 1;
                        blg.Kilit = 1;
                        await Api.AdisyonKaydet(blg);
                        Satis sts = System.Windows.Application.Current.Windows.OfType<Satis>().LastOrDefault();
                        if (sts != null)
                        {
                            // Only the last open Satis window is checked, and it is prepared again
                            // only when it holds this check, after the save completes.
                            if (sts.Adisyons.Id.Equals(temp.Id))
                                await sts.IslemSonuHazirlik();
                        }
                        // Not awaited, so this handler returns before the reload finishes.
                        VeriGuncelle();
                    }
                }
            }
        }

        private void BelgeAc_Click(object sender, RoutedEventArgs e)
        {
            // With no selected row the dialog stays open.
            if (tVeri.SelectedItem is View_BekleyenAdisyon adisyon)
            {
                AdisyonId = adisyon.Id;
                this.DialogResult = true;
                this.Close();
            }
        }
    }
}
