namespace TalriVia.Ekranlar
{
    partial class Musteri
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
            colKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            bTahsilat = new DevExpress.XtraEditors.SimpleButton();
            bOdeme = new DevExpress.XtraEditors.SimpleButton();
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
            tAra.Size = new Size(660, 28);
            tAra.TabIndex = 0;
            tAra.KeyDown += tAra_KeyDown;
            // 
            // bAra
            // 
            bAra.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            bAra.Appearance.Options.UseBackColor = true;
            bAra.Location = new Point(678, 12);
            bAra.Name = "bAra";
            bAra.Size = new Size(90, 28);
            bAra.TabIndex = 1;
            bAra.Text = "Ara";
            bAra.Click += bAra_Click;
            // 
            // gridControl1
            // 
            gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl1.Location = new Point(12, 46);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(756, 380);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKodu, colAdi, colTelefon, colAdres, colBakiye });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colKodu
            // 
            colKodu.Caption = "Kodu";
            colKodu.FieldName = "Kodu";
            colKodu.Name = "colKodu";
            colKodu.Visible = true;
            colKodu.VisibleIndex = 0;
            colKodu.Width = 80;
            // 
            // colAdi
            // 
            colAdi.Caption = "Adı";
            colAdi.FieldName = "Adi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 1;
            colAdi.Width = 220;
            // 
            // colTelefon
            // 
            colTelefon.Caption = "Telefon";
            colTelefon.FieldName = "Telefonlar";
            colTelefon.Name = "colTelefon";
            colTelefon.Visible = true;
            colTelefon.VisibleIndex = 2;
            colTelefon.Width = 140;
            // 
            // colAdres
            // 
            colAdres.Caption = "Adres";
            colAdres.FieldName = "Adres";
            colAdres.Name = "colAdres";
            colAdres.Visible = true;
            colAdres.VisibleIndex = 3;
            colAdres.Width = 200;
            // 
            // colBakiye
            // 
            colBakiye.Caption = "Bakiye";
            colBakiye.DisplayFormat.FormatString = "n2";
            colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBakiye.FieldName = "Bakiye";
            colBakiye.Name = "colBakiye";
            colBakiye.Visible = true;
            colBakiye.VisibleIndex = 4;
            colBakiye.Width = 100;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(bOdeme);
            tablePanel1.Controls.Add(bTahsilat);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 432);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(780, 47);
            tablePanel1.TabIndex = 3;
            // 
            // bTahsilat
            // 
            bTahsilat.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bTahsilat.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bTahsilat, 1);
            bTahsilat.Dock = DockStyle.Fill;
            bTahsilat.Name = "bTahsilat";
            tablePanel1.SetRow(bTahsilat, 0);
            bTahsilat.TabIndex = 0;
            bTahsilat.Text = "Tahsilat";
            bTahsilat.Click += bTahsilat_Click;
            // 
            // bOdeme
            // 
            bOdeme.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bOdeme.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bOdeme, 2);
            bOdeme.Dock = DockStyle.Fill;
            bOdeme.Name = "bOdeme";
            tablePanel1.SetRow(bOdeme, 0);
            bOdeme.TabIndex = 1;
            bOdeme.Text = "Ödeme";
            bOdeme.Click += bOdeme_Click;
            // 
            // Musteri
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(780, 479);
            Controls.Add(tAra);
            Controls.Add(bAra);
            Controls.Add(gridControl1);
            Controls.Add(tablePanel1);
            Name = "Musteri";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Müşteriler";
            Load += Musteri_Load;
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
        private DevExpress.XtraGrid.Columns.GridColumn colKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton bTahsilat;
        private DevExpress.XtraEditors.SimpleButton bOdeme;
    }
}
