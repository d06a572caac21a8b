namespace TalriVia.Ekranlar
{
    partial class UrunListesi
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
            tAra = new DevExpress.XtraEditors.TextEdit();
            bAra = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bTamam = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tAra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tAra
            // 
            tAra.Location = new Point(12, 12);
            tAra.Name = "tAra";
            tAra.Size = new Size(500, 28);
            tAra.TabIndex = 0;
            tAra.KeyDown += tAra_KeyDown;
            // 
            // bAra
            // 
            bAra.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            bAra.Appearance.Options.UseBackColor = true;
            bAra.Location = new Point(518, 12);
            bAra.Name = "bAra";
            bAra.Size = new Size(90, 28);
            bAra.TabIndex = 1;
            bAra.Text = "Ara";
            bAra.Click += bAra_Click;
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(12, 46);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(596, 340);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBarkod, colAdi, colFiyati });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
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
            colBarkod.Width = 130;
            // 
            // colAdi
            // 
            colAdi.Caption = "Ürün Adı";
            colAdi.FieldName = "UrunAdi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            colAdi.Width = 350;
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
            colFiyati.Width = 100;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bTamam);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 392);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(620, 47);
            tablePanel1.TabIndex = 3;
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
            // bTamam
            // 
            bTamam.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bTamam.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bTamam, 1);
            bTamam.Dock = DockStyle.Fill;
            bTamam.Name = "bTamam";
            tablePanel1.SetRow(bTamam, 0);
            bTamam.TabIndex = 0;
            bTamam.Text = "Tamam";
            bTamam.Click += bTamam_Click;
            // 
            // UrunListesi
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(620, 439);
            Controls.Add(tAra);
            Controls.Add(bAra);
            Controls.Add(gridControl1);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UrunListesi";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ürün Listesi";
            Load += UrunListesi_Load;
            ((System.ComponentModel.ISupportInitialize)tAra.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit tAra;
        private DevExpress.XtraEditors.SimpleButton bAra;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyati;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bTamam;
    }
}
