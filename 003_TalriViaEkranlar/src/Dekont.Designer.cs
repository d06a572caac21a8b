namespace TalriVia.Ekranlar
{
    partial class Dekont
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo1 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo2 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı");
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo3 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo4 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı");
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo5 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo6 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı");
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo7 = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vn", "Vkn, Tckn");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dekont));
            tTarih = new DevExpress.XtraEditors.DateEdit();
            tSaat = new DevExpress.XtraEditors.TimeEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            tIslemTuru = new DevExpress.XtraEditors.LookUpEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            tAciklama = new DevExpress.XtraEditors.MemoEdit();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            tMusteri = new DevExpress.XtraEditors.LookUpEdit();
            tTutar = new DevExpress.XtraEditors.SpinEdit();
            tOdemeSekli = new DevExpress.XtraEditors.LookUpEdit();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            bYazdir = new DevExpress.XtraEditors.SimpleButton();
            bKapat = new DevExpress.XtraEditors.SimpleButton();
            bKaydet = new DevExpress.XtraEditors.SimpleButton();
            bindingSource1 = new BindingSource(components);
            tIslemAciklama = new DevExpress.XtraEditors.TextEdit();
            tOdemeTuru = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)tTarih.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tSaat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tIslemTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tMusteri.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tTutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tOdemeSekli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tIslemAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tOdemeTuru.Properties).BeginInit();
            SuspendLayout();
            // 
            // tTarih
            // 
            tTarih.EditValue = null;
            tTarih.EnterMoveNextControl = true;
            tTarih.Location = new System.Drawing.Point(110, 12);
            tTarih.Name = "tTarih";
            tTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            tTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tTarih.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            tTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tTarih.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            tTarih.Properties.MaskSettings.Set("mask", "d");
            tTarih.Size = new System.Drawing.Size(117, 28);
            tTarih.TabIndex = 0;
            // 
            // tSaat
            // 
            tSaat.EditValue = new DateTime(2025, 1, 22, 0, 0, 0, 0);
            tSaat.EnterMoveNextControl = true;
            tSaat.Location = new System.Drawing.Point(233, 12);
            tSaat.Name = "tSaat";
            tSaat.Properties.AllowMouseWheel = false;
            tSaat.Properties.MaskSettings.Set("mask", "t");
            tSaat.Size = new System.Drawing.Size(64, 28);
            tSaat.TabIndex = 1;
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "Tarih";
            textEdit1.Enabled = false;
            textEdit1.Location = new System.Drawing.Point(12, 12);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(92, 28);
            textEdit1.TabIndex = 21;
            textEdit1.TabStop = false;
            // 
            // tIslemTuru
            // 
            tIslemTuru.EnterMoveNextControl = true;
            tIslemTuru.Location = new System.Drawing.Point(110, 46);
            tIslemTuru.Name = "tIslemTuru";
            tIslemTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tIslemTuru.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { lookUpColumnInfo1, lookUpColumnInfo2 });
            tIslemTuru.Properties.DisplayMember = "Adi";
            tIslemTuru.Properties.NullText = "";
            tIslemTuru.Properties.ValueMember = "Id";
            tIslemTuru.Size = new System.Drawing.Size(187, 28);
            tIslemTuru.TabIndex = 22;
            tIslemTuru.EditValueChanged += tIslemTuru_EditValueChanged;
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "İşlem";
            textEdit2.Enabled = false;
            textEdit2.Location = new System.Drawing.Point(12, 46);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new System.Drawing.Size(92, 28);
            textEdit2.TabIndex = 23;
            textEdit2.TabStop = false;
            // 
            // textEdit3
            // 
            textEdit3.EditValue = "Açıklama";
            textEdit3.Enabled = false;
            textEdit3.Location = new System.Drawing.Point(12, 80);
            textEdit3.Name = "textEdit3";
            textEdit3.Properties.AutoHeight = false;
            textEdit3.Properties.ReadOnly = true;
            textEdit3.Size = new System.Drawing.Size(92, 62);
            textEdit3.TabIndex = 24;
            textEdit3.TabStop = false;
            // 
            // tAciklama
            // 
            tAciklama.EnterMoveNextControl = true;
            tAciklama.Location = new System.Drawing.Point(110, 80);
            tAciklama.Name = "tAciklama";
            tAciklama.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            tAciklama.Size = new System.Drawing.Size(372, 62);
            tAciklama.TabIndex = 25;
            // 
            // textEdit4
            // 
            textEdit4.EditValue = "Müşteri";
            textEdit4.Enabled = false;
            textEdit4.Location = new System.Drawing.Point(12, 148);
            textEdit4.Name = "textEdit4";
            textEdit4.Properties.ReadOnly = true;
            textEdit4.Size = new System.Drawing.Size(92, 28);
            textEdit4.TabIndex = 27;
            textEdit4.TabStop = false;
            // 
            // tMusteri
            // 
            tMusteri.EnterMoveNextControl = true;
            tMusteri.Location = new System.Drawing.Point(110, 148);
            tMusteri.Name = "tMusteri";
            tMusteri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tMusteri.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { lookUpColumnInfo5, lookUpColumnInfo6, lookUpColumnInfo7 });
            tMusteri.Properties.DisplayMember = "Adi";
            tMusteri.Properties.NullText = "";
            tMusteri.Properties.ValueMember = "Id";
            tMusteri.Size = new System.Drawing.Size(372, 28);
            tMusteri.TabIndex = 26;
            tMusteri.EditValueChanged += tMusteri_EditValueChanged;
            // 
            // tTutar
            // 
            tTutar.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            tTutar.EnterMoveNextControl = true;
            tTutar.Location = new System.Drawing.Point(110, 182);
            tTutar.Name = "tTutar";
            tTutar.Properties.AllowMouseWheel = false;
            tTutar.Properties.DisplayFormat.FormatString = "c2";
            tTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tTutar.Properties.EditFormat.FormatString = "n2";
            tTutar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tTutar.Size = new System.Drawing.Size(117, 28);
            tTutar.TabIndex = 28;
            // 
            // tOdemeSekli
            // 
            tOdemeSekli.EnterMoveNextControl = true;
            tOdemeSekli.Location = new System.Drawing.Point(110, 216);
            tOdemeSekli.Name = "tOdemeSekli";
            tOdemeSekli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tOdemeSekli.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { lookUpColumnInfo3, lookUpColumnInfo4 });
            tOdemeSekli.Properties.DisplayMember = "Adi";
            tOdemeSekli.Properties.NullText = "";
            tOdemeSekli.Properties.ValueMember = "Id";
            tOdemeSekli.Size = new System.Drawing.Size(187, 28);
            tOdemeSekli.TabIndex = 29;
            // 
            // textEdit5
            // 
            textEdit5.EditValue = "Tutar";
            textEdit5.Enabled = false;
            textEdit5.Location = new System.Drawing.Point(12, 182);
            textEdit5.Name = "textEdit5";
            textEdit5.Properties.ReadOnly = true;
            textEdit5.Size = new System.Drawing.Size(92, 28);
            textEdit5.TabIndex = 30;
            textEdit5.TabStop = false;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4F) });
            tablePanel1.Controls.Add(bYazdir);
            tablePanel1.Controls.Add(bKapat);
            tablePanel1.Controls.Add(bKaydet);
            tablePanel1.Dock = DockStyle.Bottom;
            tablePanel1.Location = new System.Drawing.Point(0, 262);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Padding = new Padding(0, 0, 0, 10);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(494, 47);
            tablePanel1.TabIndex = 31;
            // 
            // bYazdir
            // 
            bYazdir.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bYazdir.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bYazdir, 1);
            bYazdir.Dock = DockStyle.Fill;
            bYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bYazdir.ImageOptions.ImageToTextIndent = 5;
            bYazdir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            bYazdir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bYazdir.ImageOptions.SvgImage");
            bYazdir.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bYazdir.Location = new System.Drawing.Point(12, 3);
            bYazdir.Name = "bYazdir";
            tablePanel1.SetRow(bYazdir, 0);
            bYazdir.Size = new System.Drawing.Size(102, 31);
            bYazdir.TabIndex = 34;
            bYazdir.Text = "Yazdır";
            bYazdir.Click += bYazdir_Click;
            // 
            // bKapat
            // 
            bKapat.Appearance.BackColor = Color.OrangeRed;
            bKapat.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bKapat, 4);
            bKapat.DialogResult = DialogResult.Cancel;
            bKapat.Dock = DockStyle.Fill;
            bKapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bKapat.ImageOptions.ImageToTextIndent = 5;
            bKapat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKapat.ImageOptions.SvgImage");
            bKapat.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bKapat.Location = new System.Drawing.Point(358, 3);
            bKapat.Name = "bKapat";
            tablePanel1.SetRow(bKapat, 0);
            bKapat.Size = new System.Drawing.Size(124, 31);
            bKapat.TabIndex = 1;
            bKapat.Text = "Kapat";
            // 
            // bKaydet
            // 
            bKaydet.Appearance.BackColor = Color.FromArgb(40, 167, 69);
            bKaydet.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(bKaydet, 3);
            bKaydet.Dock = DockStyle.Fill;
            bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bKaydet.ImageOptions.ImageToTextIndent = 5;
            bKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage");
            bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bKaydet.Location = new System.Drawing.Point(228, 3);
            bKaydet.Name = "bKaydet";
            tablePanel1.SetRow(bKaydet, 0);
            bKaydet.Size = new System.Drawing.Size(124, 31);
            bKaydet.TabIndex = 0;
            bKaydet.Text = "Kaydet";
            bKaydet.Click += bKaydet_Click;
            // 
            // tIslemAciklama
            // 
            tIslemAciklama.EditValue = "";
            tIslemAciklama.Enabled = false;
            tIslemAciklama.Location = new System.Drawing.Point(303, 46);
            tIslemAciklama.Name = "tIslemAciklama";
            tIslemAciklama.Properties.ReadOnly = true;
            tIslemAciklama.Size = new System.Drawing.Size(92, 28);
            tIslemAciklama.TabIndex = 32;
            tIslemAciklama.TabStop = false;
            tIslemAciklama.Visible = false;
            // 
            // tOdemeTuru
            // 
            tOdemeTuru.EditValue = "Ödeme Şekli";
            tOdemeTuru.Enabled = false;
            tOdemeTuru.Location = new System.Drawing.Point(12, 216);
            tOdemeTuru.Name = "tOdemeTuru";
            tOdemeTuru.Properties.ReadOnly = true;
            tOdemeTuru.Size = new System.Drawing.Size(92, 28);
            tOdemeTuru.TabIndex = 33;
            tOdemeTuru.TabStop = false;
            // 
            // Dekont
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(494, 309);
            Controls.Add(tOdemeTuru);
            Controls.Add(tIslemAciklama);
            Controls.Add(tablePanel1);
            Controls.Add(textEdit5);
            Controls.Add(tOdemeSekli);
            Controls.Add(tTutar);
            Controls.Add(textEdit4);
            Controls.Add(tMusteri);
            Controls.Add(tAciklama);
            Controls.Add(textEdit3);
            Controls.Add(textEdit2);
            Controls.Add(tIslemTuru);
            Controls.Add(textEdit1);
            Controls.Add(tSaat);
            Controls.Add(tTarih);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("Dekont.IconOptions.SvgImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Dekont";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Gelir-Gider Kaydı";
            this.Load += Dekont_Load;
            ((System.ComponentModel.ISupportInitialize)tTarih.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tSaat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tIslemTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tMusteri.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tTutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tOdemeSekli.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tIslemAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tOdemeTuru.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.TimeEdit tSaat;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LookUpEdit tIslemTuru;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.MemoEdit tAciklama;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LookUpEdit tMusteri;
        private DevExpress.XtraEditors.SpinEdit tTutar;
        private DevExpress.XtraEditors.LookUpEdit tOdemeSekli;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton bKapat;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private DevExpress.XtraEditors.DateEdit tTarih;
        private BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit tIslemAciklama;
        private DevExpress.XtraEditors.TextEdit tOdemeTuru;
        private DevExpress.XtraEditors.SimpleButton bYazdir;
    }
}
