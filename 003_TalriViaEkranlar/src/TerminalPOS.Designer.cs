namespace TalriVia.Ekranlar
{
    partial class TerminalPOS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalPOS));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colUri = new DevExpress.XtraGrid.Columns.GridColumn();
            colIslem = new DevExpress.XtraGrid.Columns.GridColumn();
            tIslemDurumu = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            colDurum = new DevExpress.XtraGrid.Columns.GridColumn();
            colCiro = new DevExpress.XtraGrid.Columns.GridColumn();
            tYetki = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            bEsitle = new DevExpress.XtraEditors.DropDownButton();
            bYeni = new DevExpress.XtraEditors.SimpleButton();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            bSatislariIceriAl = new DevExpress.XtraEditors.DropDownButton();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            bDuzenle = new DevExpress.XtraBars.BarButtonItem();
            bSil = new DevExpress.XtraBars.BarButtonItem();
            bYenile = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tIslemDurumu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tYetki).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.Location = new System.Drawing.Point(13, 52);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { tYetki, repositoryItemTextEdit1, tIslemDurumu });
            gridControl1.Size = new System.Drawing.Size(905, 459);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.ColumnPanelRowHeight = 32;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colUri, colIslem, colAdi, colKategori, colDurum, colCiro });
            gridView1.GridControl = gridControl1;
            gridView1.GroupCount = 1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowColumnResizing = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.RowHeight = 27;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colKategori, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView1.RowCellStyle += gridView1_RowCellStyle;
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
            // colUri
            // 
            colUri.Caption = "Url";
            colUri.FieldName = "Url";
            colUri.MinWidth = 23;
            colUri.Name = "colUri";
            colUri.Visible = true;
            colUri.VisibleIndex = 2;
            colUri.Width = 146;
            // 
            // colIslem
            // 
            colIslem.Caption = "...";
            colIslem.ColumnEdit = tIslemDurumu;
            colIslem.FieldName = "Value";
            colIslem.Name = "colIslem";
            colIslem.OptionsColumn.AllowEdit = false;
            colIslem.Width = 209;
            // 
            // tIslemDurumu
            // 
            tIslemDurumu.Name = "tIslemDurumu";
            // 
            // colAdi
            // 
            colAdi.Caption = "Adı";
            colAdi.FieldName = "Adi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            colAdi.Width = 164;
            // 
            // colKategori
            // 
            colKategori.Caption = "Kategori";
            colKategori.FieldName = "Kategori";
            colKategori.Name = "colKategori";
            colKategori.Visible = true;
            colKategori.VisibleIndex = 3;
            // 
            // colDurum
            // 
            colDurum.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            colDurum.AppearanceCell.Options.UseFont = true;
            colDurum.AppearanceCell.Options.UseTextOptions = true;
            colDurum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDurum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            colDurum.Caption = " ";
            colDurum.FieldName = "Durum";
            colDurum.Name = "colDurum";
            colDurum.OptionsColumn.AllowEdit = false;
            colDurum.OptionsColumn.AllowFocus = false;
            colDurum.OptionsColumn.AllowMove = false;
            colDurum.OptionsColumn.AllowSize = false;
            colDurum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colDurum.Visible = true;
            colDurum.VisibleIndex = 0;
            colDurum.Width = 33;
            // 
            // colCiro
            // 
            colCiro.Caption = "Ciro";
            colCiro.DisplayFormat.FormatString = "c2";
            colCiro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCiro.FieldName = "Ciro";
            colCiro.Name = "colCiro";
            colCiro.Visible = true;
            colCiro.VisibleIndex = 3;
            colCiro.Width = 143;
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
            // bEsitle
            // 
            bEsitle.Appearance.BackColor = System.Drawing.Color.Green;
            bEsitle.Appearance.Options.UseBackColor = true;
            bEsitle.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            bEsitle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bEsitle.ImageOptions.ImageToTextIndent = 5;
            bEsitle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bEsitle.ImageOptions.SvgImage");
            bEsitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bEsitle.Location = new System.Drawing.Point(109, 12);
            bEsitle.Name = "bEsitle";
            bEsitle.Size = new System.Drawing.Size(124, 31);
            bEsitle.TabIndex = 4;
            bEsitle.Text = "EŞİTLE";
            bEsitle.Click += bEsitle_Click;
            // 
            // bYeni
            // 
            bYeni.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bYeni.Appearance.Options.UseBackColor = true;
            bYeni.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bYeni.ImageOptions.ImageToTextIndent = 5;
            bYeni.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeni.ImageOptions.SvgImage");
            bYeni.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bYeni.Location = new System.Drawing.Point(13, 12);
            bYeni.Name = "bYeni";
            bYeni.Size = new System.Drawing.Size(90, 31);
            bYeni.TabIndex = 3;
            bYeni.Text = "YENİ EKLE";
            bYeni.Click += bYeni_Click;
            // 
            // bSatislariIceriAl
            // 
            bSatislariIceriAl.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            bSatislariIceriAl.Appearance.Options.UseBackColor = true;
            bSatislariIceriAl.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            bSatislariIceriAl.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bSatislariIceriAl.ImageOptions.ImageToTextIndent = 5;
            bSatislariIceriAl.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bSatislariIceriAl.ImageOptions.SvgImage");
            bSatislariIceriAl.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bSatislariIceriAl.Location = new System.Drawing.Point(239, 12);
            bSatislariIceriAl.Name = "bSatislariIceriAl";
            bSatislariIceriAl.Size = new System.Drawing.Size(171, 31);
            bSatislariIceriAl.TabIndex = 8;
            bSatislariIceriAl.Text = "SATIŞLARI İÇERİ AKTAR";
            bSatislariIceriAl.Click += bSatislariIceriAl_Click;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bDuzenle), new DevExpress.XtraBars.LinkPersistInfo(bSil), new DevExpress.XtraBars.LinkPersistInfo(bYenile, true) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // bDuzenle
            // 
            bDuzenle.Caption = "Düzenle";
            bDuzenle.Id = 1;
            bDuzenle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bDuzenle.ImageOptions.SvgImage");
            bDuzenle.Name = "bDuzenle";
            bDuzenle.ItemClick += bDuzenle_ItemClick;
            // 
            // bSil
            // 
            bSil.Caption = "Sil";
            bSil.Id = 0;
            bSil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bSil.ImageOptions.SvgImage");
            bSil.Name = "bSil";
            bSil.ItemClick += bSil_ItemClick;
            // 
            // bYenile
            // 
            bYenile.Caption = "Yenile";
            bYenile.Id = 2;
            bYenile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYenile.ImageOptions.SvgImage");
            bYenile.Name = "bYenile";
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bSil, bDuzenle, bYenile });
            barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(930, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 523);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(930, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 523);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(930, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 523);
            // 
            // TerminalPOS
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(930, 523);
            Controls.Add(bSatislariIceriAl);
            Controls.Add(bEsitle);
            Controls.Add(bYeni);
            Controls.Add(gridControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("TerminalPOS.IconOptions.SvgImage");
            Name = "TerminalPOS";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Terminal Bilgisayarlar";
            FormClosing += TerminalBilgisayar_FormClosing;
            Load += TerminalBilgisayar_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tIslemDurumu).EndInit();
            ((System.ComponentModel.ISupportInitialize)tYetki).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colUri;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tYetki;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton bYeni;
        private DevExpress.XtraGrid.Columns.GridColumn colIslem;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar tIslemDurumu;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.DropDownButton bEsitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colKategori;
        private DevExpress.XtraEditors.DropDownButton bSatislariIceriAl;
        private DevExpress.XtraGrid.Columns.GridColumn colDurum;
        private DevExpress.XtraGrid.Columns.GridColumn colCiro;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bSil;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bDuzenle;
        private DevExpress.XtraBars.BarButtonItem bYenile;
    }
}
