namespace TalriVia.Ekranlar
{
	partial class Yazici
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Yazici));
			tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			bKapat = new DevExpress.XtraEditors.SimpleButton();
			bKaydet = new DevExpress.XtraEditors.SimpleButton();
			bYeni = new DevExpress.XtraEditors.SimpleButton();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colId = new DevExpress.XtraGrid.Columns.GridColumn();
			colTuru = new DevExpress.XtraGrid.Columns.GridColumn();
			tTuru = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			colSablon = new DevExpress.XtraGrid.Columns.GridColumn();
			bSablonAc = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			colKodu = new DevExpress.XtraGrid.Columns.GridColumn();
			bKodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			colYazici = new DevExpress.XtraGrid.Columns.GridColumn();
			tYazici = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
			bYeniEkle = new DevExpress.XtraBars.BarButtonItem();
			bSil = new DevExpress.XtraBars.BarButtonItem();
			bYeniDizayn = new DevExpress.XtraBars.BarButtonItem();
			bDizaynDuzenle = new DevExpress.XtraBars.BarButtonItem();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
			tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)tTuru).BeginInit();
			((System.ComponentModel.ISupportInitialize)bSablonAc).BeginInit();
			((System.ComponentModel.ISupportInitialize)bKodu).BeginInit();
			((System.ComponentModel.ISupportInitialize)tYazici).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			SuspendLayout();
			// 
			// tablePanel1
			// 
			tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
			tablePanel1.Controls.Add(bKapat);
			tablePanel1.Controls.Add(bKaydet);
			tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			tablePanel1.Location = new System.Drawing.Point(0, 325);
			tablePanel1.Name = "tablePanel1";
			tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			tablePanel1.Size = new System.Drawing.Size(629, 47);
			tablePanel1.TabIndex = 3;
			// 
			// bKapat
			// 
			bKapat.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			bKapat.Appearance.Options.UseBackColor = true;
			tablePanel1.SetColumn(bKapat, 2);
			bKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			bKapat.Dock = System.Windows.Forms.DockStyle.Fill;
			bKapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			bKapat.ImageOptions.ImageToTextIndent = 5;
			bKapat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKapat.ImageOptions.SvgImage");
			bKapat.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			bKapat.Location = new System.Drawing.Point(318, 3);
			bKapat.Name = "bKapat";
			tablePanel1.SetRow(bKapat, 0);
			bKapat.Size = new System.Drawing.Size(124, 31);
			bKapat.TabIndex = 1;
			bKapat.Text = "Kapat";
			// 
			// bKaydet
			// 
			bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			bKaydet.Appearance.Options.UseBackColor = true;
			tablePanel1.SetColumn(bKaydet, 1);
			bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
			bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			bKaydet.ImageOptions.ImageToTextIndent = 5;
			bKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage");
			bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			bKaydet.Location = new System.Drawing.Point(188, 3);
			bKaydet.Name = "bKaydet";
			tablePanel1.SetRow(bKaydet, 0);
			bKaydet.Size = new System.Drawing.Size(124, 31);
			bKaydet.TabIndex = 0;
			bKaydet.Text = "Kaydet";
			bKaydet.Click += bKaydet_Click;
			// 
			// bYeni
			// 
			bYeni.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
			bYeni.Appearance.Options.UseBackColor = true;
			bYeni.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			bYeni.ImageOptions.ImageToTextIndent = 5;
			bYeni.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeni.ImageOptions.SvgImage");
			bYeni.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			bYeni.Location = new System.Drawing.Point(522, 24);
			bYeni.Name = "bYeni";
			bYeni.Size = new System.Drawing.Size(80, 31);
			bYeni.TabIndex = 5;
			bYeni.Text = "Yeni Ekle";
			bYeni.Click += bYeni_Click;
			// 
			// gridControl1
			// 
			gridControl1.Location = new System.Drawing.Point(12, 12);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				tTuru,
				repositoryItemTextEdit1,
				bKodu,
				tYazici,
				bSablonAc});
			gridControl1.Size = new System.Drawing.Size(605, 296);
			gridControl1.TabIndex = 4;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gridView1});
			// 
			// gridView1
			// 
			gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
			gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
			gridView1.Appearance.Row.Options.UseFont = true;
			gridView1.ColumnPanelRowHeight = 32;
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colId,
				colTuru,
				colSablon,
				colKodu,
				colYazici,
				gridColumn1,
				gridColumn2});
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
			gridView1.OptionsCustomization.AllowColumnMoving = false;
			gridView1.OptionsCustomization.AllowColumnResizing = false;
			gridView1.OptionsCustomization.AllowFilter = false;
			gridView1.OptionsCustomization.AllowGroup = false;
			gridView1.OptionsCustomization.AllowSort = false;
			gridView1.OptionsFind.AlwaysVisible = true;
			gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.OptionsView.ShowIndicator = false;
			gridView1.RowHeight = 27;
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
			// colTuru
			// 
			colTuru.Caption = "Türü";
			colTuru.ColumnEdit = tTuru;
			colTuru.FieldName = "Turu";
			colTuru.MinWidth = 23;
			colTuru.Name = "colTuru";
			colTuru.Visible = true;
			colTuru.VisibleIndex = 0;
			colTuru.Width = 106;
			// 
			// tTuru
			// 
			tTuru.AutoHeight = false;
			tTuru.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			tTuru.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı")});
			tTuru.DisplayMember = "Adi";
			tTuru.Name = "tTuru";
			tTuru.NullText = "";
			tTuru.ValueMember = "Id";
			// 
			// colSablon
			// 
			colSablon.Caption = "Şablon";
			colSablon.ColumnEdit = bSablonAc;
			colSablon.FieldName = "Sablon";
			colSablon.MinWidth = 23;
			colSablon.Name = "colSablon";
			colSablon.Visible = true;
			colSablon.VisibleIndex = 2;
			colSablon.Width = 201;
			// 
			// bSablonAc
			// 
			bSablonAc.AutoHeight = false;
			bSablonAc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			bSablonAc.Name = "bSablonAc";
			bSablonAc.ButtonClick += bSablonAc_ButtonClick;
			// 
			// colKodu
			// 
			colKodu.Caption = "Kodu";
			colKodu.ColumnEdit = bKodu;
			colKodu.FieldName = "Kodu";
			colKodu.MinWidth = 23;
			colKodu.Name = "colKodu";
			colKodu.Visible = true;
			colKodu.VisibleIndex = 1;
			colKodu.Width = 175;
			// 
			// bKodu
			// 
			bKodu.AutoHeight = false;
			bKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			bKodu.Name = "bKodu";
			bKodu.ButtonClick += bKodu_ButtonClick;
			// 
			// colYazici
			// 
			colYazici.Caption = "Yazıcı";
			colYazici.ColumnEdit = tYazici;
			colYazici.FieldName = "Adi";
			colYazici.MinWidth = 23;
			colYazici.Name = "colYazici";
			colYazici.Visible = true;
			colYazici.VisibleIndex = 3;
			colYazici.Width = 121;
			// 
			// tYazici
			// 
			tYazici.AutoHeight = false;
			tYazici.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			tYazici.Name = "tYazici";
			tYazici.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// gridColumn1
			// 
			gridColumn1.Caption = "gridColumn1";
			gridColumn1.FieldName = "Durum";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn2
			// 
			gridColumn2.Caption = "gridColumn2";
			gridColumn2.FieldName = "Sil";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// repositoryItemTextEdit1
			// 
			repositoryItemTextEdit1.AutoHeight = false;
			repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			repositoryItemTextEdit1.UseSystemPasswordChar = true;
			// 
			// popupMenu1
			// 
			popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(bYeniEkle),
				new DevExpress.XtraBars.LinkPersistInfo(bSil),
				new DevExpress.XtraBars.LinkPersistInfo(bYeniDizayn, true),
				new DevExpress.XtraBars.LinkPersistInfo(bDizaynDuzenle)});
			popupMenu1.Manager = barManager1;
			popupMenu1.Name = "popupMenu1";
			// 
			// bYeniEkle
			// 
			bYeniEkle.Caption = "Yeni Ekle";
			bYeniEkle.Id = 0;
			bYeniEkle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeniEkle.ImageOptions.SvgImage");
			bYeniEkle.Name = "bYeniEkle";
			bYeniEkle.ItemClick += bYeniEkle_ItemClick;
			// 
			// bSil
			// 
			bSil.Caption = "_Sil_";
			bSil.Id = 1;
			bSil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bSil.ImageOptions.SvgImage");
			bSil.Name = "bSil";
			bSil.ItemClick += bSil_ItemClick;
			// 
			// bYeniDizayn
			// 
			bYeniDizayn.Caption = "Yeni Dizayn Tasarla";
			bYeniDizayn.Id = 2;
			bYeniDizayn.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeniDizayn.ImageOptions.SvgImage");
			bYeniDizayn.Name = "bYeniDizayn";
			bYeniDizayn.ItemClick += bYeniDizayn_ItemClick;
			// 
			// bDizaynDuzenle
			// 
			bDizaynDuzenle.Caption = "Dizaynı Düzenle";
			bDizaynDuzenle.Id = 3;
			bDizaynDuzenle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bDizaynDuzenle.ImageOptions.SvgImage");
			bDizaynDuzenle.Name = "bDizaynDuzenle";
			bDizaynDuzenle.ItemClick += bDizaynDuzenle_ItemClick;
			// 
			// barManager1
			// 
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.Form = this;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				bYeniEkle,
				bSil,
				bYeniDizayn,
				bDizaynDuzenle});
			barManager1.MaxItemId = 4;
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Manager = barManager1;
			barDockControlTop.Size = new System.Drawing.Size(629, 0);
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 372);
			barDockControlBottom.Manager = barManager1;
			barDockControlBottom.Size = new System.Drawing.Size(629, 0);
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Manager = barManager1;
			barDockControlLeft.Size = new System.Drawing.Size(0, 372);
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(629, 0);
			barDockControlRight.Manager = barManager1;
			barDockControlRight.Size = new System.Drawing.Size(0, 372);
			// 
			// Yazici
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(629, 372);
			Controls.Add(bYeni);
			Controls.Add(gridControl1);
			Controls.Add(tablePanel1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("Yazici.IconOptions.SvgImage");
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Yazici";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Yazici";
			Load += Yazici_Load;
			KeyDown += Yazici_KeyDown;
			((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
			tablePanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)tTuru).EndInit();
			((System.ComponentModel.ISupportInitialize)bSablonAc).EndInit();
			((System.ComponentModel.ISupportInitialize)bKodu).EndInit();
			((System.ComponentModel.ISupportInitialize)tYazici).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.XtraEditors.SimpleButton bKapat;
		private DevExpress.XtraEditors.SimpleButton bKaydet;
		private DevExpress.XtraEditors.SimpleButton bYeni;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colTuru;
		private DevExpress.XtraGrid.Columns.GridColumn colSablon;
		private DevExpress.XtraGrid.Columns.GridColumn colKodu;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tTuru;
		private DevExpress.XtraGrid.Columns.GridColumn colYazici;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bKodu;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox tYazici;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bSablonAc;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarButtonItem bYeniEkle;
		private DevExpress.XtraBars.BarButtonItem bSil;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem bYeniDizayn;
		private DevExpress.XtraBars.BarButtonItem bDizaynDuzenle;
	}
}
