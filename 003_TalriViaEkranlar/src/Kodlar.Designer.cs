namespace TalriVia.Ekranlar
{
    partial class Kodlar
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
            tGrup = new DevExpress.XtraEditors.ComboBoxEdit();
            tAdi = new DevExpress.XtraEditors.TextEdit();
            bEkle = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            bSec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tGrup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tGrup
            // 
            tGrup.Location = new Point(12, 12);
            tGrup.Name = "tGrup";
            tGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tGrup.Properties.Items.AddRange(new object[] { "Kategori", "Kısayol Kodu", "Yazıcı Kodu", "Terminal Grubu" });
            tGrup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tGrup.Size = new Size(336, 28);
            tGrup.TabIndex = 0;
            tGrup.SelectedIndexChanged += tGrup_SelectedIndexChanged;
            // 
            // tAdi
            // 
            tAdi.Location = new Point(12, 46);
            tAdi.Name = "tAdi";
            tAdi.Properties.MaxLength = 60;
            tAdi.Size = new Size(240, 28);
            tAdi.TabIndex = 1;
            tAdi.KeyDown += tAdi_KeyDown;
            // 
            // bEkle
            // 
            bEkle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            bEkle.Appearance.Options.UseBackColor = true;
            bEkle.Location = new Point(258, 46);
            bEkle.Name = "bEkle";
            bEkle.Size = new Size(90, 28);
            bEkle.TabIndex = 2;
            bEkle.Text = "Yeni Ekle";
            bEkle.Click += bEkle_Click;
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(12, 80);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(336, 300);
            gridControl1.TabIndex = 3;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAdi });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // colAdi
            // 
            colAdi.Caption = "Kodlar";
            colAdi.FieldName = "Adi";
            colAdi.Name = "colAdi";
            colAdi.Visible = true;
            colAdi.VisibleIndex = 0;
            colAdi.Width = 320;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(simpleButton2);
            tablePanel1.Controls.Add(bSec);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new Point(0, 386);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(360, 47);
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
            // bSec
            // 
            bSec.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bSec.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bSec, 1);
            bSec.Dock = DockStyle.Fill;
            bSec.Name = "bSec";
            tablePanel1.SetRow(bSec, 0);
            bSec.TabIndex = 0;
            bSec.Text = "Seç";
            bSec.Click += bSec_Click;
            // 
            // Kodlar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 433);
            Controls.Add(tGrup);
            Controls.Add(tAdi);
            Controls.Add(bEkle);
            Controls.Add(gridControl1);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Kodlar";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kodlar";
            Load += Kodlar_Load;
            ((System.ComponentModel.ISupportInitialize)tGrup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit tGrup;
        private DevExpress.XtraEditors.TextEdit tAdi;
        private DevExpress.XtraEditors.SimpleButton bEkle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bSec;
    }
}
