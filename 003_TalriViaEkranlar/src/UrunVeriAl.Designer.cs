namespace TalriVia.Ekranlar
{
    partial class UrunVeriAl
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
            lDosya = new DevExpress.XtraEditors.LabelControl();
            tDosya = new DevExpress.XtraEditors.ButtonEdit();
            lBicim = new DevExpress.XtraEditors.LabelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            colKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tDosya.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // lDosya
            // 
            lDosya.Location = new Point(12, 18);
            lDosya.Name = "lDosya";
            lDosya.Size = new Size(60, 13);
            lDosya.Text = "Dosya";
            // 
            // tDosya
            // 
            tDosya.Location = new Point(80, 12);
            tDosya.Name = "tDosya";
            tDosya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            tDosya.Size = new Size(528, 28);
            tDosya.TabIndex = 0;
            tDosya.ButtonClick += tDosya_ButtonClick;
            tDosya.EditValueChanged += tDosya_EditValueChanged;
            // 
            // lBicim
            // 
            lBicim.Location = new Point(80, 46);
            lBicim.Name = "lBicim";
            lBicim.Size = new Size(528, 13);
            lBicim.Text = "Her satırda: Barkod;Ürün Adı;Fiyat;Kategori";
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(12, 66);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(596, 320);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBarkod, colAdi, colFiyati, colKategori });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colBarkod
            // 
            colBarkod.Caption = "Barkod";
            colBarkod.FieldName = "Barkod";
            colBarkod.Name = "colBarkod";
            colBarkod.Visible = true;
            colBarkod.VisibleIndex = 0;
            colBarkod.Width = 120;
            // 
            // colAdi
            // 
            colAdi.Caption = "Ürün Adı";
            colAdi.FieldName = "UrunAdi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            colAdi.Width = 260;
            // 
            // colFiyati
            // 
            colFiyati.Caption = "Fiyatı";
            colFiyati.DisplayFormat.FormatString = "n2";
            colFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFiyati.FieldName = "Fiyat";
            colFiyati.Name = "colFiyati";
            colFiyati.Visible = true;
            colFiyati.VisibleIndex = 2;
            colFiyati.Width = 90;
            // 
            // colKategori
            // 
            colKategori.Caption = "Kategori";
            colKategori.FieldName = "Kategori";
            colKategori.Name = "colKategori";
            colKategori.Visible = true;
            colKategori.VisibleIndex = 3;
            colKategori.Width = 110;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 392);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(620, 47);
            tablePanel1.TabIndex = 2;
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
            simpleButton2.Text = "Kapat";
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
            bKaydet.Text = "İçeri Al";
            bKaydet.Click += bKaydet_Click;
            // 
            // UrunVeriAl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(620, 439);
            Controls.Add(lDosya);
            Controls.Add(tDosya);
            Controls.Add(lBicim);
            Controls.Add(gridControl1);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UrunVeriAl";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ürün İçeri Al";
            ((System.ComponentModel.ISupportInitialize)tDosya.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lDosya;
        private DevExpress.XtraEditors.ButtonEdit tDosya;
        private DevExpress.XtraEditors.LabelControl lBicim;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn colKategori;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
    }
}
