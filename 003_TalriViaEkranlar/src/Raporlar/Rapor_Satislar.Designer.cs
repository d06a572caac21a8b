namespace TalriVia.Ekranlar.Raporlar
{
    partial class Rapor_Satislar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rapor_Satislar));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tSaat2 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tTarih2 = new DevExpress.XtraEditors.DateEdit();
            this.tSaat1 = new DevExpress.XtraEditors.TimeEdit();
            this.tTarih1 = new DevExpress.XtraEditors.DateEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.bYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.bOnizleme = new DevExpress.XtraEditors.SimpleButton();
            this.bYeniTasarim = new DevExpress.XtraEditors.SimpleButton();
            this.bTasarimDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.tSablonList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.documentViewer1 = new FastReport.Preview.PreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tSaat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSaat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSablonList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.tSaat2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.tTarih2);
            this.panelControl1.Controls.Add(this.tSaat1);
            this.panelControl1.Controls.Add(this.tTarih1);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.bYazdir);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.bOnizleme);
            this.panelControl1.Controls.Add(this.bYeniTasarim);
            this.panelControl1.Controls.Add(this.bTasarimDuzenle);
            this.panelControl1.Controls.Add(this.tSablonList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 72);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // tSaat2
            // 
            this.tSaat2.EditValue = new System.DateTime(2025, 2, 28, 0, 0, 0, 0);
            this.tSaat2.Location = new System.Drawing.Point(433, 3);
            this.tSaat2.Name = "tSaat2";
            this.tSaat2.Properties.MaskSettings.Set("mask", "t");
            this.tSaat2.Size = new System.Drawing.Size(56, 28);
            this.tSaat2.TabIndex = 53;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(294, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 29);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "-";
            // 
            // tTarih2
            // 
            this.tTarih2.EditValue = null;
            this.tTarih2.Location = new System.Drawing.Point(309, 3);
            this.tTarih2.Name = "tTarih2";
            this.tTarih2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tTarih2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tTarih2.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.tTarih2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tTarih2.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.tTarih2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tTarih2.Properties.MaskSettings.Set("mask", "d");
            this.tTarih2.Size = new System.Drawing.Size(118, 28);
            this.tTarih2.TabIndex = 52;
            // 
            // tSaat1
            // 
            this.tSaat1.EditValue = new System.DateTime(2025, 2, 28, 0, 0, 0, 0);
            this.tSaat1.Location = new System.Drawing.Point(232, 3);
            this.tSaat1.Name = "tSaat1";
            this.tSaat1.Properties.MaskSettings.Set("mask", "t");
            this.tSaat1.Size = new System.Drawing.Size(56, 28);
            this.tSaat1.TabIndex = 51;
            // 
            // tTarih1
            // 
            this.tTarih1.EditValue = null;
            this.tTarih1.Location = new System.Drawing.Point(108, 3);
            this.tTarih1.Name = "tTarih1";
            this.tTarih1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tTarih1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tTarih1.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.tTarih1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tTarih1.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.tTarih1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tTarih1.Properties.MaskSettings.Set("mask", "d");
            this.tTarih1.Size = new System.Drawing.Size(118, 28);
            this.tTarih1.TabIndex = 50;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "Sorgu Tarihi";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(0, 3);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(102, 28);
            this.textEdit3.TabIndex = 49;
            this.textEdit3.TabStop = false;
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
            this.bYazdir.Location = new System.Drawing.Point(915, 37);
            this.bYazdir.Name = "bYazdir";
            this.bYazdir.Size = new System.Drawing.Size(109, 28);
            this.bYazdir.TabIndex = 46;
            this.bYazdir.Text = "Yazdır";
            this.bYazdir.Click += new System.EventHandler(this.bYazdir_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "Şablon";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(0, 37);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(102, 28);
            this.textEdit2.TabIndex = 45;
            this.textEdit2.TabStop = false;
            // 
            // bOnizleme
            // 
            this.bOnizleme.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.bOnizleme.Appearance.Options.UseBackColor = true;
            this.bOnizleme.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bOnizleme.ImageOptions.ImageToTextIndent = 5;
            this.bOnizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bOnizleme.ImageOptions.SvgImage")));
            this.bOnizleme.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bOnizleme.Location = new System.Drawing.Point(488, 37);
            this.bOnizleme.Name = "bOnizleme";
            this.bOnizleme.Size = new System.Drawing.Size(109, 28);
            this.bOnizleme.TabIndex = 44;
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
            this.bYeniTasarim.Location = new System.Drawing.Point(294, 37);
            this.bYeniTasarim.Name = "bYeniTasarim";
            this.bYeniTasarim.Size = new System.Drawing.Size(92, 28);
            this.bYeniTasarim.TabIndex = 42;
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
            this.bTasarimDuzenle.Location = new System.Drawing.Point(392, 37);
            this.bTasarimDuzenle.Name = "bTasarimDuzenle";
            this.bTasarimDuzenle.Size = new System.Drawing.Size(90, 28);
            this.bTasarimDuzenle.TabIndex = 43;
            this.bTasarimDuzenle.Text = "Düzenle";
            this.bTasarimDuzenle.Click += new System.EventHandler(this.bTasarimDuzenle_Click);
            // 
            // tSablonList
            // 
            this.tSablonList.Location = new System.Drawing.Point(108, 37);
            this.tSablonList.Name = "tSablonList";
            this.tSablonList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tSablonList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tSablonList.Size = new System.Drawing.Size(180, 28);
            this.tSablonList.TabIndex = 41;
            // 
            // documentViewer1
            // 
            this.documentViewer1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.documentViewer1.Clouds = FastReport.PreviewClouds.None;
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Exports = ((FastReport.PreviewExports)(50331646));
            this.documentViewer1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.documentViewer1.Location = new System.Drawing.Point(0, 72);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.OutlineExpand = true;
            this.documentViewer1.OutlineWidth = 150;
            this.documentViewer1.PageOffset = new System.Drawing.Point(10, 10);
            this.documentViewer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.documentViewer1.SaveInitialDirectory = null;
            this.documentViewer1.Size = new System.Drawing.Size(1024, 696);
            this.documentViewer1.TabIndex = 1;
            this.documentViewer1.ToolbarVisible = false;
            this.documentViewer1.UIStyle = ((FastReport.Utils.UIStyle)(7));
            // 
            // Rapor_Satislar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.documentViewer1);
            this.Controls.Add(this.panelControl1);
            this.Name = "Rapor_Satislar";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Tag = "";
            this.Load += new System.EventHandler(this.Rapor_Satislar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tSaat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSaat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTarih1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSablonList.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bYazdir;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton bOnizleme;
        private DevExpress.XtraEditors.SimpleButton bYeniTasarim;
        private DevExpress.XtraEditors.SimpleButton bTasarimDuzenle;
        private DevExpress.XtraEditors.ComboBoxEdit tSablonList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit tSaat1;
        private DevExpress.XtraEditors.DateEdit tTarih1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TimeEdit tSaat2;
        private DevExpress.XtraEditors.DateEdit tTarih2;
        private FastReport.Preview.PreviewControl documentViewer1;
    }
}
