/*
 * Lists the printer records from the database in a grid and lets the user add, edit, delete and
 * save them, choosing a template file and a code for each row. Load fills the shared list veri,
 * binds it to the grid and sets the design folder; every row action works on the grid's focused
 * row, and Kaydet writes the whole list back. Two menu actions open the FastReport designer on a
 * template with sample data from OrnekData. GercekData builds the same report object from the
 * database for one adisyon.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalriVia.Cekirdek.Model;
using Microsoft.EntityFrameworkCore;
using System.IO;
using TalriVia.Cekirdek;
using System.Collections.ObjectModel;
using DevExpress.DataAccess.ObjectBinding;

namespace TalriVia.Ekranlar
{
	public partial class Yazici : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set in Load. Until then it is empty. The template dialogs and the designer use it as
		/// their base folder.
		/// </summary>
		private string DizaynYolu = "";
		/// <summary>
		/// Bound directly as the grid's data source, so edits in the grid change these objects.
		/// bKaydet_Click walks this list.
		/// </summary>
		public List<TalriVia.Cekirdek.Model.Yazici> veri;
		public Yazici()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the language captions replace the designer's
			// captions. When no language is loaded, the designer's Turkish texts stay.
			DilAyarlariYukle();
		}

		public void DilAyarlariYukle()
		{
			if (Fonksiyon.dil != null)
			{
				Text = Fonksiyon.dil?.Yazici;
				
				bYeni.Text = Fonksiyon.dil?.YeniEkle;

				colYazici.Caption = Fonksiyon.dil?.Yazici;
				colKodu.Caption = Fonksiyon.dil?.Kodu;
				colTuru.Caption = Fonksiyon.dil?.Turu;
				colSablon.Caption = Fonksiyon.dil?.Sablon;

				bKaydet.Text = Fonksiyon.dil?.Kaydet;
				bKapat.Text = Fonksiyon.dil?.Vazgec;

				bYeniEkle.Caption = Fonksiyon.dil?.YeniEkle;
				bSil.Caption = Fonksiyon.dil?.Sil;
			}
		}

		private void Yazici_Load(object sender, EventArgs e)
		{
			string arananKlasor = "Dizayn";
			// Searches upward from the startup folder for a folder named "Dizayn". A null result
			// means none was found, and a fixed path is used instead.
			string dizaynYolu = Fonksiyon.FindFolderInParentDirectories(Application.StartupPath, arananKlasor);

			if (dizaynYolu == null)
				DizaynYolu = @"c:\Dornedex\Dizayn";
			else
				DizaynYolu = dizaynYolu;

			tYazici.Items.AddRange(Fonksiyon.GetYaziciListesi());
			// The lookup stores the item's Id in Turu and shows its Adi.
			tTuru.DataSource = Fonksiyon.GetYaziciTuru();
			// The context is disposed once the list is loaded, so the rows are detached. Saving
			// and deleting attach them again in a new context.
			using (Veri db = new Veri())
			{
				veri = db.yazici.ToList();
				gridControl1.DataSource = veri;
			}
		}

		private void bYeni_Click(object sender, EventArgs e)
		{
			// A new row keeps the default Id, which bKaydet_Click does not count as above zero, so
			// it is inserted. The printer name starts as the default printer.
			veri.Add(new TalriVia.Cekirdek.Model.Yazici()
			{
				Adi = Fonksiyon.GetVarsayilanYazici(),
				Sablon = "",
				Turu = 0,
				Kodu = ""
			});
			// A List<T> raises no change notifications, so the grid has to be refreshed by hand to
			// show the added row. MoveLast then focuses that row.
			gridView1.RefreshData();
			gridView1.MoveLast();
		}

		private void bSablonAc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Null when no row is focused, in which case nothing happens.
			TalriVia.Cekirdek.Model.Yazici? row = gridView1.GetFocusedRow() as TalriVia.Cekirdek.Model.Yazici;
			if (row != null)
			{
				OpenFileDialog a = new OpenFileDialog();
				a.Multiselect = false;
				a.Filter = $"{Fonksiyon.dil?.RaporDosyasi}|*.frx";
				a.InitialDirectory = DizaynYolu;
				if (a.ShowDialog() == DialogResult.OK)
				{
					// Only the file name is stored, without its folder. bDizaynDuzenle_ItemClick
					// joins it to DizaynYolu, so the template is found only if it lies in that
					// folder.
					row.Sablon = a.SafeFileName;
				}
				gridView1.RefreshRow(gridView1.FocusedRowHandle);
			}
		}

		private void bKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			TalriVia.Cekirdek.Model.Yazici? row = gridView1.GetFocusedRow() as TalriVia.Cekirdek.Model.Yazici;
			if (row != null)
			{
				Kodlar a = new Kodlar();
				// The dialog gets this value before it opens. On OK, its Adi becomes the row's
				// Kodu.
				a.Kodu = "OK2";
				if (a.ShowDialog() == DialogResult.OK)
				{
					row.Kodu = a.Adi;
				}
				gridView1.RefreshRow(gridView1.FocusedRowHandle);
			}
		}

		private void Yazici_KeyDown(object sender, KeyEventArgs e)
		{

			// Escape closes the form, and F2 saves through the Kaydet button. This works because
			// KeyPreview lets the form see keys first.
			if (e.KeyCode == Keys.Escape)
				Close();

			if (e.KeyCode == Keys.F2)
			{
				bKaydet.PerformClick();
			}
		}

		private void bKaydet_Click(object sender, EventArgs e)
		{
			using (Veri context = new Veri())
			{
				foreach (var row in veri)
				{
					// Update marks an existing row as modified in full, so every saved row is
					// written again on each save. For example, rows with Id 3 and Id 0 give one
					// update and one insert, both in the single SaveChanges call below.
					if (row.Id > 0)
						context.yazici.Update(row);
					else
						context.yazici.AddAsync(row);
				}
				context.SaveChanges();
				DevExpress.XtraEditors.XtraMessageBox.Show(Fonksiyon.dil?.KayitBasarili, Fonksiyon.dil?.Bilgi);
			}
		}

		private void gridView1_MouseDown(object sender, MouseEventArgs e)
		{
			// The menu appears at the cursor, and its actions then use the focused row.
			if (e.Button == MouseButtons.Right)
				popupMenu1.ShowPopup(MousePosition);

		}

		private void bSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TalriVia.Cekirdek.Model.Yazici? row = gridView1.GetFocusedRow() as TalriVia.Cekirdek.Model.Yazici;
			if (row != null)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show(Fonksiyon.dil?.KayitSilOnayMesaji, Fonksiyon.dil?.Onay, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					// A row that was never saved is only taken out of the grid. A saved row is
					// also deleted through a fresh context: Remove attaches the detached entity
					// and deletes it by its key.
					if (row.Id > 0)
					{
						using (Veri context = new Veri())
						{
							context.yazici.Remove(row);
							context.SaveChanges();
						}
					}
					gridView1.DeleteRow(gridView1.FocusedRowHandle);
				}
			}
		}

		private void bYeniEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Reuses the button's handler, so both paths add rows the same way.
			bYeni.PerformClick();
		}

		private void bYeniDizayn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Creates a new template file filled with the blank report text, then opens it in the
			// designer. The new file is not assigned to any row.
			SaveFileDialog a = new SaveFileDialog();
			a.InitialDirectory = DizaynYolu;
			a.Filter = $"Rapor Dosyası|*.frx";
			if (a.ShowDialog() == DialogResult.OK)
			{
				// Dosya yoksa oluşturuyor
				File.Create(a.FileName).Close();
				File.WriteAllText(a.FileName, Fonksiyon.BosRaporDosyasiFastReport);

				FastReport.Report report = new FastReport.Report();

				BindingSource? bindingSource1 = new BindingSource();
				// The sample object gives the designer fields and values to preview.
				bindingSource1.DataSource = OrnekData();
				report.RegisterData(bindingSource1, "TalriVia");
				// The data is registered under the name "TalriVia" before the file is loaded, and
				// templates refer to their fields through that name. Renaming it breaks every
				// existing template.
				report.Load(a.FileName);

				report.Design();

			}
		}

		// DESIGN ETMEK İÇİN ÖRNEK VERİ
		public TalriVia.Cekirdek.Model.Report_AdisyonYazici OrnekData()
		{
			// Taken once, then used for the package's TimeOnly.
			TimeSpan saat = DateTime.Now.TimeOfDay;

			// Sample order with four lines, two of them carrying extras, and one payment. The ids
			// are Guid.Empty because nothing here is stored.
			Adisyon adisyon = new Adisyon()
			{
				Id = Guid.Empty,
				Tarih = DateTime.Now,
				Aciklama = "Sipariş Açıklaması",
				Harekets = new ObservableCollection<Hareket>()
				{
					new Hareket{
						Id = Guid.Empty,
						AdisyonId = Guid.Empty,
						Saat = DateTime.Now.TimeOfDay,
						Barkod = "10001",
						BirimAdi="ADET",
						Etiket=0,
						Indirim=0,
						Fiyat=10,
						Kdv = 10,
						Miktar=1,
						Iptal=1,
						Ozelliks=new ObservableCollection<Hareket_Ozellik>() {
							new Hareket_Ozellik{Ozellik="KIZARMIŞ EKMEK", Tutar= 5, HareketId = Guid.Empty, Id = Guid.Empty, Iptal = 0},
							new Hareket_Ozellik{Ozellik="BOL ACILI", Tutar= 5, HareketId = Guid.Empty, Id = Guid.Empty, Iptal = 0}
						},
						UrunAdi="ADANA KEBAP",
						YaziciKodu="OCAK",
						GarsonId=1,
						Tutar=10,
						Tart=0,
						OKC=0,
						BirimId = Guid.Empty,
						UrunId=Guid.Empty,
						Yazildi=0
					},
					new Hareket{
						Id = Guid.Empty,
						AdisyonId = Guid.Empty,
						Saat = DateTime.Now.TimeOfDay,
						Barkod = "10002",
						BirimAdi="ADET",
						Etiket=0,
						Indirim=0,
						Fiyat=10,
						Kdv = 10,
						Miktar=1,
						Iptal=1,
						Ozelliks=new ObservableCollection<Hareket_Ozellik>() {
							new Hareket_Ozellik{Ozellik="BOL SOS", Tutar= 5, HareketId = Guid.Empty, Id = Guid.Empty, Iptal = 0},
						},
						UrunAdi="TAVUK DÖNER",
						YaziciKodu="DONER",
						GarsonId=1,
						Tutar=10,
						Tart=0,
						OKC=0,
						BirimId = Guid.Empty,
						UrunId=Guid.Empty,
						Yazildi=0
					},

					new Hareket{
						Id = Guid.Empty,
						AdisyonId = Guid.Empty,
						Saat = DateTime.Now.TimeOfDay,
						Barkod = "400545458778",
						BirimAdi="ADET",
						Etiket=0,
						Indirim=0,
						Fiyat=10,
						Kdv = 10,
						Miktar=1,
						Iptal=0,
						Ozelliks=null,
						UrunAdi="KOLA 1 LT",
						GarsonId=1,
						Tutar=10,
						Tart=0,
						OKC=0,
						BirimId = Guid.Empty,
						UrunId=Guid.Empty,
						Yazildi=0
					},
					new Hareket{
						Id = Guid.Empty,
						AdisyonId = Guid.Empty,
						Saat = DateTime.Now.TimeOfDay,
						Barkod = "869333777877",
						BirimAdi="ADET",
						Etiket=0,
						Indirim=0,
						Fiyat=10,
						Kdv = 10,
						Miktar=1,
						Iptal=0,
						Ozelliks=null,
						UrunAdi="DALİN GÖZ YAKMAYAN ŞAMPUAN",
						GarsonId=1,
						Tutar=10,
						Tart=0,
						OKC=0,
						BirimId = Guid.Empty,
						UrunId=Guid.Empty,
						Yazildi=0
					}
				},
				GrupId = 1,
				Musteri = "MASA-1",
				Iptal = 0,
				Kilit = 0,
				Odemes = new ObservableCollection<Odeme>()
				{
					new Odeme{ AlinanTutar = 100, Tutar = 10, Tip = "NAKİT",Odeme_TuruId = 1 , Id = Guid.Empty }
				},
				Tahsilat = 1,
				PaketId = Guid.Empty,
				MusteriId = Guid.Empty
			};
			// Called only after the lines and the payment are set, so it works on the finished
			// object.
			adisyon.HesaplaDegerler();

			Paket_Hareket paket_Hareket = new Paket_Hareket()
			{
				Id = Guid.Empty,
				AdisyonId = Guid.Empty,
				Saat = TimeOnly.FromTimeSpan(saat),
				SipTarih = DateTime.Now,
				Bildiri = 0,
				Adres = new Musteri_Adres()
				{
					Adres = "ÖRNEK MAH. DENEME CAD. NO:1 MERKEZ",
					Id = Guid.NewGuid(),
					Lat = null,
					Lng = null
				},
				GarsonId = 1,
				KuryeId = 1,
				AdresId = Guid.Empty,
				Musteri = "ÖRNEK MÜŞTERİ",
				MusteriId = Guid.NewGuid(),
				Telefon = "05550000000",
				Iptal = 0,
				Tip = "GSM"
			};

			List<Kullanici> kullanicilar = new List<Kullanici>()
			{
				new Kullanici() { Id = 1, Kodu = "Admin", TamAdi = "Süper Kullanıcı", Yetki = 1, Durum = 1}
			};

			Info info = new Info()
			{
				Unvan = "DORNEDEX YAZILIM",
				Adres = "ÖRNEK MAH. DENEME CAD. NO:1\nMERKEZ",
				Telefon = "0(555) 000-0000",
				KasaNo = "001"
			};

			// SonSiparisKullanicisi takes the last user's full name, here "Süper Kullanıcı".
			// GercekData does not set it.
			Report_AdisyonYazici adisyonYazici = new Report_AdisyonYazici()
			{
				Adisyon = adisyon,
				Garson = kullanicilar,
				Info = info,
				Paket = paket_Hareket,
				SonSiparisKullanicisi = kullanicilar.LastOrDefault()?.TamAdi ?? ""
			};

			return adisyonYazici;

		}

		/// <summary>
		/// Reads everything without tracking: Info, the adisyon with its lines, their extras and
		/// its payments, any package row, and the users named by the lines' GarsonId.
		/// </summary>
		public Report_AdisyonYazici GercekData(Guid AdisyonId, string Kodu = "")
		{

			using (Veri db = new Veri())
			{
				Info? info = db.Info.AsNoTracking().FirstOrDefault();
				List<Adisyon> adisyons = db.adisyons.AsNoTracking()
					.Include(s=>s.Harekets)
						.ThenInclude(s=>s.Ozelliks)
					.Include(s=>s.Odemes)
					.Where(s=>s.Id.Equals(AdisyonId))
					.ToList();

				List<Paket_Hareket> paket_Hareket = db.paket_s.AsNoTracking()
					.Include(s=>s.Adres)
					.Where(s => s.AdisyonId.Equals(AdisyonId))
					.ToList();

				// Taken from the first adisyon's lines. Repeated ids are harmless to Contains.
				// With no adisyon, the list is empty and no users are loaded.
				List<int> userIds = adisyons.FirstOrDefault()?.Harekets.Select(s => s.GarsonId).ToList() ?? new List<int>();

				List<Kullanici> kullanicilar = db.kullanicis.AsNoTracking().Where(s => userIds.Contains(s.Id)).ToList();

				ObjectDataSource bindingSource1 = new ObjectDataSource { DataSource = typeof(TalriVia.Cekirdek.Model.Report_AdisyonYazici) };
				bindingSource1.Name = "TalriVia";

				// The Select is lazy, so FirstOrDefault runs HesaplaDegerler on the first adisyon
				// only.
				Adisyon? adisyon = adisyons.Select(s =>
				{
					s.HesaplaDegerler();
					return s;
				}
				).FirstOrDefault();

				foreach (Hareket item in adisyon?.Harekets ?? Enumerable.Empty<Hareket>())
				{
					// One query per line. A found product overwrites the line's printer code,
					// while a missing product leaves the stored code.
					Cekirdek.Model.Urunler? urun = db.urunlers.AsNoTracking().FirstOrDefault(s => s.Id.Equals(item.UrunId));
					if(urun!=null )
					{
						item.YaziciKodu = urun.YaziciKodu;
					}
				}

				if (adisyon != null)
					adisyon.Kod = Kodu;

				// Adisyon is null when no adisyon has that id, and Paket is null when there is no
				// package row.
				Report_AdisyonYazici adisyonYazici = new Report_AdisyonYazici()
				{
					Adisyon = adisyon,
					Garson = kullanicilar,
					Paket = paket_Hareket.FirstOrDefault(),
					Info = info
				};

				return adisyonYazici;

			}

		}

		private void bDizaynDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TalriVia.Cekirdek.Model.Yazici? row = gridView1.GetFocusedRow() as TalriVia.Cekirdek.Model.Yazici;
			if (row != null)
			{
				// With an empty Sablon the path is the folder itself, so File.Exists is false and
				// nothing opens. A missing file is also passed over without a message.
				string dosyaYolu = Path.Combine(DizaynYolu, row.Sablon);
				if (File.Exists(dosyaYolu))
				{
					FastReport.Report report = new FastReport.Report();

					BindingSource? bindingSource1 = new BindingSource();
					bindingSource1.DataSource = OrnekData();
					report.RegisterData(bindingSource1, "TalriVia");
					report.Load(dosyaYolu);
					report.Design();
				}
			}
		}
	}
}
