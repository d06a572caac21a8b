namespace TalriVia.Ekranlar
{
    partial class UrunKarti
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit tResim;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBirim;
        private DevExpress.XtraTab.XtraTabPage tabOzellik;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private DevExpress.XtraEditors.TextEdit lKategori;
        private DevExpress.XtraEditors.TextEdit lAlisFiyati;
        private DevExpress.XtraEditors.TextEdit lAdi;
        private DevExpress.XtraEditors.TextEdit tUrunAdi;
        private DevExpress.XtraEditors.SpinEdit tAlisFiyati;
        private DevExpress.XtraEditors.TextEdit lYazici;
        private DevExpress.XtraEditors.LookUpEdit tDurumu;
        private DevExpress.XtraEditors.LookUpEdit tDovizCinsi;
        private DevExpress.XtraGrid.GridControl gBirim;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraEditors.TextEdit lAdi1;
        private DevExpress.XtraEditors.SimpleButton bBirimEkle;
        private DevExpress.XtraEditors.TextEdit tBirimAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colCarpan;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colEtiket;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTerazi;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colDoviz;
        private DevExpress.XtraEditors.TextEdit lAdi2;
        private DevExpress.XtraEditors.SimpleButton bOzellikEkle;
        private DevExpress.XtraEditors.TextEdit tOzellikAdi;
        private DevExpress.XtraGrid.GridControl gOzellik;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewOzellik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi2;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat2;
        private DevExpress.XtraGrid.Columns.GridColumn colDoviz2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton bOzellikKopyala;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bYukle;
        private DevExpress.XtraBars.BarButtonItem bYapistir;
        private DevExpress.XtraBars.BarButtonItem bSil;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tBirimDovizCinsi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tOzellikDovizCinsi;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LookUpEdit tUrunTuru;
        private DevExpress.XtraEditors.SimpleButton bBarkodUret;
        private DevExpress.XtraEditors.SimpleButton bTartiliUrun;
        private DevExpress.XtraTab.XtraTabPage pMenuOzellik;
        private DevExpress.XtraGrid.GridControl gControlMenu;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewMenu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.SimpleButton bMenuGrubuEkle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LookUpEdit tKdv;
        private DevExpress.XtraEditors.SimpleButton bMenuGrubuKaldir;
        private DevExpress.XtraEditors.SimpleButton bMenuDuzenle;
        private DevExpress.XtraBars.BarButtonItem bBirimSil;
        private DevExpress.XtraBars.BarButtonItem bOzellikSil;
        private DevExpress.XtraBars.BarButtonItem bMenuSil;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.PopupMenu popupMenu3;
        private DevExpress.XtraBars.PopupMenu popupMenu4;
        private DevExpress.XtraEditors.SimpleButton bMenuKopyala;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.ComboBoxEdit tKategori;
        private DevExpress.XtraEditors.ComboBoxEdit tYaziciKodu;
        private DevExpress.XtraEditors.ComboBoxEdit tKisayol;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required by the Windows Forms designer.
        /// It prepares the form for display.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunKarti));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            tResim = new DevExpress.XtraEditors.PictureEdit();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabBirim = new DevExpress.XtraTab.XtraTabPage();
            bTartiliUrun = new DevExpress.XtraEditors.SimpleButton();
            bBarkodUret = new DevExpress.XtraEditors.SimpleButton();
            lAdi1 = new DevExpress.XtraEditors.TextEdit();
            bBirimEkle = new DevExpress.XtraEditors.SimpleButton();
            tBirimAdi = new DevExpress.XtraEditors.TextEdit();
            gBirim = new DevExpress.XtraGrid.GridControl();
            gViewBirim = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colCarpan = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirimAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colEtiket = new DevExpress.XtraGrid.Columns.GridColumn();
            tLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colTerazi = new DevExpress.XtraGrid.Columns.GridColumn();
            colFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colDoviz = new DevExpress.XtraGrid.Columns.GridColumn();
            tBirimDovizCinsi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            tabOzellik = new DevExpress.XtraTab.XtraTabPage();
            bOzellikKopyala = new DevExpress.XtraEditors.SimpleButton();
            lAdi2 = new DevExpress.XtraEditors.TextEdit();
            bOzellikEkle = new DevExpress.XtraEditors.SimpleButton();
            tOzellikAdi = new DevExpress.XtraEditors.TextEdit();
            gOzellik = new DevExpress.XtraGrid.GridControl();
            gViewOzellik = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdi2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFiyat2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDoviz2 = new DevExpress.XtraGrid.Columns.GridColumn();
            tOzellikDovizCinsi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            pMenuOzellik = new DevExpress.XtraTab.XtraTabPage();
            bMenuKopyala = new DevExpress.XtraEditors.SimpleButton();
            bMenuDuzenle = new DevExpress.XtraEditors.SimpleButton();
            bMenuGrubuKaldir = new DevExpress.XtraEditors.SimpleButton();
            bMenuGrubuEkle = new DevExpress.XtraEditors.SimpleButton();
            gControlMenu = new DevExpress.XtraGrid.GridControl();
            gViewMenu = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            lKategori = new DevExpress.XtraEditors.TextEdit();
            lAlisFiyati = new DevExpress.XtraEditors.TextEdit();
            lAdi = new DevExpress.XtraEditors.TextEdit();
            tUrunAdi = new DevExpress.XtraEditors.TextEdit();
            tAlisFiyati = new DevExpress.XtraEditors.SpinEdit();
            lYazici = new DevExpress.XtraEditors.TextEdit();
            tDurumu = new DevExpress.XtraEditors.LookUpEdit();
            tDovizCinsi = new DevExpress.XtraEditors.LookUpEdit();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            bYukle = new DevExpress.XtraBars.BarButtonItem();
            bYapistir = new DevExpress.XtraBars.BarButtonItem();
            bSil = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bBirimSil = new DevExpress.XtraBars.BarButtonItem();
            bOzellikSil = new DevExpress.XtraBars.BarButtonItem();
            bMenuSil = new DevExpress.XtraBars.BarButtonItem();
            tUrunTuru = new DevExpress.XtraEditors.LookUpEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            tKdv = new DevExpress.XtraEditors.LookUpEdit();
            popupMenu2 = new DevExpress.XtraBars.PopupMenu(components);
            popupMenu3 = new DevExpress.XtraBars.PopupMenu(components);
            popupMenu4 = new DevExpress.XtraBars.PopupMenu(components);
            tKategori = new DevExpress.XtraEditors.ComboBoxEdit();
            tKisayol = new DevExpress.XtraEditors.ComboBoxEdit();
            tYaziciKodu = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)tResim.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabBirim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lAdi1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tBirimAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gBirim).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gViewBirim).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tLookUpEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tBirimDovizCinsi).BeginInit();
            tabOzellik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lAdi2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tOzellikAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gOzellik).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gViewOzellik).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tOzellikDovizCinsi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            pMenuOzellik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gControlMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gViewMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lKategori.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lAlisFiyati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tUrunAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tAlisFiyati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lYazici.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tDurumu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tDovizCinsi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tUrunTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tKdv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tKategori.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tKisayol.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tYaziciKodu.Properties).BeginInit();
            SuspendLayout();
            // 
            // tResim
            // 
            tResim.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tResim.Location = new System.Drawing.Point(517, 12);
            tResim.Name = "tResim";
            tResim.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            tResim.Properties.ShowMenu = false;
            tResim.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            tResim.Size = new System.Drawing.Size(167, 167);
            tResim.TabIndex = 14;
            tResim.MouseDown += tResim_MouseDown;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new System.Drawing.Point(0, 192);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabBirim;
            xtraTabControl1.Size = new System.Drawing.Size(685, 242);
            xtraTabControl1.TabIndex = 15;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabBirim, tabOzellik, pMenuOzellik });
            // 
            // tabBirim
            // 
            tabBirim.Controls.Add(bTartiliUrun);
            tabBirim.Controls.Add(bBarkodUret);
            tabBirim.Controls.Add(lAdi1);
            tabBirim.Controls.Add(bBirimEkle);
            tabBirim.Controls.Add(tBirimAdi);
            tabBirim.Controls.Add(gBirim);
            tabBirim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabBirim.ImageOptions.SvgImage"));
            tabBirim.Name = "tabBirim";
            tabBirim.Size = new System.Drawing.Size(683, 198);
            tabBirim.Text = "Birimler";
            // 
            // bTartiliUrun
            // 
            bTartiliUrun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bTartiliUrun.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bTartiliUrun.Appearance.Options.UseBackColor = true;
            bTartiliUrun.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bTartiliUrun.ImageOptions.ImageToTextIndent = 5;
            bTartiliUrun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bTartiliUrun.ImageOptions.SvgImage"));
            bTartiliUrun.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bTartiliUrun.Location = new System.Drawing.Point(445, 5);
            bTartiliUrun.MaximumSize = new System.Drawing.Size(110, 28);
            bTartiliUrun.MinimumSize = new System.Drawing.Size(110, 28);
            bTartiliUrun.Name = "bTartiliUrun";
            bTartiliUrun.Size = new System.Drawing.Size(110, 28);
            bTartiliUrun.TabIndex = 3;
            bTartiliUrun.Text = "Tartılı Ürünü";
            bTartiliUrun.Click += bTartiliUrun_Click;
            // 
            // bBarkodUret
            // 
            bBarkodUret.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bBarkodUret.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bBarkodUret.Appearance.Options.UseBackColor = true;
            bBarkodUret.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bBarkodUret.ImageOptions.ImageToTextIndent = 5;
            bBarkodUret.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bBarkodUret.ImageOptions.SvgImage"));
            bBarkodUret.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bBarkodUret.Location = new System.Drawing.Point(561, 5);
            bBarkodUret.MaximumSize = new System.Drawing.Size(110, 28);
            bBarkodUret.MinimumSize = new System.Drawing.Size(110, 28);
            bBarkodUret.Name = "bBarkodUret";
            bBarkodUret.Size = new System.Drawing.Size(110, 28);
            bBarkodUret.TabIndex = 4;
            bBarkodUret.Text = "Barkod Üret";
            bBarkodUret.Click += BarkodUret_Click;
            // 
            // lAdi1
            // 
            lAdi1.EditValue = "Adı";
            lAdi1.Enabled = false;
            lAdi1.Location = new System.Drawing.Point(12, 5);
            lAdi1.Name = "lAdi1";
            lAdi1.Properties.ReadOnly = true;
            lAdi1.Size = new System.Drawing.Size(92, 28);
            lAdi1.TabIndex = 0;
            lAdi1.TabStop = false;
            // 
            // bBirimEkle
            // 
            bBirimEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bBirimEkle.Appearance.Options.UseBackColor = true;
            bBirimEkle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bBirimEkle.ImageOptions.ImageToTextIndent = 5;
            bBirimEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bBirimEkle.ImageOptions.SvgImage"));
            bBirimEkle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bBirimEkle.Location = new System.Drawing.Point(246, 5);
            bBirimEkle.MaximumSize = new System.Drawing.Size(0, 28);
            bBirimEkle.MinimumSize = new System.Drawing.Size(70, 28);
            bBirimEkle.Name = "bBirimEkle";
            bBirimEkle.Size = new System.Drawing.Size(70, 28);
            bBirimEkle.TabIndex = 2;
            bBirimEkle.Text = "Ekle";
            bBirimEkle.Click += bBirimEkle_Click;
            // 
            // tBirimAdi
            // 
            tBirimAdi.Location = new System.Drawing.Point(110, 5);
            tBirimAdi.Name = "tBirimAdi";
            tBirimAdi.Size = new System.Drawing.Size(130, 28);
            tBirimAdi.TabIndex = 1;
            tBirimAdi.KeyDown += tBirimAdi_KeyDown;
            // 
            // gBirim
            // 
            gBirim.Location = new System.Drawing.Point(12, 39);
            gBirim.MainView = gViewBirim;
            gBirim.Name = "gBirim";
            gBirim.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { tLookUpEdit, repositoryItemComboBox1, tBirimDovizCinsi });
            gBirim.Size = new System.Drawing.Size(659, 149);
            gBirim.TabIndex = 5;
            gBirim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gViewBirim });
            gBirim.MouseDown += gBirim_MouseDown;
            // 
            // gViewBirim
            // 
            gViewBirim.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colAdi, colBarkod, colCarpan, colBirimAdi, colEtiket, colTerazi, colFiyati, colDoviz, gridColumn6 });
            gViewBirim.GridControl = gBirim;
            gViewBirim.Name = "gViewBirim";
            gViewBirim.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gViewBirim.OptionsView.ShowGroupPanel = false;
            gViewBirim.OptionsView.ShowIndicator = false;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colAdi
            // 
            colAdi.Caption = "Adı";
            colAdi.FieldName = "OzAdi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            colAdi.Width = 114;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 0;
            colBarkod.Width = 115;
            // 
            // colCarpan
            // 
            colCarpan.Caption = "Çarpan";
            colCarpan.FieldName = "Carpan";
            colCarpan.Name = "colCarpan";
            colCarpan.Visible = true;
            colCarpan.VisibleIndex = 2;
            colCarpan.Width = 48;
            // 
            // colBirimAdi
            // 
            colBirimAdi.Caption = "Birim Adı";
            colBirimAdi.ColumnEdit = repositoryItemComboBox1;
            colBirimAdi.FieldName = "BirimAdi";
            colBirimAdi.Name = "colBirimAdi";
            colBirimAdi.Visible = true;
            colBirimAdi.VisibleIndex = 3;
            colBirimAdi.Width = 73;
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Items.AddRange(new object[] { "ADET", "PAKET", "KG", "PORSİYON", "LİTRE" });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colEtiket
            // 
            colEtiket.Caption = "Etiket?";
            colEtiket.ColumnEdit = tLookUpEdit;
            colEtiket.FieldName = "Etiket";
            colEtiket.Name = "colEtiket";
            colEtiket.Visible = true;
            colEtiket.VisibleIndex = 4;
            colEtiket.Width = 68;
            // 
            // tLookUpEdit
            // 
            tLookUpEdit.AutoHeight = false;
            tLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı") });
            tLookUpEdit.DisplayMember = "Adi";
            tLookUpEdit.Name = "tLookUpEdit";
            tLookUpEdit.NullText = "";
            tLookUpEdit.ShowHeader = false;
            tLookUpEdit.ValueMember = "Id";
            // 
            // colTerazi
            // 
            colTerazi.Caption = "Terazi?";
            colTerazi.ColumnEdit = tLookUpEdit;
            colTerazi.FieldName = "Tart";
            colTerazi.Name = "colTerazi";
            colTerazi.Width = 52;
            // 
            // colFiyati
            // 
            colFiyati.Caption = "Fiyatı";
            colFiyati.DisplayFormat.FormatString = "n2";
            colFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFiyati.FieldName = "Fiyat";
            colFiyati.Name = "colFiyati";
            colFiyati.Visible = true;
            colFiyati.VisibleIndex = 5;
            colFiyati.Width = 72;
            // 
            // colDoviz
            // 
            colDoviz.Caption = "Döviz Cinsi";
            colDoviz.ColumnEdit = tBirimDovizCinsi;
            colDoviz.FieldName = "DovizId";
            colDoviz.Name = "colDoviz";
            colDoviz.Visible = true;
            colDoviz.VisibleIndex = 7;
            colDoviz.Width = 91;
            // 
            // tBirimDovizCinsi
            // 
            tBirimDovizCinsi.AutoHeight = false;
            tBirimDovizCinsi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tBirimDovizCinsi.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name5", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu") });
            tBirimDovizCinsi.DisplayMember = "Kodu";
            tBirimDovizCinsi.Name = "tBirimDovizCinsi";
            tBirimDovizCinsi.NullText = "";
            tBirimDovizCinsi.ValueMember = "Id";
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Paket Fiyatı";
            gridColumn6.DisplayFormat.FormatString = "n2";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "PaketFiyat";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 6;
            gridColumn6.Width = 76;
            // 
            // tabOzellik
            // 
            tabOzellik.Controls.Add(bOzellikKopyala);
            tabOzellik.Controls.Add(lAdi2);
            tabOzellik.Controls.Add(bOzellikEkle);
            tabOzellik.Controls.Add(tOzellikAdi);
            tabOzellik.Controls.Add(gOzellik);
            tabOzellik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabOzellik.ImageOptions.SvgImage"));
            tabOzellik.Name = "tabOzellik";
            tabOzellik.Size = new System.Drawing.Size(683, 198);
            tabOzellik.Text = "Özellikler";
            // 
            // bOzellikKopyala
            // 
            bOzellikKopyala.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bOzellikKopyala.Appearance.Options.UseBackColor = true;
            bOzellikKopyala.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bOzellikKopyala.ImageOptions.ImageToTextIndent = 5;
            bOzellikKopyala.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bOzellikKopyala.ImageOptions.SvgImage"));
            bOzellikKopyala.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bOzellikKopyala.Location = new System.Drawing.Point(352, 5);
            bOzellikKopyala.Name = "bOzellikKopyala";
            bOzellikKopyala.Size = new System.Drawing.Size(120, 28);
            bOzellikKopyala.TabIndex = 21;
            bOzellikKopyala.Text = "Kopyala";
            bOzellikKopyala.Click += bOzellikKopyala_Click;
            // 
            // lAdi2
            // 
            lAdi2.EditValue = "Adı";
            lAdi2.Enabled = false;
            lAdi2.Location = new System.Drawing.Point(12, 5);
            lAdi2.Name = "lAdi2";
            lAdi2.Properties.ReadOnly = true;
            lAdi2.Size = new System.Drawing.Size(92, 28);
            lAdi2.TabIndex = 20;
            lAdi2.TabStop = false;
            // 
            // bOzellikEkle
            // 
            bOzellikEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bOzellikEkle.Appearance.Options.UseBackColor = true;
            bOzellikEkle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bOzellikEkle.ImageOptions.ImageToTextIndent = 5;
            bOzellikEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bOzellikEkle.ImageOptions.SvgImage"));
            bOzellikEkle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bOzellikEkle.Location = new System.Drawing.Point(246, 5);
            bOzellikEkle.Name = "bOzellikEkle";
            bOzellikEkle.Size = new System.Drawing.Size(100, 28);
            bOzellikEkle.TabIndex = 19;
            bOzellikEkle.Text = "Ekle";
            bOzellikEkle.Click += bOzellikEkle_Click;
            // 
            // tOzellikAdi
            // 
            tOzellikAdi.Location = new System.Drawing.Point(110, 5);
            tOzellikAdi.Name = "tOzellikAdi";
            tOzellikAdi.Size = new System.Drawing.Size(130, 28);
            tOzellikAdi.TabIndex = 18;
            tOzellikAdi.KeyDown += tOzellikAdi_KeyDown;
            // 
            // gOzellik
            // 
            gOzellik.Location = new System.Drawing.Point(12, 39);
            gOzellik.MainView = gViewOzellik;
            gOzellik.Name = "gOzellik";
            gOzellik.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit1, tOzellikDovizCinsi });
            gOzellik.Size = new System.Drawing.Size(668, 149);
            gOzellik.TabIndex = 17;
            gOzellik.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gViewOzellik });
            gOzellik.MouseDown += gOzellik_MouseDown;
            // 
            // gViewOzellik
            // 
            gViewOzellik.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn9, colAdi2, colFiyat2, colDoviz2 });
            gViewOzellik.GridControl = gOzellik;
            gViewOzellik.Name = "gViewOzellik";
            gViewOzellik.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gViewOzellik.OptionsView.ColumnAutoWidth = false;
            gViewOzellik.OptionsView.ShowGroupPanel = false;
            gViewOzellik.OptionsView.ShowIndicator = false;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Id";
            gridColumn9.FieldName = "Id";
            gridColumn9.Name = "gridColumn9";
            // 
            // colAdi2
            // 
            colAdi2.Caption = "Özellik Adı";
            colAdi2.FieldName = "Adi";
            colAdi2.Name = "colAdi2";
            colAdi2.Visible = true;
            colAdi2.VisibleIndex = 0;
            colAdi2.Width = 158;
            // 
            // colFiyat2
            // 
            colFiyat2.Caption = "Ek Fiyat";
            colFiyat2.FieldName = "EkFiyat";
            colFiyat2.Name = "colFiyat2";
            colFiyat2.Visible = true;
            colFiyat2.VisibleIndex = 1;
            colFiyat2.Width = 93;
            // 
            // colDoviz2
            // 
            colDoviz2.Caption = "Döviz Cinsi";
            colDoviz2.ColumnEdit = tOzellikDovizCinsi;
            colDoviz2.FieldName = "DovizId";
            colDoviz2.Name = "colDoviz2";
            colDoviz2.Visible = true;
            colDoviz2.VisibleIndex = 2;
            colDoviz2.Width = 67;
            // 
            // tOzellikDovizCinsi
            // 
            tOzellikDovizCinsi.AutoHeight = false;
            tOzellikDovizCinsi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tOzellikDovizCinsi.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name7", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu") });
            tOzellikDovizCinsi.DisplayMember = "Kodu";
            tOzellikDovizCinsi.Name = "tOzellikDovizCinsi";
            tOzellikDovizCinsi.NullText = "";
            tOzellikDovizCinsi.ValueMember = "Id";
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // pMenuOzellik
            // 
            pMenuOzellik.Controls.Add(bMenuKopyala);
            pMenuOzellik.Controls.Add(bMenuDuzenle);
            pMenuOzellik.Controls.Add(bMenuGrubuKaldir);
            pMenuOzellik.Controls.Add(bMenuGrubuEkle);
            pMenuOzellik.Controls.Add(gControlMenu);
            pMenuOzellik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("pMenuOzellik.ImageOptions.SvgImage"));
            pMenuOzellik.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            pMenuOzellik.Name = "pMenuOzellik";
            pMenuOzellik.Size = new System.Drawing.Size(683, 198);
            pMenuOzellik.Text = "Menü Özellikleri";
            // 
            // bMenuKopyala
            // 
            bMenuKopyala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bMenuKopyala.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bMenuKopyala.Appearance.Options.UseBackColor = true;
            bMenuKopyala.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bMenuKopyala.ImageOptions.ImageToTextIndent = 5;
            bMenuKopyala.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bMenuKopyala.ImageOptions.SvgImage"));
            bMenuKopyala.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bMenuKopyala.Location = new System.Drawing.Point(551, 5);
            bMenuKopyala.Name = "bMenuKopyala";
            bMenuKopyala.Size = new System.Drawing.Size(120, 28);
            bMenuKopyala.TabIndex = 26;
            bMenuKopyala.Text = "Kopyala";
            bMenuKopyala.Click += bMenuKopyala_Click;
            // 
            // bMenuDuzenle
            // 
            bMenuDuzenle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bMenuDuzenle.Appearance.Options.UseBackColor = true;
            bMenuDuzenle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bMenuDuzenle.ImageOptions.ImageToTextIndent = 5;
            bMenuDuzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bMenuDuzenle.ImageOptions.SvgImage"));
            bMenuDuzenle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bMenuDuzenle.Location = new System.Drawing.Point(118, 5);
            bMenuDuzenle.Name = "bMenuDuzenle";
            bMenuDuzenle.Size = new System.Drawing.Size(100, 28);
            bMenuDuzenle.TabIndex = 25;
            bMenuDuzenle.Text = "Düzenle";
            bMenuDuzenle.Click += bMenuDuzenle_Click;
            // 
            // bMenuGrubuKaldir
            // 
            bMenuGrubuKaldir.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            bMenuGrubuKaldir.Appearance.Options.UseBackColor = true;
            bMenuGrubuKaldir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bMenuGrubuKaldir.ImageOptions.ImageToTextIndent = 5;
            bMenuGrubuKaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bMenuGrubuKaldir.ImageOptions.SvgImage"));
            bMenuGrubuKaldir.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bMenuGrubuKaldir.Location = new System.Drawing.Point(224, 5);
            bMenuGrubuKaldir.Name = "bMenuGrubuKaldir";
            bMenuGrubuKaldir.Size = new System.Drawing.Size(100, 28);
            bMenuGrubuKaldir.TabIndex = 24;
            bMenuGrubuKaldir.Text = "Kaldır";
            // 
            // bMenuGrubuEkle
            // 
            bMenuGrubuEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bMenuGrubuEkle.Appearance.Options.UseBackColor = true;
            bMenuGrubuEkle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bMenuGrubuEkle.ImageOptions.ImageToTextIndent = 5;
            bMenuGrubuEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bMenuGrubuEkle.ImageOptions.SvgImage"));
            bMenuGrubuEkle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bMenuGrubuEkle.Location = new System.Drawing.Point(12, 5);
            bMenuGrubuEkle.Name = "bMenuGrubuEkle";
            bMenuGrubuEkle.Size = new System.Drawing.Size(100, 28);
            bMenuGrubuEkle.TabIndex = 22;
            bMenuGrubuEkle.Text = "Ekle";
            bMenuGrubuEkle.Click += bMenuGrubuEkle_Click;
            // 
            // gControlMenu
            // 
            gControlMenu.Location = new System.Drawing.Point(12, 39);
            gControlMenu.MainView = gViewMenu;
            gControlMenu.Name = "gControlMenu";
            gControlMenu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit3, repositoryItemLookUpEdit2 });
            gControlMenu.Size = new System.Drawing.Size(659, 149);
            gControlMenu.TabIndex = 18;
            gControlMenu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gViewMenu });
            gControlMenu.MouseDown += gControlMenu_MouseDown;
            // 
            // gViewMenu
            // 
            gViewMenu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            gViewMenu.GridControl = gControlMenu;
            gViewMenu.Name = "gViewMenu";
            gViewMenu.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gViewMenu.OptionsDetail.EnableMasterViewMode = false;
            gViewMenu.OptionsDetail.ShowDetailTabs = false;
            gViewMenu.OptionsView.ColumnAutoWidth = false;
            gViewMenu.OptionsView.ShowDetailButtons = false;
            gViewMenu.OptionsView.ShowGroupPanel = false;
            gViewMenu.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Id";
            gridColumn1.FieldName = "Id";
            gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Ürün Grubu";
            gridColumn2.FieldName = "Menu_Aciklama";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 202;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Ek Fiyat";
            gridColumn3.FieldName = "EkFiyat";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Width = 93;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Döviz Cinsi";
            gridColumn4.ColumnEdit = repositoryItemLookUpEdit2;
            gridColumn4.FieldName = "DovizId";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Width = 67;
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name7", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu") });
            repositoryItemLookUpEdit2.DisplayMember = "Kodu";
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            repositoryItemLookUpEdit2.NullText = "";
            repositoryItemLookUpEdit2.ValueMember = "Id";
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Seçim Miktarı";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Width = 110;
            // 
            // repositoryItemLookUpEdit3
            // 
            repositoryItemLookUpEdit3.AutoHeight = false;
            repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tablePanel1.Location = new System.Drawing.Point(0, 415);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(698, 47);
            tablePanel1.TabIndex = 16;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.ImageToTextIndent = 5;
            simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage"));
            simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButton2.Location = new System.Drawing.Point(352, 3);
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.Size = new System.Drawing.Size(124, 31);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Kapat";
            // 
            // bKaydet
            // 
            bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bKaydet.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bKaydet, 1);
            bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
            bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bKaydet.ImageOptions.ImageToTextIndent = 5;
            bKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage"));
            bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bKaydet.Location = new System.Drawing.Point(222, 3);
            bKaydet.Name = "bKaydet";
            tablePanel1.SetRow(bKaydet, 0);
            bKaydet.Size = new System.Drawing.Size(124, 31);
            bKaydet.TabIndex = 0;
            bKaydet.Text = "Kaydet";
            bKaydet.Click += bKaydet_Click;
            // 
            // lKategori
            // 
            lKategori.EditValue = "Ürün Kategorisi";
            lKategori.Enabled = false;
            lKategori.Location = new System.Drawing.Point(13, 80);
            lKategori.Name = "lKategori";
            lKategori.Properties.ReadOnly = true;
            lKategori.Size = new System.Drawing.Size(134, 28);
            lKategori.TabIndex = 5;
            lKategori.TabStop = false;
            // 
            // lAlisFiyati
            // 
            lAlisFiyati.EditValue = "Alış Fiyatı / KDV";
            lAlisFiyati.Enabled = false;
            lAlisFiyati.Location = new System.Drawing.Point(12, 151);
            lAlisFiyati.Name = "lAlisFiyati";
            lAlisFiyati.Properties.ReadOnly = true;
            lAlisFiyati.Size = new System.Drawing.Size(134, 28);
            lAlisFiyati.TabIndex = 10;
            lAlisFiyati.TabStop = false;
            // 
            // lAdi
            // 
            lAdi.EditValue = "Ürün Adı";
            lAdi.Enabled = false;
            lAdi.Location = new System.Drawing.Point(13, 46);
            lAdi.Name = "lAdi";
            lAdi.Properties.ReadOnly = true;
            lAdi.Size = new System.Drawing.Size(134, 28);
            lAdi.TabIndex = 3;
            lAdi.TabStop = false;
            // 
            // tUrunAdi
            // 
            tUrunAdi.EnterMoveNextControl = true;
            tUrunAdi.Location = new System.Drawing.Point(153, 46);
            tUrunAdi.Name = "tUrunAdi";
            tUrunAdi.Size = new System.Drawing.Size(350, 28);
            tUrunAdi.TabIndex = 4;
            tUrunAdi.KeyPress += tUrunAdi_KeyPress;
            // 
            // tAlisFiyati
            // 
            tAlisFiyati.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            tAlisFiyati.EnterMoveNextControl = true;
            tAlisFiyati.Location = new System.Drawing.Point(153, 151);
            tAlisFiyati.Name = "tAlisFiyati";
            tAlisFiyati.Properties.AllowMouseWheel = false;
            tAlisFiyati.Properties.DisplayFormat.FormatString = "n2";
            tAlisFiyati.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tAlisFiyati.Properties.EditFormat.FormatString = "n";
            tAlisFiyati.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tAlisFiyati.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            tAlisFiyati.Size = new System.Drawing.Size(94, 28);
            tAlisFiyati.TabIndex = 11;
            // 
            // lYazici
            // 
            lYazici.EditValue = "Kısayol / Yazici Kodu";
            lYazici.Enabled = false;
            lYazici.Location = new System.Drawing.Point(13, 114);
            lYazici.Name = "lYazici";
            lYazici.Properties.ReadOnly = true;
            lYazici.Size = new System.Drawing.Size(134, 28);
            lYazici.TabIndex = 7;
            lYazici.TabStop = false;
            // 
            // tDurumu
            // 
            tDurumu.EnterMoveNextControl = true;
            tDurumu.Location = new System.Drawing.Point(331, 12);
            tDurumu.Name = "tDurumu";
            tDurumu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tDurumu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı") });
            tDurumu.Properties.DisplayMember = "Adi";
            tDurumu.Properties.NullText = "";
            tDurumu.Properties.ShowHeader = false;
            tDurumu.Properties.ValueMember = "Id";
            tDurumu.Size = new System.Drawing.Size(172, 28);
            tDurumu.TabIndex = 2;
            // 
            // tDovizCinsi
            // 
            tDovizCinsi.EnterMoveNextControl = true;
            tDovizCinsi.Location = new System.Drawing.Point(253, 151);
            tDovizCinsi.Name = "tDovizCinsi";
            tDovizCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tDovizCinsi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu") });
            tDovizCinsi.Properties.DisplayMember = "Kodu";
            tDovizCinsi.Properties.NullText = "";
            tDovizCinsi.Properties.ValueMember = "Id";
            tDovizCinsi.Size = new System.Drawing.Size(72, 28);
            tDovizCinsi.TabIndex = 12;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bYukle), new DevExpress.XtraBars.LinkPersistInfo(bYapistir), new DevExpress.XtraBars.LinkPersistInfo(bSil) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // bYukle
            // 
            bYukle.Caption = "Yükle";
            bYukle.Id = 0;
            bYukle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYukle.ImageOptions.SvgImage"));
            bYukle.Name = "bYukle";
            // 
            // bYapistir
            // 
            bYapistir.Caption = "Yapıştır";
            bYapistir.Id = 1;
            bYapistir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYapistir.ImageOptions.SvgImage");
            bYapistir.Name = "bYapistir";
            bYapistir.ItemClick += bYapistir_ItemClick;
            // 
            // bSil
            // 
            bSil.Caption = "Sil";
            bSil.Id = 2;
            bSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("bSil.ImageOptions.SvgImage"));
            bSil.Name = "bSil";
            bSil.ItemClick += bSil_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bYukle, bYapistir, bSil, bBirimSil, bOzellikSil, bMenuSil });
            barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(698, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 462);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(698, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 462);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(698, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 462);
            // 
            // bBirimSil
            // 
            bBirimSil.Caption = "Sil";
            bBirimSil.Id = 3;
            bBirimSil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bBirimSil.ImageOptions.SvgImage");
            bBirimSil.Name = "bBirimSil";
            bBirimSil.ItemClick += bBirimSil_ItemClick;
            // 
            // bOzellikSil
            // 
            bOzellikSil.Caption = "Sil";
            bOzellikSil.Id = 4;
            bOzellikSil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bOzellikSil.ImageOptions.SvgImage");
            bOzellikSil.Name = "bOzellikSil";
            bOzellikSil.ItemClick += bOzellikSil_ItemClick;
            // 
            // bMenuSil
            // 
            bMenuSil.Caption = "Sil";
            bMenuSil.Id = 5;
            bMenuSil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bMenuSil.ImageOptions.SvgImage");
            bMenuSil.Name = "bMenuSil";
            bMenuSil.ItemClick += bMenuSil_ItemClick;
            // 
            // tUrunTuru
            // 
            tUrunTuru.EnterMoveNextControl = true;
            tUrunTuru.Location = new System.Drawing.Point(153, 12);
            tUrunTuru.Name = "tUrunTuru";
            tUrunTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tUrunTuru.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı") });
            tUrunTuru.Properties.DisplayMember = "Adi";
            tUrunTuru.Properties.NullText = "";
            tUrunTuru.Properties.ShowHeader = false;
            tUrunTuru.Properties.ValueMember = "Id";
            tUrunTuru.Size = new System.Drawing.Size(172, 28);
            tUrunTuru.TabIndex = 1;
            tUrunTuru.EditValueChanged += tUrunTuru_EditValueChanged;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "Türü / Durumu";
            textEdit1.Enabled = false;
            textEdit1.Location = new System.Drawing.Point(13, 12);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(134, 28);
            textEdit1.TabIndex = 0;
            textEdit1.TabStop = false;
            // 
            // tKdv
            // 
            tKdv.EnterMoveNextControl = true;
            tKdv.Location = new System.Drawing.Point(331, 151);
            tKdv.Name = "tKdv";
            tKdv.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            tKdv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tKdv.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı") });
            tKdv.Properties.DisplayMember = "Adi";
            tKdv.Properties.NullText = "";
            tKdv.Properties.ShowHeader = false;
            tKdv.Properties.ValueMember = "Id";
            tKdv.Size = new System.Drawing.Size(172, 28);
            tKdv.TabIndex = 13;
            // 
            // popupMenu2
            // 
            popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bBirimSil) });
            popupMenu2.Manager = barManager1;
            popupMenu2.Name = "popupMenu2";
            // 
            // popupMenu3
            // 
            popupMenu3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bOzellikSil) });
            popupMenu3.Manager = barManager1;
            popupMenu3.Name = "popupMenu3";
            // 
            // popupMenu4
            // 
            popupMenu4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bMenuSil) });
            popupMenu4.Manager = barManager1;
            popupMenu4.Name = "popupMenu4";
            // 
            // tKategori
            // 
            tKategori.EnterMoveNextControl = true;
            tKategori.Location = new System.Drawing.Point(153, 80);
            tKategori.MenuManager = barManager1;
            tKategori.Name = "tKategori";
            tKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "Tik", null, DevExpress.Utils.ToolTipAnchor.Default) });
            tKategori.Size = new System.Drawing.Size(350, 28);
            tKategori.TabIndex = 6;
            tKategori.ButtonClick += Kodlar;
            // 
            // tKisayol
            // 
            tKisayol.EnterMoveNextControl = true;
            tKisayol.Location = new System.Drawing.Point(153, 114);
            tKisayol.MenuManager = barManager1;
            tKisayol.Name = "tKisayol";
            tKisayol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "Tik", null, DevExpress.Utils.ToolTipAnchor.Default) });
            tKisayol.Size = new System.Drawing.Size(172, 28);
            tKisayol.TabIndex = 8;
            tKisayol.ButtonClick += Kodlar;
            // 
            // tYaziciKodu
            // 
            tYaziciKodu.EnterMoveNextControl = true;
            tYaziciKodu.Location = new System.Drawing.Point(331, 114);
            tYaziciKodu.MenuManager = barManager1;
            tYaziciKodu.Name = "tYaziciKodu";
            tYaziciKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "Tik", null, DevExpress.Utils.ToolTipAnchor.Default) });
            tYaziciKodu.Size = new System.Drawing.Size(172, 28);
            tYaziciKodu.TabIndex = 9;
            tYaziciKodu.ButtonClick += Kodlar;
            // 
            // UrunKarti
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(698, 462);
            Controls.Add(tYaziciKodu);
            Controls.Add(tKisayol);
            Controls.Add(tKategori);
            Controls.Add(tKdv);
            Controls.Add(textEdit1);
            Controls.Add(tUrunTuru);
            Controls.Add(tDovizCinsi);
            Controls.Add(tDurumu);
            Controls.Add(lYazici);
            Controls.Add(lKategori);
            Controls.Add(lAlisFiyati);
            Controls.Add(lAdi);
            Controls.Add(tUrunAdi);
            Controls.Add(tablePanel1);
            Controls.Add(xtraTabControl1);
            Controls.Add(tResim);
            Controls.Add(tAlisFiyati);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("UrunKarti.IconOptions.SvgImage");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UrunKarti";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Ürün Kartı";
            Load += UrunKarti_Load;
            KeyDown += UrunKarti_KeyDown;
            ((System.ComponentModel.ISupportInitialize)tResim.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabBirim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lAdi1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tBirimAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gBirim).EndInit();
            ((System.ComponentModel.ISupportInitialize)gViewBirim).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tLookUpEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)tBirimDovizCinsi).EndInit();
            tabOzellik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lAdi2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tOzellikAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gOzellik).EndInit();
            ((System.ComponentModel.ISupportInitialize)gViewOzellik).EndInit();
            ((System.ComponentModel.ISupportInitialize)tOzellikDovizCinsi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            pMenuOzellik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gControlMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gViewMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lKategori.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lAlisFiyati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tUrunAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tAlisFiyati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lYazici.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tDurumu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tDovizCinsi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tUrunTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tKdv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu3).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu4).EndInit();
            ((System.ComponentModel.ISupportInitialize)tKategori.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tKisayol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tYaziciKodu.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
