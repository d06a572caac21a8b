namespace TalriVia.Ekranlar
{
    partial class TopluEtiketYazdir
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
            lTarih = new DevExpress.XtraEditors.LabelControl();
            tTarih1 = new DevExpress.XtraEditors.DateEdit();
            tTarih2 = new DevExpress.XtraEditors.DateEdit();
            bListele = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bYazdir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // lTarih
            // 
            lTarih.Location = new Point(12, 18);
            lTarih.Name = "lTarih";
            lTarih.Size = new Size(120, 13);
            lTarih.Text = "Fiyatı Değişenler";
            // 
            // tTarih1
            // 
            tTarih1.Location = new Point(140, 12);
            tTarih1.Name = "tTarih1";
            tTarih1.Size = new Size(130, 28);
            tTarih1.TabIndex = 0;
            // 
            // tTarih2
            // 
            tTarih2.Location = new Point(276, 12);
            tTarih2.Name = "tTarih2";
            tTarih2.Size = new Size(130, 28);
            tTarih2.TabIndex = 1;
            // 
            // bListele
            // 
            bListele.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            bListele.Appearance.Options.UseBackColor = true;
            bListele.Location = new Point(412, 12);
            bListele.Name = "bListele";
            bListele.Size = new Size(90, 28);
            bListele.TabIndex = 2;
            bListele.Text = "Listele";
            bListele.Click += bListele_Click;
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(12, 46);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(490, 300);
            gridControl1.TabIndex = 3;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAdi, colKategori });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colAdi
            // 
            colAdi.Caption = "Ürün Adı";
            colAdi.FieldName = "UrunAdi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 0;
            colAdi.Width = 300;
            // 
            // colKategori
            // 
            colKategori.Caption = "Kategori";
            colKategori.FieldName = "Kategori";
            colKategori.Name = "colKategori";
            colKategori.Visible = true;
            colKategori.VisibleIndex = 1;
            colKategori.Width = 170;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bYazdir);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 352);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(514, 47);
            tablePanel1.TabIndex = 4;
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
            // bYazdir
            // 
            bYazdir.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bYazdir.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bYazdir, 1);
            bYazdir.Dock = DockStyle.Fill;
            bYazdir.Name = "bYazdir";
            tablePanel1.SetRow(bYazdir, 0);
            bYazdir.TabIndex = 0;
            bYazdir.Text = "Etiket Yazdır";
            bYazdir.Click += bYazdir_Click;
            // 
            // TopluEtiketYazdir
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(514, 399);
            Controls.Add(lTarih);
            Controls.Add(tTarih1);
            Controls.Add(tTarih2);
            Controls.Add(bListele);
            Controls.Add(gridControl1);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TopluEtiketYazdir";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Toplu Etiket Yazdır";
            Load += TopluEtiketYazdir_Load;
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lTarih;
        private DevExpress.XtraEditors.DateEdit tTarih1;
        private DevExpress.XtraEditors.DateEdit tTarih2;
        private DevExpress.XtraEditors.SimpleButton bListele;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colKategori;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bYazdir;
    }
}
