namespace TalriVia.Ekranlar
{
    partial class Urunler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Urunler));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            tPasifKayit = new DevExpress.XtraEditors.CheckEdit();
            bYeni = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colKisayol = new DevExpress.XtraGrid.Columns.GridColumn();
            colYazici = new DevExpress.XtraGrid.Columns.GridColumn();
            colKalan = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaketFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimId = new DevExpress.XtraGrid.Columns.GridColumn();
            colKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            tYetki = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            bYeniUrun = new DevExpress.XtraBars.BarButtonItem();
            bBilgiDuzenle = new DevExpress.XtraBars.BarButtonItem();
            bSil = new DevExpress.XtraBars.BarButtonItem();
            bStokGecmisi = new DevExpress.XtraBars.BarButtonItem();
            bEtiketYazdir = new DevExpress.XtraBars.BarButtonItem();
            bKategoriGuncelle = new DevExpress.XtraBars.BarButtonItem();
            bGorunumKaydet = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bStokGiris = new DevExpress.XtraBars.BarButtonItem();
            bSayim = new DevExpress.XtraBars.BarButtonItem();
            bUrunHareket = new DevExpress.XtraBars.BarButtonItem();
            bTerminalGonder = new DevExpress.XtraBars.BarButtonItem();
            bTopluEtiketYazdir = new DevExpress.XtraBars.BarButtonItem();
            bTeraziDosyaHazirla = new DevExpress.XtraBars.BarButtonItem();
            bIceriAl = new DevExpress.XtraBars.BarButtonItem();
            bHazirData = new DevExpress.XtraBars.BarButtonItem();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            popupMenu2 = new DevExpress.XtraBars.PopupMenu(components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            bAra = new DevExpress.XtraEditors.SimpleButton();
            tAra = new DevExpress.XtraEditors.ButtonEdit();
            colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)tPasifKayit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tYetki).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tAra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).BeginInit();
            SuspendLayout();
            // 
            // tPasifKayit
            // 
            tPasifKayit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tPasifKayit.Location = new System.Drawing.Point(12, 520);
            tPasifKayit.Name = "tPasifKayit";
            tPasifKayit.Properties.Caption = "Silinen Kayıtları Göster";
            tPasifKayit.Size = new System.Drawing.Size(138, 22);
            tPasifKayit.TabIndex = 12;
            tPasifKayit.CheckedChanged += tPasifKayit_CheckedChanged;
            // 
            // bYeni
            // 
            bYeni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bYeni.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bYeni.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            bYeni.Appearance.Options.UseBackColor = true;
            bYeni.Appearance.Options.UseFont = true;
            bYeni.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bYeni.ImageOptions.ImageToTextIndent = 5;
            bYeni.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeni.ImageOptions.SvgImage");
            bYeni.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bYeni.Location = new System.Drawing.Point(697, 12);
            bYeni.Name = "bYeni";
            bYeni.Size = new System.Drawing.Size(89, 28);
            bYeni.TabIndex = 11;
            bYeni.Text = "Yeni Ekle";
            bYeni.Click += bYeni_Click;
            // 
            // gridControl1
            // 
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.Location = new System.Drawing.Point(12, 52);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { tYetki, repositoryItemTextEdit1, repositoryItemSpinEdit1, repositoryItemSpinEdit2, repositoryItemSpinEdit3 });
            gridControl1.Size = new System.Drawing.Size(774, 462);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.ColumnPanelRowHeight = 32;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colBarkod, colAdi, colKisayol, colYazici, colKalan, colFiyati, gridColumn2, gridColumn1, colPaketFiyati, colBirimId, colKategori, colKdv });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.RowHeight = 27;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            gridView1.MouseDown += gridView1_MouseDown;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.MinWidth = 23;
            colId.Name = "colId";
            colId.OptionsColumn.ShowInCustomizationForm = false;
            colId.Width = 87;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.MinWidth = 23;
            colBarkod.Name = "colBarkod";
            colBarkod.OptionsColumn.AllowEdit = false;
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 0;
            colBarkod.Width = 108;
            // 
            // colAdi
            // 
            colAdi.Caption = "Ürün Adı";
            colAdi.FieldName = "UrunAdi";
            colAdi.MinWidth = 23;
            colAdi.Name = "colAdi";
            colAdi.OptionsColumn.AllowEdit = false;
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            colAdi.Width = 177;
            // 
            // colKisayol
            // 
            colKisayol.Caption = "Kısayol";
            colKisayol.FieldName = "KisayolKodu";
            colKisayol.Name = "colKisayol";
            colKisayol.OptionsColumn.AllowEdit = false;
            colKisayol.Visible = true;
            colKisayol.VisibleIndex = 3;
            colKisayol.Width = 70;
            // 
            // colYazici
            // 
            colYazici.Caption = "Yazıcı Kodu";
            colYazici.FieldName = "YaziciKodu";
            colYazici.Name = "colYazici";
            colYazici.OptionsColumn.AllowEdit = false;
            colYazici.Visible = true;
            colYazici.VisibleIndex = 4;
            colYazici.Width = 93;
            // 
            // colKalan
            // 
            colKalan.Caption = "Kalan";
            colKalan.ColumnEdit = repositoryItemSpinEdit2;
            colKalan.DisplayFormat.FormatString = "n3";
            colKalan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKalan.FieldName = "Kalan";
            colKalan.Name = "colKalan";
            colKalan.Visible = true;
            colKalan.VisibleIndex = 8;
            colKalan.Width = 83;
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AllowMouseWheel = false;
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.DisplayFormat.FormatString = "n3";
            repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit2.EditFormat.FormatString = "n3";
            repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit2.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colFiyati
            // 
            colFiyati.Caption = "Fiyatı";
            colFiyati.ColumnEdit = repositoryItemSpinEdit1;
            colFiyati.FieldName = "Fiyat";
            colFiyati.Name = "colFiyati";
            colFiyati.Visible = true;
            colFiyati.VisibleIndex = 6;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AllowMouseWheel = false;
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn2";
            gridColumn2.FieldName = "DovizId";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Durum";
            gridColumn1.FieldName = "Durum";
            gridColumn1.Name = "gridColumn1";
            // 
            // colPaketFiyati
            // 
            colPaketFiyati.Caption = "Paket Fiyatı";
            colPaketFiyati.ColumnEdit = repositoryItemSpinEdit1;
            colPaketFiyati.FieldName = "PaketFiyat";
            colPaketFiyati.Name = "colPaketFiyati";
            colPaketFiyati.Visible = true;
            colPaketFiyati.VisibleIndex = 7;
            colPaketFiyati.Width = 80;
            // 
            // colBirimId
            // 
            colBirimId.Caption = "colBirimId";
            colBirimId.FieldName = "BirimId";
            colBirimId.Name = "colBirimId";
            colBirimId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colKategori
            // 
            colKategori.Caption = "Kategori";
            colKategori.FieldName = "Kategori";
            colKategori.Name = "colKategori";
            colKategori.OptionsColumn.AllowEdit = false;
            colKategori.Visible = true;
            colKategori.VisibleIndex = 2;
            colKategori.Width = 86;
            // 
            // tYetki
            // 
            tYetki.AutoHeight = false;
            tYetki.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tYetki.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı") });
            tYetki.DisplayMember = "Adi";
            tYetki.Name = "tYetki";
            tYetki.NullText = "Lütfen Yetki Seçiniz..";
            tYetki.ValueMember = "Id";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            repositoryItemTextEdit1.UseSystemPasswordChar = true;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bYeniUrun), new DevExpress.XtraBars.LinkPersistInfo(bBilgiDuzenle), new DevExpress.XtraBars.LinkPersistInfo(bSil), new DevExpress.XtraBars.LinkPersistInfo(bStokGecmisi, true), new DevExpress.XtraBars.LinkPersistInfo(bEtiketYazdir, true), new DevExpress.XtraBars.LinkPersistInfo(bKategoriGuncelle), new DevExpress.XtraBars.LinkPersistInfo(bGorunumKaydet, true) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // bYeniUrun
            // 
            bYeniUrun.Caption = "Yeni Ürün";
            bYeniUrun.Id = 3;
            bYeniUrun.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeniUrun.ImageOptions.SvgImage");
            bYeniUrun.Name = "bYeniUrun";
            bYeniUrun.ItemClick += bYeniUrun_ItemClick;
            // 
            // bBilgiDuzenle
            // 
            bBilgiDuzenle.Caption = "Ürün Bilgi Düzenle";
            bBilgiDuzenle.Id = 4;
            bBilgiDuzenle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bBilgiDuzenle.ImageOptions.SvgImage");
            bBilgiDuzenle.Name = "bBilgiDuzenle";
            bBilgiDuzenle.ItemClick += bBilgiDuzenle_ItemClick;
            // 
            // bSil
            // 
            bSil.Caption = "Ürün Sil";
            bSil.Id = 5;
            bSil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bSil.ImageOptions.SvgImage");
            bSil.Name = "bSil";
            bSil.ItemClick += bSil_ItemClick;
            // 
            // bStokGecmisi
            // 
            bStokGecmisi.Caption = "Stok Geçmişi";
            bStokGecmisi.Id = 15;
            bStokGecmisi.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bStokGecmisi.ImageOptions.SvgImage");
            bStokGecmisi.Name = "bStokGecmisi";
            bStokGecmisi.ItemClick += bStokGecmisi_ItemClick;
            // 
            // bEtiketYazdir
            // 
            bEtiketYazdir.Caption = "Etiket Yazdır";
            bEtiketYazdir.Id = 7;
            bEtiketYazdir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bEtiketYazdir.ImageOptions.SvgImage");
            bEtiketYazdir.Name = "bEtiketYazdir";
            bEtiketYazdir.ItemClick += bEtiketYazdir_ItemClick;
            // 
            // bKategoriGuncelle
            // 
            bKategoriGuncelle.Caption = "Kategori Güncelle";
            bKategoriGuncelle.Id = 12;
            bKategoriGuncelle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKategoriGuncelle.ImageOptions.SvgImage");
            bKategoriGuncelle.Name = "bKategoriGuncelle";
            bKategoriGuncelle.ItemClick += bKategoriGuncelle_ItemClick;
            // 
            // bGorunumKaydet
            // 
            bGorunumKaydet.Caption = "Görünüm Kaydet";
            bGorunumKaydet.Id = 14;
            bGorunumKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bGorunumKaydet.ImageOptions.SvgImage");
            bGorunumKaydet.Name = "bGorunumKaydet";
            bGorunumKaydet.ItemClick += bGorunumKaydet_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bStokGiris, bSayim, bYeniUrun, bBilgiDuzenle, bSil, bUrunHareket, bEtiketYazdir, bTerminalGonder, bTopluEtiketYazdir, bTeraziDosyaHazirla, bIceriAl, bKategoriGuncelle, bHazirData, bGorunumKaydet, bStokGecmisi });
            barManager1.MaxItemId = 16;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 554);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(798, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 554);
            // 
            // bStokGiris
            // 
            bStokGiris.Caption = "Stok Girişi";
            bStokGiris.Id = 1;
            bStokGiris.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bStokGiris.ImageOptions.SvgImage");
            bStokGiris.Name = "bStokGiris";
            // 
            // bSayim
            // 
            bSayim.Caption = "Sayım";
            bSayim.Id = 2;
            bSayim.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bSayim.ImageOptions.SvgImage");
            bSayim.Name = "bSayim";
            // 
            // bUrunHareket
            // 
            bUrunHareket.Caption = "Ürün Hareketleri";
            bUrunHareket.Id = 6;
            bUrunHareket.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bUrunHareket.ImageOptions.SvgImage");
            bUrunHareket.Name = "bUrunHareket";
            // 
            // bTerminalGonder
            // 
            bTerminalGonder.Caption = "Terminallere Gönder";
            bTerminalGonder.Id = 8;
            bTerminalGonder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bTerminalGonder.ImageOptions.SvgImage");
            bTerminalGonder.Name = "bTerminalGonder";
            bTerminalGonder.ItemClick += bTerminalGonder_ItemClick;
            // 
            // bTopluEtiketYazdir
            // 
            bTopluEtiketYazdir.Caption = "Toplu Etiket Yazdır";
            bTopluEtiketYazdir.Id = 9;
            bTopluEtiketYazdir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bTopluEtiketYazdir.ImageOptions.SvgImage");
            bTopluEtiketYazdir.Name = "bTopluEtiketYazdir";
            bTopluEtiketYazdir.ItemClick += bTopluEtiketYazdir_ItemClick;
            // 
            // bTeraziDosyaHazirla
            // 
            bTeraziDosyaHazirla.Caption = "Terazi Dosya Hazırla";
            bTeraziDosyaHazirla.Id = 10;
            bTeraziDosyaHazirla.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bTeraziDosyaHazirla.ImageOptions.SvgImage");
            bTeraziDosyaHazirla.Name = "bTeraziDosyaHazirla";
            bTeraziDosyaHazirla.ItemClick += bTeraziDosyaHazirla_ItemClick;
            // 
            // bIceriAl
            // 
            bIceriAl.Caption = "İçeri Al";
            bIceriAl.Id = 11;
            bIceriAl.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bIceriAl.ImageOptions.SvgImage");
            bIceriAl.Name = "bIceriAl";
            bIceriAl.ItemClick += bIceriAl_ItemClick;
            // 
            // bHazirData
            // 
            bHazirData.Caption = "Hazır Urunler Dosyası";
            bHazirData.Id = 13;
            bHazirData.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bHazirData.ImageOptions.SvgImage");
            bHazirData.Name = "bHazirData";
            bHazirData.ItemClick += bHazirData_ItemClick;
            // 
            // dropDownButton1
            // 
            dropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dropDownButton1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            dropDownButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dropDownButton1.Appearance.Options.UseBackColor = true;
            dropDownButton1.Appearance.Options.UseFont = true;
            dropDownButton1.DropDownControl = popupMenu2;
            dropDownButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            dropDownButton1.ImageOptions.ImageToTextIndent = 5;
            dropDownButton1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("dropDownButton1.ImageOptions.SvgImage");
            dropDownButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            dropDownButton1.Location = new System.Drawing.Point(561, 12);
            dropDownButton1.MenuManager = barManager1;
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(130, 28);
            dropDownButton1.TabIndex = 17;
            dropDownButton1.Text = "İşlem Menü";
            // 
            // popupMenu2
            // 
            popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bTeraziDosyaHazirla), new DevExpress.XtraBars.LinkPersistInfo(bTopluEtiketYazdir, true), new DevExpress.XtraBars.LinkPersistInfo(bIceriAl, true), new DevExpress.XtraBars.LinkPersistInfo(bHazirData) });
            popupMenu2.Manager = barManager1;
            popupMenu2.Name = "popupMenu2";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(bAra);
            panelControl1.Controls.Add(gridControl1);
            panelControl1.Controls.Add(dropDownButton1);
            panelControl1.Controls.Add(tPasifKayit);
            panelControl1.Controls.Add(bYeni);
            panelControl1.Controls.Add(tAra);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(798, 554);
            panelControl1.TabIndex = 22;
            // 
            // bAra
            // 
            bAra.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bAra.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            bAra.Appearance.Options.UseBackColor = true;
            bAra.Appearance.Options.UseFont = true;
            bAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bAra.ImageOptions.ImageToTextIndent = 5;
            bAra.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bAra.ImageOptions.SvgImage");
            bAra.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bAra.Location = new System.Drawing.Point(314, 12);
            bAra.Name = "bAra";
            bAra.Size = new System.Drawing.Size(82, 28);
            bAra.TabIndex = 19;
            bAra.Text = "Ara";
            bAra.Click += bAra_Click;
            // 
            // tAra
            // 
            tAra.Location = new System.Drawing.Point(12, 12);
            tAra.Name = "tAra";
            tAra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            tAra.Properties.NullValuePrompt = "Arama yap..";
            tAra.Size = new System.Drawing.Size(296, 28);
            tAra.TabIndex = 18;
            tAra.ButtonClick += tAra_ButtonClick;
            tAra.EditValueChanged += tAra_EditValueChanged;
            tAra.KeyDown += tAra_KeyDown;
            // 
            // colKdv
            // 
            colKdv.Caption = "Kdv Oranı";
            colKdv.ColumnEdit = repositoryItemSpinEdit3;
            colKdv.DisplayFormat.FormatString = "n0";
            colKdv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKdv.FieldName = "Kdv";
            colKdv.Name = "colKdv";
            colKdv.Visible = true;
            colKdv.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit3
            // 
            repositoryItemSpinEdit3.AllowMouseWheel = false;
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.DisplayFormat.FormatString = "n0";
            repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit3.EditFormat.FormatString = "n0";
            repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit3.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // Urunler
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(798, 554);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("Urunler.IconOptions.SvgImage");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Urunler";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Ürünler";
            Load += Urunler_Load;
            KeyPress += Urunler_KeyPress;
            ((System.ComponentModel.ISupportInitialize)tPasifKayit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tYetki).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tAra.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit tPasifKayit;
        private DevExpress.XtraEditors.SimpleButton bYeni;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colKalan;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tYetki;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bYeniUrun;
        private DevExpress.XtraBars.BarButtonItem bBilgiDuzenle;
        private DevExpress.XtraBars.BarButtonItem bSil;
        private DevExpress.XtraBars.BarButtonItem bStokGiris;
        private DevExpress.XtraBars.BarButtonItem bSayim;
        private DevExpress.XtraBars.BarButtonItem bUrunHareket;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colKisayol;
        private DevExpress.XtraGrid.Columns.GridColumn colYazici;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarButtonItem bEtiketYazdir;
        private DevExpress.XtraBars.BarButtonItem bTerminalGonder;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.BarButtonItem bTopluEtiketYazdir;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem bTeraziDosyaHazirla;
        private DevExpress.XtraBars.BarButtonItem bIceriAl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bAra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem bKategoriGuncelle;
        private DevExpress.XtraGrid.Columns.GridColumn colPaketFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimId;
        private DevExpress.XtraBars.BarButtonItem bHazirData;
        private DevExpress.XtraEditors.ButtonEdit tAra;
        private DevExpress.XtraGrid.Columns.GridColumn colKategori;
        private DevExpress.XtraBars.BarButtonItem bGorunumKaydet;
        private DevExpress.XtraBars.BarButtonItem bStokGecmisi;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
    }
}
