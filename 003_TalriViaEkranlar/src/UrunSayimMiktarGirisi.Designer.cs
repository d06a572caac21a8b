namespace TalriVia.Ekranlar;

partial class UrunSayimMiktarGirisi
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunSayimMiktarGirisi));
        tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
        simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        bKaydet = new DevExpress.XtraEditors.SimpleButton();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        lAlisFiyati = new DevExpress.XtraEditors.TextEdit();
        tAlisFiyati = new DevExpress.XtraEditors.SpinEdit();
        lAdi = new DevExpress.XtraEditors.TextEdit();
        tUrunAdi = new DevExpress.XtraEditors.TextEdit();
        textEdit1 = new DevExpress.XtraEditors.TextEdit();
        tMiktar = new DevExpress.XtraEditors.SpinEdit();
        textEdit3 = new DevExpress.XtraEditors.TextEdit();
        tEnvanter = new DevExpress.XtraEditors.SpinEdit();
        tOnay = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
        tablePanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)lAlisFiyati.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tAlisFiyati.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lAdi.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tUrunAdi.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tMiktar.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tEnvanter.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tOnay.Properties).BeginInit();
        SuspendLayout();
        // 
        // tablePanel1
        // 
        tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
        tablePanel1.Controls.Add(simpleButton2);
        tablePanel1.Controls.Add(bKaydet);
        tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        tablePanel1.Location = new System.Drawing.Point(0, 262);
        tablePanel1.Name = "tablePanel1";
        tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
        tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
        tablePanel1.Size = new System.Drawing.Size(516, 47);
        tablePanel1.TabIndex = 10;
        // 
        // simpleButton2
        // 
        simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
        simpleButton2.Appearance.Options.UseBackColor = true;
        tablePanel1.SetColumn(simpleButton2, 2);
        simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
        simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        simpleButton2.ImageOptions.ImageToTextIndent = 5;
        simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
        simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        simpleButton2.Location = new System.Drawing.Point(261, 3);
        simpleButton2.Name = "simpleButton2";
        tablePanel1.SetRow(simpleButton2, 0);
        simpleButton2.Size = new System.Drawing.Size(124, 31);
        simpleButton2.TabIndex = 1;
        simpleButton2.Text = "Kapat";
        // 
        // bKaydet
        // 
        bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
        bKaydet.Appearance.Options.UseBackColor = true;
        tablePanel1.SetColumn(bKaydet, 1);
        bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
        bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        bKaydet.ImageOptions.ImageToTextIndent = 5;
        bKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bKaydet.ImageOptions.SvgImage");
        bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        bKaydet.Location = new System.Drawing.Point(131, 3);
        bKaydet.Name = "bKaydet";
        tablePanel1.SetRow(bKaydet, 0);
        bKaydet.Size = new System.Drawing.Size(124, 31);
        bKaydet.TabIndex = 0;
        bKaydet.Text = "Kaydet";
        bKaydet.Click += bKaydet_Click;
        // 
        // labelControl2
        // 
        labelControl2.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        labelControl2.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
        labelControl2.Appearance.Options.UseFont = true;
        labelControl2.Appearance.Options.UseForeColor = true;
        labelControl2.Appearance.Options.UseTextOptions = true;
        labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        labelControl2.Location = new System.Drawing.Point(12, 12);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new System.Drawing.Size(492, 47);
        labelControl2.TabIndex = 0;
        labelControl2.Text = "Serbest Stok Girişi Nedir?\r\n· Serbest stok girişi, ürün miktarlarının herhangi bir fatura veya alış belgesine bağlı olmaksızın, doğrudan sayım sonucuna göre envantere eklenmesi işlemidir.";
        // 
        // lAlisFiyati
        // 
        lAlisFiyati.EditValue = "Alış Fiyatı";
        lAlisFiyati.Enabled = false;
        lAlisFiyati.Location = new System.Drawing.Point(12, 118);
        lAlisFiyati.Name = "lAlisFiyati";
        lAlisFiyati.Properties.ReadOnly = true;
        lAlisFiyati.Size = new System.Drawing.Size(134, 28);
        lAlisFiyati.TabIndex = 3;
        lAlisFiyati.TabStop = false;
        // 
        // tAlisFiyati
        // 
        tAlisFiyati.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        tAlisFiyati.EnterMoveNextControl = true;
        tAlisFiyati.Location = new System.Drawing.Point(153, 118);
        tAlisFiyati.Name = "tAlisFiyati";
        tAlisFiyati.Properties.AllowMouseWheel = false;
        tAlisFiyati.Properties.DisplayFormat.FormatString = "n2";
        tAlisFiyati.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        tAlisFiyati.Properties.EditFormat.FormatString = "n";
        tAlisFiyati.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        tAlisFiyati.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        tAlisFiyati.Size = new System.Drawing.Size(134, 28);
        tAlisFiyati.TabIndex = 4;
        tAlisFiyati.EditValueChanged += Any_EditValueChanged;
        // 
        // lAdi
        // 
        lAdi.EditValue = "Ürün Adı";
        lAdi.Enabled = false;
        lAdi.Location = new System.Drawing.Point(12, 84);
        lAdi.Name = "lAdi";
        lAdi.Properties.ReadOnly = true;
        lAdi.Size = new System.Drawing.Size(134, 28);
        lAdi.TabIndex = 1;
        lAdi.TabStop = false;
        // 
        // tUrunAdi
        // 
        tUrunAdi.EnterMoveNextControl = true;
        tUrunAdi.Location = new System.Drawing.Point(152, 84);
        tUrunAdi.Name = "tUrunAdi";
        tUrunAdi.Properties.ReadOnly = true;
        tUrunAdi.Size = new System.Drawing.Size(352, 28);
        tUrunAdi.TabIndex = 2;
        tUrunAdi.TabStop = false;
        // 
        // textEdit1
        // 
        textEdit1.EditValue = "Sayılan Miktar";
        textEdit1.Enabled = false;
        textEdit1.Location = new System.Drawing.Point(12, 186);
        textEdit1.Name = "textEdit1";
        textEdit1.Properties.ReadOnly = true;
        textEdit1.Size = new System.Drawing.Size(134, 28);
        textEdit1.TabIndex = 7;
        textEdit1.TabStop = false;
        // 
        // tMiktar
        // 
        tMiktar.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        tMiktar.EnterMoveNextControl = true;
        tMiktar.Location = new System.Drawing.Point(153, 186);
        tMiktar.Name = "tMiktar";
        tMiktar.Properties.AllowMouseWheel = false;
        tMiktar.Properties.DisplayFormat.FormatString = "n3";
        tMiktar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        tMiktar.Properties.EditFormat.FormatString = "n3";
        tMiktar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        tMiktar.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        tMiktar.Size = new System.Drawing.Size(134, 28);
        tMiktar.TabIndex = 8;
        tMiktar.EditValueChanged += Any_EditValueChanged;
        // 
        // textEdit3
        // 
        textEdit3.EditValue = "Envanter";
        textEdit3.Enabled = false;
        textEdit3.Location = new System.Drawing.Point(12, 152);
        textEdit3.Name = "textEdit3";
        textEdit3.Properties.ReadOnly = true;
        textEdit3.Size = new System.Drawing.Size(134, 28);
        textEdit3.TabIndex = 5;
        textEdit3.TabStop = false;
        // 
        // tEnvanter
        // 
        tEnvanter.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        tEnvanter.EnterMoveNextControl = true;
        tEnvanter.Location = new System.Drawing.Point(153, 152);
        tEnvanter.Name = "tEnvanter";
        tEnvanter.Properties.AllowMouseWheel = false;
        tEnvanter.Properties.DisplayFormat.FormatString = "n3";
        tEnvanter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        tEnvanter.Properties.EditFormat.FormatString = "n3";
        tEnvanter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        tEnvanter.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        tEnvanter.Properties.ReadOnly = true;
        tEnvanter.Size = new System.Drawing.Size(134, 28);
        tEnvanter.TabIndex = 6;
        tEnvanter.TabStop = false;
        // 
        // tOnay
        // 
        tOnay.Location = new System.Drawing.Point(12, 225);
        tOnay.Name = "tOnay";
        tOnay.Properties.Caption = "Yapılan işlemin doğru olduğunu kabul ediyorum.";
        tOnay.Size = new System.Drawing.Size(275, 22);
        tOnay.TabIndex = 9;
        // 
        // UrunSayimMiktarGirisi
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(516, 309);
        Controls.Add(tOnay);
        Controls.Add(tEnvanter);
        Controls.Add(textEdit3);
        Controls.Add(textEdit1);
        Controls.Add(tMiktar);
        Controls.Add(lAdi);
        Controls.Add(tUrunAdi);
        Controls.Add(lAlisFiyati);
        Controls.Add(tAlisFiyati);
        Controls.Add(labelControl2);
        Controls.Add(tablePanel1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("UrunSayimMiktarGirisi.IconOptions.SvgImage");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "UrunSayimMiktarGirisi";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Ürün Kartı Serbest Stok Girişi";
        FormClosing += UrunSayimMiktarGirisi_FormClosing;
        Load += UrunSayimMiktarGirisi_Load;
        ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
        tablePanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)lAlisFiyati.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tAlisFiyati.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lAdi.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tUrunAdi.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tMiktar.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tEnvanter.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tOnay.Properties).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SimpleButton bKaydet;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit lAlisFiyati;
    private DevExpress.XtraEditors.SpinEdit tAlisFiyati;
    private DevExpress.XtraEditors.TextEdit lAdi;
    private DevExpress.XtraEditors.TextEdit tUrunAdi;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.SpinEdit tMiktar;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    private DevExpress.XtraEditors.SpinEdit tEnvanter;
    private DevExpress.XtraEditors.CheckEdit tOnay;
}
