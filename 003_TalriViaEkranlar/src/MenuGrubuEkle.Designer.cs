namespace TalriVia.Ekranlar
{
    partial class MenuGrubuEkle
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lAciklama = new DevExpress.XtraEditors.LabelControl();
            tAciklama = new DevExpress.XtraEditors.TextEdit();
            tSecenekli = new DevExpress.XtraEditors.CheckEdit();
            lMiktar = new DevExpress.XtraEditors.LabelControl();
            tMiktar = new DevExpress.XtraEditors.SpinEdit();
            lEkFiyat = new DevExpress.XtraEditors.LabelControl();
            tEkFiyat = new DevExpress.XtraEditors.SpinEdit();
            tDoviz = new DevExpress.XtraEditors.LookUpEdit();
            bUrunEkle = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tSecenekli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tMiktar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tEkFiyat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tDoviz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // lAciklama
            // 
            lAciklama.Location = new Point(12, 18);
            lAciklama.Name = "lAciklama";
            lAciklama.Size = new Size(90, 13);
            lAciklama.Text = "Grup Adı";
            // 
            // tAciklama
            // 
            tAciklama.Location = new Point(110, 12);
            tAciklama.Name = "tAciklama";
            tAciklama.Size = new Size(300, 28);
            tAciklama.TabIndex = 0;
            // 
            // tSecenekli
            // 
            tSecenekli.Location = new Point(420, 14);
            tSecenekli.Name = "tSecenekli";
            tSecenekli.Properties.Caption = "Seçenekli Menü";
            tSecenekli.Size = new Size(150, 24);
            tSecenekli.TabIndex = 1;
            // 
            // lMiktar
            // 
            lMiktar.Location = new Point(12, 52);
            lMiktar.Name = "lMiktar";
            lMiktar.Size = new Size(90, 13);
            lMiktar.Text = "Miktar";
            // 
            // tMiktar
            // 
            tMiktar.EditValue = 1;
            tMiktar.Location = new Point(110, 46);
            tMiktar.Name = "tMiktar";
            tMiktar.Size = new Size(80, 28);
            tMiktar.TabIndex = 2;
            // 
            // lEkFiyat
            // 
            lEkFiyat.Location = new Point(200, 52);
            lEkFiyat.Name = "lEkFiyat";
            lEkFiyat.Size = new Size(60, 13);
            lEkFiyat.Text = "Ek Fiyat";
            // 
            // tEkFiyat
            // 
            tEkFiyat.Location = new Point(264, 46);
            tEkFiyat.Name = "tEkFiyat";
            tEkFiyat.Properties.DisplayFormat.FormatString = "n2";
            tEkFiyat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tEkFiyat.Size = new Size(100, 28);
            tEkFiyat.TabIndex = 3;
            // 
            // tDoviz
            // 
            tDoviz.Location = new Point(370, 46);
            tDoviz.Name = "tDoviz";
            tDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tDoviz.Properties.DisplayMember = "Kodu";
            tDoviz.Properties.NullText = "";
            tDoviz.Properties.ValueMember = "Id";
            tDoviz.Size = new Size(72, 28);
            tDoviz.TabIndex = 4;
            // 
            // bUrunEkle
            // 
            bUrunEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            bUrunEkle.Appearance.Options.UseBackColor = true;
            bUrunEkle.Location = new Point(452, 46);
            bUrunEkle.Name = "bUrunEkle";
            bUrunEkle.Size = new Size(118, 28);
            bUrunEkle.TabIndex = 5;
            bUrunEkle.Text = "Ürün Ekle";
            bUrunEkle.Click += bUrunEkle_Click;
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(12, 80);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(558, 260);
            gridControl1.TabIndex = 6;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAdi, colMiktar, colFiyat });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colAdi
            // 
            colAdi.Caption = "Adı";
            colAdi.FieldName = "UrunAdi";
            colAdi.Name = "colAdi";
            colAdi.OptionsColumn.AllowEdit = false;
            colAdi.Visible = true;
            colAdi.VisibleIndex = 0;
            colAdi.Width = 330;
            // 
            // colMiktar
            // 
            colMiktar.Caption = "Miktar";
            colMiktar.FieldName = "Miktar";
            colMiktar.Name = "colMiktar";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 1;
            colMiktar.Width = 100;
            // 
            // colFiyat
            // 
            colFiyat.Caption = "Ek Fiyat";
            colFiyat.DisplayFormat.FormatString = "n2";
            colFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFiyat.FieldName = "EkFiyat";
            colFiyat.Name = "colFiyat";
            colFiyat.Visible = true;
            colFiyat.VisibleIndex = 2;
            colFiyat.Width = 110;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 346);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(582, 47);
            tablePanel1.TabIndex = 7;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(simpleButton2, 2);
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Dock = DockStyle.Fill;
            simpleButton2.Name = "simpleButton2";
            tablePanel1.SetRow(simpleButton2, 0);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "Vazgeç";
            // 
            // bKaydet
            // 
            bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bKaydet.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bKaydet, 1);
            bKaydet.Dock = DockStyle.Fill;
            bKaydet.Name = "bKaydet";
            tablePanel1.SetRow(bKaydet, 0);
            bKaydet.TabIndex = 0;
            bKaydet.Text = "Kaydet";
            bKaydet.Click += bKaydet_Click;
            // 
            // MenuGrubuEkle
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(582, 393);
            Controls.Add(lAciklama);
            Controls.Add(tAciklama);
            Controls.Add(tSecenekli);
            Controls.Add(lMiktar);
            Controls.Add(tMiktar);
            Controls.Add(lEkFiyat);
            Controls.Add(tEkFiyat);
            Controls.Add(tDoviz);
            Controls.Add(bUrunEkle);
            Controls.Add(gridControl1);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MenuGrubuEkle";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Menü Grubu";
            Load += MenuGrubuEkle_Load;
            ((System.ComponentModel.ISupportInitialize)tAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tSecenekli.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tMiktar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tEkFiyat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tDoviz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lAciklama;
        private DevExpress.XtraEditors.TextEdit tAciklama;
        private DevExpress.XtraEditors.CheckEdit tSecenekli;
        private DevExpress.XtraEditors.LabelControl lMiktar;
        private DevExpress.XtraEditors.SpinEdit tMiktar;
        private DevExpress.XtraEditors.LabelControl lEkFiyat;
        private DevExpress.XtraEditors.SpinEdit tEkFiyat;
        private DevExpress.XtraEditors.LookUpEdit tDoviz;
        private DevExpress.XtraEditors.SimpleButton bUrunEkle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
    }
}
