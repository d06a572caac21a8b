namespace TalriVia.Ekranlar
{
    partial class FiyatAnalizi
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiyatAnalizi));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            colHesap = new DevExpress.XtraGrid.Columns.GridColumn();
            colFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bTamam = new DevExpress.XtraEditors.SimpleButton();
            tAdi = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            tGiris = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tGiris.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(12, 80);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(707, 231);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTarih, colHesap, colFiyat, colMiktar, colTutar });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colTarih
            // 
            colTarih.Caption = "Tarih";
            colTarih.FieldName = "Tarih";
            colTarih.Name = "colTarih";
            colTarih.Visible = true;
            colTarih.VisibleIndex = 0;
            colTarih.Width = 107;
            // 
            // colHesap
            // 
            colHesap.Caption = "Hesap Adı";
            colHesap.FieldName = "Adi";
            colHesap.Name = "colHesap";
            colHesap.Visible = true;
            colHesap.VisibleIndex = 1;
            colHesap.Width = 280;
            // 
            // colFiyat
            // 
            colFiyat.Caption = "Fiyat";
            colFiyat.DisplayFormat.FormatString = "n2";
            colFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFiyat.FieldName = "Fiyat";
            colFiyat.Name = "colFiyat";
            colFiyat.Visible = true;
            colFiyat.VisibleIndex = 2;
            colFiyat.Width = 103;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.DisplayFormat.FormatString = "n3";
            colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMiktar.FieldName = "Miktar";
            colMiktar.Name = "colMiktar";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 3;
            colMiktar.Width = 103;
            // 
            // colTutar
            // 
            colTutar.Caption = "Tutar";
            colTutar.DisplayFormat.FormatString = "n2";
            colTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTutar.FieldName = "Tutar";
            colTutar.Name = "colTutar";
            colTutar.Visible = true;
            colTutar.VisibleIndex = 4;
            colTutar.Width = 112;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bTamam);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 317);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(10, 0, 10, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(731, 47);
            tablePanel1.TabIndex = 13;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Dock = DockStyle.Fill;
            simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButton2.ImageOptions.ImageToTextIndent = 5;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButton2.Location = new Point(369, 3);
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.Size = new Size(124, 31);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Kapat";
            // 
            // bTamam
            // 
            bTamam.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bTamam.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bTamam, 1);
            bTamam.Dock = DockStyle.Fill;
            bTamam.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bTamam.ImageOptions.ImageToTextIndent = 5;
            bTamam.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bTamam.ImageOptions.SvgImage");
            bTamam.ImageOptions.SvgImageSize = new Size(16, 16);
            bTamam.Location = new Point(239, 3);
            bTamam.Name = "bTamam";
            tablePanel1.SetRow(bTamam, 0);
            bTamam.Size = new Size(124, 31);
            bTamam.TabIndex = 0;
            bTamam.Text = "Tamam";
            bTamam.Click += bTamam_Click;
            // 
            // tAdi
            // 
            tAdi.EditValue = "..";
            tAdi.Enabled = false;
            tAdi.Location = new Point(12, 12);
            tAdi.Name = "tAdi";
            tAdi.Properties.ReadOnly = true;
            tAdi.Size = new Size(707, 28);
            tAdi.TabIndex = 14;
            tAdi.TabStop = false;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "İşlem Türü";
            textEdit1.Enabled = false;
            textEdit1.Location = new Point(12, 46);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new Size(134, 28);
            textEdit1.TabIndex = 15;
            textEdit1.TabStop = false;
            // 
            // tGiris
            // 
            tGiris.EditValue = "Giriş";
            tGiris.Location = new Point(152, 46);
            tGiris.Name = "tGiris";
            tGiris.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tGiris.Properties.Items.AddRange(new object[] { "Giriş", "Çıkış" });
            tGiris.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tGiris.Size = new Size(165, 28);
            tGiris.TabIndex = 16;
            tGiris.SelectedIndexChanged += tGiris_SelectedIndexChanged;
            // 
            // FiyatAnalizi
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(731, 364);
            Controls.Add(tGiris);
            Controls.Add(textEdit1);
            Controls.Add(tAdi);
            Controls.Add(tablePanel1);
            Controls.Add(gridControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FiyatAnalizi.IconOptions.SvgImage");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FiyatAnalizi";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ürün Geçmişi";
            Load += FiyatAnalizi_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tGiris.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colHesap;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bTamam;
        private DevExpress.XtraEditors.TextEdit tAdi;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit tGiris;
    }
}
