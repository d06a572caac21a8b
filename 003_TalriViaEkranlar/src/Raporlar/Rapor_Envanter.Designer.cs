namespace TalriVia.Ekranlar.Raporlar
{
    partial class Rapor_Envanter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rapor_Envanter));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tSaat1 = new DevExpress.XtraEditors.TimeEdit();
            tTarih1 = new DevExpress.XtraEditors.DateEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            bYazdir = new DevExpress.XtraEditors.SimpleButton();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            bOnizleme = new DevExpress.XtraEditors.SimpleButton();
            bYeniTasarim = new DevExpress.XtraEditors.SimpleButton();
            bTasarimDuzenle = new DevExpress.XtraEditors.SimpleButton();
            tSablonList = new DevExpress.XtraEditors.ComboBoxEdit();
            documentViewer1 = new FastReport.Preview.PreviewControl();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tSaat1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tSablonList.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(tSaat1);
            panelControl1.Controls.Add(tTarih1);
            panelControl1.Controls.Add(textEdit3);
            panelControl1.Controls.Add(bYazdir);
            panelControl1.Controls.Add(textEdit2);
            panelControl1.Controls.Add(bOnizleme);
            panelControl1.Controls.Add(bYeniTasarim);
            panelControl1.Controls.Add(bTasarimDuzenle);
            panelControl1.Controls.Add(tSablonList);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1036, 72);
            panelControl1.TabIndex = 3;
            // 
            // tSaat1
            // 
            tSaat1.EditValue = new DateTime(2025, 2, 28, 0, 0, 0, 0);
            tSaat1.Location = new Point(232, 3);
            tSaat1.Name = "tSaat1";
            tSaat1.Properties.MaskSettings.Set("mask", "t");
            tSaat1.Size = new Size(56, 28);
            tSaat1.TabIndex = 51;
            // 
            // tTarih1
            // 
            tTarih1.EditValue = null;
            tTarih1.Location = new Point(108, 3);
            tTarih1.Name = "tTarih1";
            tTarih1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih1.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            tTarih1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tTarih1.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            tTarih1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tTarih1.Properties.MaskSettings.Set("mask", "d");
            tTarih1.Size = new Size(118, 28);
            tTarih1.TabIndex = 50;
            // 
            // textEdit3
            // 
            textEdit3.EditValue = "Sorgu Tarihi";
            textEdit3.Enabled = false;
            textEdit3.Location = new Point(0, 3);
            textEdit3.Name = "textEdit3";
            textEdit3.Properties.ReadOnly = true;
            textEdit3.Size = new Size(102, 28);
            textEdit3.TabIndex = 49;
            textEdit3.TabStop = false;
            // 
            // bYazdir
            // 
            bYazdir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bYazdir.Appearance.BackColor = Color.DimGray;
            bYazdir.Appearance.Options.UseBackColor = true;
            bYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bYazdir.ImageOptions.ImageToTextIndent = 5;
            bYazdir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYazdir.ImageOptions.SvgImage");
            bYazdir.ImageOptions.SvgImageSize = new Size(16, 16);
            bYazdir.Location = new Point(927, 37);
            bYazdir.Name = "bYazdir";
            bYazdir.Size = new Size(109, 28);
            bYazdir.TabIndex = 46;
            bYazdir.Text = "Yazdır";
            bYazdir.Click += bYazdir_Click;
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "Şablon";
            textEdit2.Enabled = false;
            textEdit2.Location = new Point(0, 37);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new Size(102, 28);
            textEdit2.TabIndex = 45;
            textEdit2.TabStop = false;
            // 
            // bOnizleme
            // 
            bOnizleme.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bOnizleme.Appearance.Options.UseBackColor = true;
            bOnizleme.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bOnizleme.ImageOptions.ImageToTextIndent = 5;
            bOnizleme.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bOnizleme.ImageOptions.SvgImage");
            bOnizleme.ImageOptions.SvgImageSize = new Size(16, 16);
            bOnizleme.Location = new Point(488, 37);
            bOnizleme.Name = "bOnizleme";
            bOnizleme.Size = new Size(109, 28);
            bOnizleme.TabIndex = 44;
            bOnizleme.Text = "Rapor Getir";
            bOnizleme.Click += bOnizleme_Click;
            // 
            // bYeniTasarim
            // 
            bYeniTasarim.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bYeniTasarim.Appearance.Options.UseBackColor = true;
            bYeniTasarim.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bYeniTasarim.ImageOptions.ImageToTextIndent = 5;
            bYeniTasarim.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYeniTasarim.ImageOptions.SvgImage");
            bYeniTasarim.ImageOptions.SvgImageSize = new Size(16, 16);
            bYeniTasarim.Location = new Point(294, 37);
            bYeniTasarim.Name = "bYeniTasarim";
            bYeniTasarim.Size = new Size(92, 28);
            bYeniTasarim.TabIndex = 42;
            bYeniTasarim.Text = "Yeni";
            bYeniTasarim.Click += bYeniTasarim_Click;
            // 
            // bTasarimDuzenle
            // 
            bTasarimDuzenle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bTasarimDuzenle.Appearance.Options.UseBackColor = true;
            bTasarimDuzenle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bTasarimDuzenle.ImageOptions.ImageToTextIndent = 5;
            bTasarimDuzenle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bTasarimDuzenle.ImageOptions.SvgImage");
            bTasarimDuzenle.ImageOptions.SvgImageSize = new Size(16, 16);
            bTasarimDuzenle.Location = new Point(392, 37);
            bTasarimDuzenle.Name = "bTasarimDuzenle";
            bTasarimDuzenle.Size = new Size(90, 28);
            bTasarimDuzenle.TabIndex = 43;
            bTasarimDuzenle.Text = "Düzenle";
            bTasarimDuzenle.Click += bTasarimDuzenle_Click;
            // 
            // tSablonList
            // 
            tSablonList.Location = new Point(108, 37);
            tSablonList.Name = "tSablonList";
            tSablonList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tSablonList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tSablonList.Size = new Size(180, 28);
            tSablonList.TabIndex = 41;
            // 
            // documentViewer1
            // 
            documentViewer1.BackColor = SystemColors.AppWorkspace;
            documentViewer1.Clouds = FastReport.PreviewClouds.None;
            documentViewer1.Dock = DockStyle.Fill;
            documentViewer1.Exports = (FastReport.PreviewExports)50331646;
            documentViewer1.Font = new Font("Tahoma", 8F);
            documentViewer1.Location = new Point(0, 72);
            documentViewer1.Name = "documentViewer1";
            documentViewer1.OutlineExpand = true;
            documentViewer1.OutlineWidth = 150;
            documentViewer1.PageOffset = new Point(10, 10);
            documentViewer1.RightToLeft = RightToLeft.No;
            documentViewer1.SaveInitialDirectory = null;
            documentViewer1.Size = new Size(1036, 583);
            documentViewer1.TabIndex = 4;
            documentViewer1.ToolbarVisible = false;
            documentViewer1.UIStyle = (FastReport.Utils.UIStyle)7;
            // 
            // Rapor_Envanter
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(documentViewer1);
            Controls.Add(panelControl1);
            Name = "Rapor_Envanter";
            Size = new Size(1036, 655);
            Load += Rapor_Envanter_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tSaat1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tSablonList.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TimeEdit tSaat1;
        private DevExpress.XtraEditors.DateEdit tTarih1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.SimpleButton bYazdir;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton bOnizleme;
        private DevExpress.XtraEditors.SimpleButton bYeniTasarim;
        private DevExpress.XtraEditors.SimpleButton bTasarimDuzenle;
        private DevExpress.XtraEditors.ComboBoxEdit tSablonList;
        private FastReport.Preview.PreviewControl documentViewer1;
    }
}
