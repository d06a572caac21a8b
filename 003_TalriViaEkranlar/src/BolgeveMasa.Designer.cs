namespace TalriVia.Ekranlar
{
    partial class BolgeveMasa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BolgeveMasa));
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
            this.bMasaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.tMasa = new DevExpress.XtraEditors.TextEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gMasa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bSilMasa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tMasaAdet = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tBolge = new DevExpress.XtraEditors.TextEdit();
            this.bBolgeEkle = new DevExpress.XtraEditors.SimpleButton();
            this.tBolgeAdet = new DevExpress.XtraEditors.SpinEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gBolge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBolgeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bSilBolge = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.bKapat = new DevExpress.XtraEditors.SimpleButton();
            this.bKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tMasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSilMasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tMasaAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBolge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBolgeAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBolge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSilBolge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // bMasaEkle
            // 
            this.bMasaEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.bMasaEkle.Appearance.Options.UseBackColor = true;
            this.bMasaEkle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bMasaEkle.ImageOptions.ImageToTextIndent = 5;
            this.bMasaEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bMasaEkle.ImageOptions.SvgImage")));
            this.bMasaEkle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bMasaEkle.Location = new System.Drawing.Point(199, 5);
            this.bMasaEkle.MaximumSize = new System.Drawing.Size(0, 28);
            this.bMasaEkle.MinimumSize = new System.Drawing.Size(70, 28);
            this.bMasaEkle.Name = "bMasaEkle";
            this.bMasaEkle.Size = new System.Drawing.Size(110, 28);
            this.bMasaEkle.TabIndex = 2;
            this.bMasaEkle.Text = "Ekle";
            this.bMasaEkle.Click += new System.EventHandler(this.bMasaEkle_Click);
            // 
            // tMasa
            // 
            this.tMasa.EnterMoveNextControl = true;
            this.tMasa.Location = new System.Drawing.Point(5, 5);
            this.tMasa.Name = "tMasa";
            this.tMasa.Size = new System.Drawing.Size(130, 28);
            this.tMasa.TabIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(5, 39);
            this.gridControl2.MainView = this.gMasa;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bSilMasa});
            this.gridControl2.Size = new System.Drawing.Size(304, 349);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gMasa});
            // 
            // gMasa
            // 
            this.gMasa.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gMasa.Appearance.HeaderPanel.Options.UseFont = true;
            this.gMasa.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gMasa.Appearance.Row.Options.UseFont = true;
            this.gMasa.ColumnPanelRowHeight = 32;
            this.gMasa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colMasaAdi,
            this.gridColumn3});
            this.gMasa.GridControl = this.gridControl2;
            this.gMasa.Name = "gMasa";
            this.gMasa.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gMasa.OptionsCustomization.AllowColumnMoving = false;
            this.gMasa.OptionsCustomization.AllowColumnResizing = false;
            this.gMasa.OptionsCustomization.AllowFilter = false;
            this.gMasa.OptionsCustomization.AllowGroup = false;
            this.gMasa.OptionsCustomization.AllowSort = false;
            this.gMasa.OptionsDetail.EnableMasterViewMode = false;
            this.gMasa.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gMasa.OptionsView.ShowGroupPanel = false;
            this.gMasa.OptionsView.ShowIndicator = false;
            this.gMasa.OptionsView.ShowViewCaption = true;
            this.gMasa.RowHeight = 27;
            this.gMasa.ViewCaption = "MASALAR";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.Width = 87;
            // 
            // colMasaAdi
            // 
            this.colMasaAdi.Caption = "Adı";
            this.colMasaAdi.FieldName = "Adi";
            this.colMasaAdi.MinWidth = 23;
            this.colMasaAdi.Name = "colMasaAdi";
            this.colMasaAdi.Visible = true;
            this.colMasaAdi.VisibleIndex = 0;
            this.colMasaAdi.Width = 218;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "...";
            this.gridColumn3.ColumnEdit = this.bSilMasa;
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 84;
            // 
            // bSilMasa
            // 
            this.bSilMasa.AutoHeight = false;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions1.ImageToTextIndent = 5;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bSilMasa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Sil", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.bSilMasa.Name = "bSilMasa";
            this.bSilMasa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bSilMasa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bSilMasa_ButtonClick);
            // 
            // tMasaAdet
            // 
            this.tMasaAdet.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tMasaAdet.EnterMoveNextControl = true;
            this.tMasaAdet.Location = new System.Drawing.Point(141, 5);
            this.tMasaAdet.Name = "tMasaAdet";
            this.tMasaAdet.Properties.AllowMouseWheel = false;
            this.tMasaAdet.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tMasaAdet.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tMasaAdet.Size = new System.Drawing.Size(52, 28);
            this.tMasaAdet.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tMasa);
            this.panelControl1.Controls.Add(this.bMasaEkle);
            this.panelControl1.Controls.Add(this.tMasaAdet);
            this.panelControl1.Controls.Add(this.gridControl2);
            this.panelControl1.Location = new System.Drawing.Point(332, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(314, 393);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tBolge);
            this.panelControl2.Controls.Add(this.bBolgeEkle);
            this.panelControl2.Controls.Add(this.tBolgeAdet);
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Location = new System.Drawing.Point(12, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(314, 393);
            this.panelControl2.TabIndex = 0;
            // 
            // tBolge
            // 
            this.tBolge.EnterMoveNextControl = true;
            this.tBolge.Location = new System.Drawing.Point(5, 5);
            this.tBolge.Name = "tBolge";
            this.tBolge.Size = new System.Drawing.Size(130, 28);
            this.tBolge.TabIndex = 0;
            // 
            // bBolgeEkle
            // 
            this.bBolgeEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.bBolgeEkle.Appearance.Options.UseBackColor = true;
            this.bBolgeEkle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bBolgeEkle.ImageOptions.ImageToTextIndent = 5;
            this.bBolgeEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bBolgeEkle.ImageOptions.SvgImage")));
            this.bBolgeEkle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bBolgeEkle.Location = new System.Drawing.Point(199, 5);
            this.bBolgeEkle.MaximumSize = new System.Drawing.Size(0, 28);
            this.bBolgeEkle.MinimumSize = new System.Drawing.Size(70, 28);
            this.bBolgeEkle.Name = "bBolgeEkle";
            this.bBolgeEkle.Size = new System.Drawing.Size(110, 28);
            this.bBolgeEkle.TabIndex = 2;
            this.bBolgeEkle.Text = "Ekle";
            this.bBolgeEkle.Click += new System.EventHandler(this.bBolgeEkle_Click);
            // 
            // tBolgeAdet
            // 
            this.tBolgeAdet.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tBolgeAdet.EnterMoveNextControl = true;
            this.tBolgeAdet.Location = new System.Drawing.Point(141, 5);
            this.tBolgeAdet.Name = "tBolgeAdet";
            this.tBolgeAdet.Properties.AllowMouseWheel = false;
            this.tBolgeAdet.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tBolgeAdet.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tBolgeAdet.Size = new System.Drawing.Size(52, 28);
            this.tBolgeAdet.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(5, 39);
            this.gridControl1.MainView = this.gBolge;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bSilBolge});
            this.gridControl1.Size = new System.Drawing.Size(304, 349);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gBolge});
            // 
            // gBolge
            // 
            this.gBolge.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gBolge.Appearance.HeaderPanel.Options.UseFont = true;
            this.gBolge.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gBolge.Appearance.Row.Options.UseFont = true;
            this.gBolge.ColumnPanelRowHeight = 32;
            this.gBolge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colBolgeAdi,
            this.gridColumn6});
            this.gBolge.GridControl = this.gridControl1;
            this.gBolge.Name = "gBolge";
            this.gBolge.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gBolge.OptionsCustomization.AllowColumnMoving = false;
            this.gBolge.OptionsCustomization.AllowColumnResizing = false;
            this.gBolge.OptionsCustomization.AllowFilter = false;
            this.gBolge.OptionsCustomization.AllowGroup = false;
            this.gBolge.OptionsCustomization.AllowSort = false;
            this.gBolge.OptionsDetail.EnableMasterViewMode = false;
            this.gBolge.OptionsDetail.ShowDetailTabs = false;
            this.gBolge.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.False;
            this.gBolge.OptionsDetail.SmartDetailExpand = false;
            this.gBolge.OptionsView.ShowDetailButtons = false;
            this.gBolge.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gBolge.OptionsView.ShowGroupPanel = false;
            this.gBolge.OptionsView.ShowIndicator = false;
            this.gBolge.OptionsView.ShowViewCaption = true;
            this.gBolge.RowHeight = 27;
            this.gBolge.ViewCaption = "BÖLGELER";
            this.gBolge.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gBolge_FocusedRowChanged);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Id";
            this.gridColumn4.FieldName = "Id";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn4.Width = 87;
            // 
            // colBolgeAdi
            // 
            this.colBolgeAdi.Caption = "Adı";
            this.colBolgeAdi.FieldName = "Adi";
            this.colBolgeAdi.MinWidth = 23;
            this.colBolgeAdi.Name = "colBolgeAdi";
            this.colBolgeAdi.Visible = true;
            this.colBolgeAdi.VisibleIndex = 0;
            this.colBolgeAdi.Width = 218;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "...";
            this.gridColumn6.ColumnEdit = this.bSilBolge;
            this.gridColumn6.FieldName = "Id";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 84;
            // 
            // bSilBolge
            // 
            this.bSilBolge.AutoHeight = false;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions2.ImageToTextIndent = 5;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bSilBolge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Sil", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.bSilBolge.Name = "bSilBolge";
            this.bSilBolge.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bSilBolge.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bSilBolge_ButtonClick);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.bKapat);
            this.tablePanel1.Controls.Add(this.bKaydet);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(0, 413);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(658, 47);
            this.tablePanel1.TabIndex = 2;
            // 
            // bKapat
            // 
            this.bKapat.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.bKapat.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.bKapat, 2);
            this.bKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bKapat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bKapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bKapat.ImageOptions.ImageToTextIndent = 5;
            this.bKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bKapat.ImageOptions.SvgImage")));
            this.bKapat.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bKapat.Location = new System.Drawing.Point(332, 3);
            this.bKapat.Name = "bKapat";
            this.tablePanel1.SetRow(this.bKapat, 0);
            this.bKapat.Size = new System.Drawing.Size(124, 31);
            this.bKapat.TabIndex = 1;
            this.bKapat.Text = "Kapat";
            // 
            // bKaydet
            // 
            this.bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.bKaydet.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.bKaydet, 1);
            this.bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bKaydet.ImageOptions.ImageToTextIndent = 5;
            this.bKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bKaydet.ImageOptions.SvgImage")));
            this.bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bKaydet.Location = new System.Drawing.Point(202, 3);
            this.bKaydet.Name = "bKaydet";
            this.tablePanel1.SetRow(this.bKaydet, 0);
            this.bKaydet.Size = new System.Drawing.Size(124, 31);
            this.bKaydet.TabIndex = 0;
            this.bKaydet.Text = "Kaydet";
            this.bKaydet.Click += new System.EventHandler(this.bKaydet_Click);
            // 
            // BolgeveMasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 460);
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BolgeveMasa.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BolgeveMasa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BolgeveMasa";
            this.Load += new System.EventHandler(this.BolgeveMasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tMasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSilMasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tMasaAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tBolge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBolgeAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBolge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSilBolge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton bMasaEkle;
        private DevExpress.XtraEditors.TextEdit tMasa;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gMasa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bSilMasa;
        private DevExpress.XtraEditors.SpinEdit tMasaAdet;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit tBolge;
        private DevExpress.XtraEditors.SimpleButton bBolgeEkle;
        private DevExpress.XtraEditors.SpinEdit tBolgeAdet;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gBolge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colBolgeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bSilBolge;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton bKapat;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
