namespace TalriVia.Ekranlar.Raporlar
{
    partial class Rapor_Urunler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rapor_Urunler));
            this.bOnizleme = new DevExpress.XtraEditors.SimpleButton();
            this.bYeniTasarim = new DevExpress.XtraEditors.SimpleButton();
            this.bTasarimDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.tSablonList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.bYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.documentViewer1 = new FastReport.Preview.PreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.tSablonList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOnizleme
            // 
            this.bOnizleme.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.bOnizleme.Appearance.Options.UseBackColor = true;
            this.bOnizleme.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bOnizleme.ImageOptions.ImageToTextIndent = 5;
            this.bOnizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bOnizleme.ImageOptions.SvgImage")));
            this.bOnizleme.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bOnizleme.Location = new System.Drawing.Point(553, 3);
            this.bOnizleme.Name = "bOnizleme";
            this.bOnizleme.Size = new System.Drawing.Size(109, 28);
            this.bOnizleme.TabIndex = 38;
            this.bOnizleme.Text = "Rapor Getir";
            this.bOnizleme.Click += new System.EventHandler(this.bOnizleme_Click);
            // 
            // bYeniTasarim
            // 
            this.bYeniTasarim.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.bYeniTasarim.Appearance.Options.UseBackColor = true;
            this.bYeniTasarim.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bYeniTasarim.ImageOptions.ImageToTextIndent = 5;
            this.bYeniTasarim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bYeniTasarim.ImageOptions.SvgImage")));
            this.bYeniTasarim.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bYeniTasarim.Location = new System.Drawing.Point(359, 3);
            this.bYeniTasarim.Name = "bYeniTasarim";
            this.bYeniTasarim.Size = new System.Drawing.Size(92, 28);
            this.bYeniTasarim.TabIndex = 36;
            this.bYeniTasarim.Text = "Yeni";
            this.bYeniTasarim.Click += new System.EventHandler(this.bYeniTasarim_Click);
            // 
            // bTasarimDuzenle
            // 
            this.bTasarimDuzenle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.bTasarimDuzenle.Appearance.Options.UseBackColor = true;
            this.bTasarimDuzenle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bTasarimDuzenle.ImageOptions.ImageToTextIndent = 5;
            this.bTasarimDuzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bTasarimDuzenle.ImageOptions.SvgImage")));
            this.bTasarimDuzenle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bTasarimDuzenle.Location = new System.Drawing.Point(457, 3);
            this.bTasarimDuzenle.Name = "bTasarimDuzenle";
            this.bTasarimDuzenle.Size = new System.Drawing.Size(90, 28);
            this.bTasarimDuzenle.TabIndex = 37;
            this.bTasarimDuzenle.Text = "Düzenle";
            this.bTasarimDuzenle.Click += new System.EventHandler(this.bTasarimDuzenle_Click);
            // 
            // tSablonList
            // 
            this.tSablonList.Location = new System.Drawing.Point(108, 3);
            this.tSablonList.Name = "tSablonList";
            this.tSablonList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tSablonList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tSablonList.Size = new System.Drawing.Size(245, 28);
            this.tSablonList.TabIndex = 35;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "Şablon";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(0, 3);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(102, 28);
            this.textEdit2.TabIndex = 39;
            this.textEdit2.TabStop = false;
            // 
            // bYazdir
            // 
            this.bYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bYazdir.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.bYazdir.Appearance.Options.UseBackColor = true;
            this.bYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bYazdir.ImageOptions.ImageToTextIndent = 5;
            this.bYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bYazdir.ImageOptions.SvgImage")));
            this.bYazdir.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bYazdir.Location = new System.Drawing.Point(1060, 3);
            this.bYazdir.Name = "bYazdir";
            this.bYazdir.Size = new System.Drawing.Size(109, 28);
            this.bYazdir.TabIndex = 40;
            this.bYazdir.Text = "Yazdır";
            this.bYazdir.Click += new System.EventHandler(this.bYazdir_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.bYazdir);
            this.panelControl1.Controls.Add(this.tSablonList);
            this.panelControl1.Controls.Add(this.bTasarimDuzenle);
            this.panelControl1.Controls.Add(this.bOnizleme);
            this.panelControl1.Controls.Add(this.bYeniTasarim);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1169, 36);
            this.panelControl1.TabIndex = 41;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // documentViewer1
            // 
            this.documentViewer1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.documentViewer1.Clouds = FastReport.PreviewClouds.None;
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Exports = ((FastReport.PreviewExports)(50331646));
            this.documentViewer1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.documentViewer1.Location = new System.Drawing.Point(0, 36);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.OutlineExpand = true;
            this.documentViewer1.OutlineWidth = 150;
            this.documentViewer1.PageOffset = new System.Drawing.Point(10, 10);
            this.documentViewer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.documentViewer1.SaveInitialDirectory = null;
            this.documentViewer1.Size = new System.Drawing.Size(1169, 685);
            this.documentViewer1.TabIndex = 42;
            this.documentViewer1.ToolbarVisible = false;
            this.documentViewer1.UIStyle = ((FastReport.Utils.UIStyle)(7));
            // 
            // Rapor_Urunler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.documentViewer1);
            this.Controls.Add(this.panelControl1);
            this.Name = "Rapor_Urunler";
            this.Size = new System.Drawing.Size(1169, 721);
            this.Load += new System.EventHandler(this.Rapor_Urunler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tSablonList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton bOnizleme;
        private DevExpress.XtraEditors.SimpleButton bYeniTasarim;
        private DevExpress.XtraEditors.SimpleButton bTasarimDuzenle;
        private DevExpress.XtraEditors.ComboBoxEdit tSablonList;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton bYazdir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private FastReport.Preview.PreviewControl documentViewer1;
    }
}
