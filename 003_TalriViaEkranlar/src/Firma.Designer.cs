namespace TalriVia.Ekranlar
{
    partial class Firma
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Firma));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.bKapat = new DevExpress.XtraEditors.SimpleButton();
            this.bKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.lUnvan = new DevExpress.XtraEditors.TextEdit();
            this.tUnvan = new DevExpress.XtraEditors.TextEdit();
            this.lAdres = new DevExpress.XtraEditors.TextEdit();
            this.tAdres = new DevExpress.XtraEditors.MemoEdit();
            this.tTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lTelefon = new DevExpress.XtraEditors.TextEdit();
            this.tVd = new DevExpress.XtraEditors.TextEdit();
            this.lVergi = new DevExpress.XtraEditors.TextEdit();
            this.tVn = new DevExpress.XtraEditors.TextEdit();
            this.tBarkod = new DevExpress.XtraEditors.TextEdit();
            this.lBarkod = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tKasaNo = new DevExpress.XtraEditors.TextEdit();
            this.lLisansBilgileri = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.tKdv = new DevExpress.XtraEditors.LookUpEdit();
            this.tBarkodTuru = new DevExpress.XtraEditors.LookUpEdit();
            this.gFirmaTanimi = new DevExpress.XtraEditors.GroupControl();
            this.tSkinName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.tDil = new DevExpress.XtraEditors.LookUpEdit();
            this.lDil = new DevExpress.XtraEditors.TextEdit();
            this.tIlce = new DevExpress.XtraEditors.TextEdit();
            this.tIl = new DevExpress.XtraEditors.TextEdit();
            this.lIlIlce = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tVd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lVergi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tVn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tKasaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lLisansBilgileri)).BeginInit();
            this.lLisansBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tKdv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarkodTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFirmaTanimi)).BeginInit();
            this.gFirmaTanimi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tSkinName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tDil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lDil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lIlIlce.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.bKapat);
            this.tablePanel1.Controls.Add(this.bKaydet);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(0, 425);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(598, 47);
            this.tablePanel1.TabIndex = 0;
            // 
            // bKapat
            // 
            this.bKapat.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.bKapat.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.bKapat, 2);
            this.bKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bKapat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bKapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bKapat.ImageOptions.ImageToTextIndent = 5;
            this.bKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bKapat.ImageOptions.SvgImage")));
            this.bKapat.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bKapat.Location = new System.Drawing.Point(302, 3);
            this.bKapat.Name = "bKapat";
            this.tablePanel1.SetRow(this.bKapat, 0);
            this.bKapat.Size = new System.Drawing.Size(124, 31);
            this.bKapat.TabIndex = 2;
            this.bKapat.Text = "Vazgeç";
            // 
            // bKaydet
            // 
            this.bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.bKaydet.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.bKaydet, 1);
            this.bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bKaydet.ImageOptions.ImageToTextIndent = 5;
            this.bKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bKaydet.ImageOptions.SvgImage")));
            this.bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bKaydet.Location = new System.Drawing.Point(172, 3);
            this.bKaydet.Name = "bKaydet";
            this.tablePanel1.SetRow(this.bKaydet, 0);
            this.bKaydet.Size = new System.Drawing.Size(124, 31);
            this.bKaydet.TabIndex = 1;
            this.bKaydet.Text = "Kaydet";
            this.bKaydet.Click += new System.EventHandler(this.bKaydet_Click);
            // 
            // lUnvan
            // 
            this.lUnvan.EditValue = "Ünvan";
            this.lUnvan.Enabled = false;
            this.lUnvan.Location = new System.Drawing.Point(5, 32);
            this.lUnvan.Name = "lUnvan";
            this.lUnvan.Properties.ReadOnly = true;
            this.lUnvan.Size = new System.Drawing.Size(92, 28);
            this.lUnvan.TabIndex = 1;
            // 
            // tUnvan
            // 
            this.tUnvan.Location = new System.Drawing.Point(103, 32);
            this.tUnvan.Name = "tUnvan";
            this.tUnvan.Size = new System.Drawing.Size(398, 28);
            this.tUnvan.TabIndex = 2;
            // 
            // lAdres
            // 
            this.lAdres.EditValue = "Adres";
            this.lAdres.Enabled = false;
            this.lAdres.Location = new System.Drawing.Point(5, 66);
            this.lAdres.Name = "lAdres";
            this.lAdres.Properties.AutoHeight = false;
            this.lAdres.Properties.ReadOnly = true;
            this.lAdres.Size = new System.Drawing.Size(92, 51);
            this.lAdres.TabIndex = 3;
            // 
            // tAdres
            // 
            this.tAdres.Location = new System.Drawing.Point(103, 66);
            this.tAdres.Name = "tAdres";
            this.tAdres.Size = new System.Drawing.Size(463, 51);
            this.tAdres.TabIndex = 4;
            // 
            // tTelefon
            // 
            this.tTelefon.Location = new System.Drawing.Point(103, 157);
            this.tTelefon.Name = "tTelefon";
            this.tTelefon.Size = new System.Drawing.Size(118, 28);
            this.tTelefon.TabIndex = 6;
            // 
            // lTelefon
            // 
            this.lTelefon.EditValue = "Telefon";
            this.lTelefon.Enabled = false;
            this.lTelefon.Location = new System.Drawing.Point(5, 157);
            this.lTelefon.Name = "lTelefon";
            this.lTelefon.Properties.ReadOnly = true;
            this.lTelefon.Size = new System.Drawing.Size(92, 28);
            this.lTelefon.TabIndex = 5;
            // 
            // tVd
            // 
            this.tVd.Location = new System.Drawing.Point(103, 191);
            this.tVd.Name = "tVd";
            this.tVd.Size = new System.Drawing.Size(118, 28);
            this.tVd.TabIndex = 8;
            // 
            // lVergi
            // 
            this.lVergi.EditValue = "Vergi Bilgileri";
            this.lVergi.Enabled = false;
            this.lVergi.Location = new System.Drawing.Point(5, 191);
            this.lVergi.Name = "lVergi";
            this.lVergi.Properties.ReadOnly = true;
            this.lVergi.Size = new System.Drawing.Size(92, 28);
            this.lVergi.TabIndex = 7;
            // 
            // tVn
            // 
            this.tVn.EditValue = "";
            this.tVn.Location = new System.Drawing.Point(227, 191);
            this.tVn.Name = "tVn";
            this.tVn.Properties.MaxLength = 11;
            this.tVn.Size = new System.Drawing.Size(118, 28);
            this.tVn.TabIndex = 9;
            // 
            // tBarkod
            // 
            this.tBarkod.Location = new System.Drawing.Point(227, 33);
            this.tBarkod.Name = "tBarkod";
            this.tBarkod.Size = new System.Drawing.Size(118, 28);
            this.tBarkod.TabIndex = 11;
            // 
            // lBarkod
            // 
            this.lBarkod.EditValue = "Barkod Türü";
            this.lBarkod.Enabled = false;
            this.lBarkod.Location = new System.Drawing.Point(5, 33);
            this.lBarkod.Name = "lBarkod";
            this.lBarkod.Properties.ReadOnly = true;
            this.lBarkod.Size = new System.Drawing.Size(92, 28);
            this.lBarkod.TabIndex = 10;
            // 
            // bindingSource1
            // 
            this.bindingSource1.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bindingSource1_BindingComplete);
            // 
            // tKasaNo
            // 
            this.tKasaNo.Location = new System.Drawing.Point(507, 32);
            this.tKasaNo.Name = "tKasaNo";
            this.tKasaNo.Size = new System.Drawing.Size(59, 28);
            this.tKasaNo.TabIndex = 16;
            // 
            // lLisansBilgileri
            // 
            this.lLisansBilgileri.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lLisansBilgileri.CaptionImageOptions.SvgImage")));
            this.lLisansBilgileri.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lLisansBilgileri.Controls.Add(this.textEdit1);
            this.lLisansBilgileri.Controls.Add(this.tKdv);
            this.lLisansBilgileri.Controls.Add(this.tBarkodTuru);
            this.lLisansBilgileri.Controls.Add(this.lBarkod);
            this.lLisansBilgileri.Controls.Add(this.tBarkod);
            this.lLisansBilgileri.Location = new System.Drawing.Point(12, 318);
            this.lLisansBilgileri.Name = "lLisansBilgileri";
            this.lLisansBilgileri.Size = new System.Drawing.Size(574, 101);
            this.lLisansBilgileri.TabIndex = 17;
            this.lLisansBilgileri.Text = "Varsayılan Ürün Parametreleri";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "Vars. KDV";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(5, 67);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(92, 28);
            this.textEdit1.TabIndex = 27;
            // 
            // tKdv
            // 
            this.tKdv.EnterMoveNextControl = true;
            this.tKdv.Location = new System.Drawing.Point(103, 67);
            this.tKdv.Name = "tKdv";
            this.tKdv.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.tKdv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tKdv.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı")});
            this.tKdv.Properties.DisplayMember = "Adi";
            this.tKdv.Properties.NullText = "";
            this.tKdv.Properties.ShowHeader = false;
            this.tKdv.Properties.ValueMember = "Id";
            this.tKdv.Size = new System.Drawing.Size(242, 28);
            this.tKdv.TabIndex = 26;
            // 
            // tBarkodTuru
            // 
            this.tBarkodTuru.Location = new System.Drawing.Point(103, 33);
            this.tBarkodTuru.Name = "tBarkodTuru";
            this.tBarkodTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tBarkodTuru.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı")});
            this.tBarkodTuru.Properties.DisplayMember = "Adi";
            this.tBarkodTuru.Properties.NullText = "";
            this.tBarkodTuru.Properties.ShowHeader = false;
            this.tBarkodTuru.Properties.ValueMember = "Kodu";
            this.tBarkodTuru.Size = new System.Drawing.Size(118, 28);
            this.tBarkodTuru.TabIndex = 23;
            // 
            // gFirmaTanimi
            // 
            this.gFirmaTanimi.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gFirmaTanimi.CaptionImageOptions.SvgImage")));
            this.gFirmaTanimi.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gFirmaTanimi.Controls.Add(this.tSkinName);
            this.gFirmaTanimi.Controls.Add(this.textEdit2);
            this.gFirmaTanimi.Controls.Add(this.tDil);
            this.gFirmaTanimi.Controls.Add(this.lDil);
            this.gFirmaTanimi.Controls.Add(this.tIlce);
            this.gFirmaTanimi.Controls.Add(this.tIl);
            this.gFirmaTanimi.Controls.Add(this.lIlIlce);
            this.gFirmaTanimi.Controls.Add(this.lUnvan);
            this.gFirmaTanimi.Controls.Add(this.tAdres);
            this.gFirmaTanimi.Controls.Add(this.tKasaNo);
            this.gFirmaTanimi.Controls.Add(this.tUnvan);
            this.gFirmaTanimi.Controls.Add(this.tVn);
            this.gFirmaTanimi.Controls.Add(this.lAdres);
            this.gFirmaTanimi.Controls.Add(this.tVd);
            this.gFirmaTanimi.Controls.Add(this.lTelefon);
            this.gFirmaTanimi.Controls.Add(this.lVergi);
            this.gFirmaTanimi.Controls.Add(this.tTelefon);
            this.gFirmaTanimi.Location = new System.Drawing.Point(12, 12);
            this.gFirmaTanimi.Name = "gFirmaTanimi";
            this.gFirmaTanimi.Size = new System.Drawing.Size(574, 300);
            this.gFirmaTanimi.TabIndex = 18;
            this.gFirmaTanimi.Text = "Firma Bilgileri";
            // 
            // tSkinName
            // 
            this.tSkinName.Location = new System.Drawing.Point(103, 259);
            this.tSkinName.Name = "tSkinName";
            this.tSkinName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tSkinName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tSkinName.Size = new System.Drawing.Size(242, 28);
            this.tSkinName.TabIndex = 24;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "Görünüm";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(5, 259);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(92, 28);
            this.textEdit2.TabIndex = 23;
            // 
            // tDil
            // 
            this.tDil.Location = new System.Drawing.Point(103, 225);
            this.tDil.Name = "tDil";
            this.tDil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tDil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı")});
            this.tDil.Properties.DisplayMember = "Adi";
            this.tDil.Properties.NullText = "";
            this.tDil.Properties.ShowHeader = false;
            this.tDil.Properties.ValueMember = "Kodu";
            this.tDil.Size = new System.Drawing.Size(242, 28);
            this.tDil.TabIndex = 22;
            // 
            // lDil
            // 
            this.lDil.EditValue = "Dil";
            this.lDil.Enabled = false;
            this.lDil.Location = new System.Drawing.Point(5, 225);
            this.lDil.Name = "lDil";
            this.lDil.Properties.ReadOnly = true;
            this.lDil.Size = new System.Drawing.Size(92, 28);
            this.lDil.TabIndex = 21;
            // 
            // tIlce
            // 
            this.tIlce.EditValue = "";
            this.tIlce.Location = new System.Drawing.Point(366, 123);
            this.tIlce.Name = "tIlce";
            this.tIlce.Properties.MaxLength = 0;
            this.tIlce.Size = new System.Drawing.Size(200, 28);
            this.tIlce.TabIndex = 19;
            // 
            // tIl
            // 
            this.tIl.Location = new System.Drawing.Point(103, 123);
            this.tIl.Name = "tIl";
            this.tIl.Size = new System.Drawing.Size(200, 28);
            this.tIl.TabIndex = 18;
            // 
            // lIlIlce
            // 
            this.lIlIlce.EditValue = "İl / İlçe";
            this.lIlIlce.Enabled = false;
            this.lIlIlce.Location = new System.Drawing.Point(5, 123);
            this.lIlIlce.Name = "lIlIlce";
            this.lIlIlce.Properties.ReadOnly = true;
            this.lIlIlce.Size = new System.Drawing.Size(92, 28);
            this.lIlIlce.TabIndex = 17;
            // 
            // Firma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 472);
            this.Controls.Add(this.gFirmaTanimi);
            this.Controls.Add(this.lLisansBilgileri);
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Firma.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Firma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firma Tanımı";
            this.Load += new System.EventHandler(this.Firma_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tVd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lVergi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tVn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tKasaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lLisansBilgileri)).EndInit();
            this.lLisansBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tKdv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarkodTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFirmaTanimi)).EndInit();
            this.gFirmaTanimi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tSkinName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tDil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lDil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lIlIlce.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton bKapat;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private DevExpress.XtraEditors.TextEdit lUnvan;
        private DevExpress.XtraEditors.TextEdit tUnvan;
        private DevExpress.XtraEditors.TextEdit lAdres;
        private DevExpress.XtraEditors.MemoEdit tAdres;
        private DevExpress.XtraEditors.TextEdit tTelefon;
        private DevExpress.XtraEditors.TextEdit lTelefon;
        private DevExpress.XtraEditors.TextEdit tVd;
        private DevExpress.XtraEditors.TextEdit lVergi;
        private DevExpress.XtraEditors.TextEdit tVn;
        private DevExpress.XtraEditors.TextEdit tBarkod;
        private DevExpress.XtraEditors.TextEdit lBarkod;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit tKasaNo;
        private DevExpress.XtraEditors.GroupControl lLisansBilgileri;
        private DevExpress.XtraEditors.GroupControl gFirmaTanimi;
        private DevExpress.XtraEditors.TextEdit tIlce;
        private DevExpress.XtraEditors.TextEdit tIl;
        private DevExpress.XtraEditors.TextEdit lIlIlce;
        private DevExpress.XtraEditors.TextEdit lDil;
        private DevExpress.XtraEditors.LookUpEdit tDil;
        private DevExpress.XtraEditors.LookUpEdit tBarkodTuru;
        private DevExpress.XtraEditors.LookUpEdit tKdv;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit tSkinName;
        private DevExpress.XtraEditors.TextEdit textEdit2;
    }
}
