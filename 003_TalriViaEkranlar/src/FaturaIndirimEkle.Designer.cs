namespace TalriVia.Ekranlar
{
    partial class FaturaIndirimEkle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaturaIndirimEkle));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.bKapat = new DevExpress.XtraEditors.SimpleButton();
            this.bKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.tIsk1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.tIskTutar1 = new DevExpress.XtraEditors.SpinEdit();
            this.tIskTutar2 = new DevExpress.XtraEditors.SpinEdit();
            this.tIsk2 = new DevExpress.XtraEditors.SpinEdit();
            this.tIskTutar3 = new DevExpress.XtraEditors.SpinEdit();
            this.tIsk3 = new DevExpress.XtraEditors.SpinEdit();
            this.tIskTutar4 = new DevExpress.XtraEditors.SpinEdit();
            this.tIsk4 = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 130F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4F)});
            this.tablePanel1.Controls.Add(this.bKapat);
            this.tablePanel1.Controls.Add(this.bKaydet);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(0, 190);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(392, 47);
            this.tablePanel1.TabIndex = 13;
            // 
            // bKapat
            // 
            this.bKapat.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            this.bKapat.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.bKapat, 3);
            this.bKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bKapat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bKapat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bKapat.ImageOptions.ImageToTextIndent = 5;
            this.bKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bKapat.ImageOptions.SvgImage")));
            this.bKapat.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bKapat.Location = new System.Drawing.Point(199, 3);
            this.bKapat.Name = "bKapat";
            this.tablePanel1.SetRow(this.bKapat, 0);
            this.bKapat.Size = new System.Drawing.Size(124, 31);
            this.bKapat.TabIndex = 1;
            this.bKapat.Text = "Kapat";
            // 
            // bKaydet
            // 
            this.bKaydet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.bKaydet.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.bKaydet, 2);
            this.bKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bKaydet.ImageOptions.ImageToTextIndent = 5;
            this.bKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bKaydet.ImageOptions.SvgImage")));
            this.bKaydet.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bKaydet.Location = new System.Drawing.Point(69, 3);
            this.bKaydet.Name = "bKaydet";
            this.tablePanel1.SetRow(this.bKaydet, 0);
            this.bKaydet.Size = new System.Drawing.Size(124, 31);
            this.bKaydet.TabIndex = 0;
            this.bKaydet.Text = "Tamam";
            this.bKaydet.Click += new System.EventHandler(this.bKaydet_Click);
            // 
            // tIsk1
            // 
            this.tIsk1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk1.EnterMoveNextControl = true;
            this.tIsk1.Location = new System.Drawing.Point(110, 45);
            this.tIsk1.Name = "tIsk1";
            this.tIsk1.Properties.AllowMouseWheel = false;
            this.tIsk1.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk1.Size = new System.Drawing.Size(100, 28);
            this.tIsk1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(368, 27);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "- Kutulara girilen ardışık iskonto oranlarını toplam orana çevirir.";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "İskonto-1";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(12, 45);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(92, 28);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.TabStop = false;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "İskonto-2";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(12, 79);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(92, 28);
            this.textEdit2.TabIndex = 4;
            this.textEdit2.TabStop = false;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "İskonto-3";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(12, 113);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(92, 28);
            this.textEdit3.TabIndex = 7;
            this.textEdit3.TabStop = false;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "İskonto-4";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(12, 147);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(92, 28);
            this.textEdit4.TabIndex = 10;
            this.textEdit4.TabStop = false;
            // 
            // tIskTutar1
            // 
            this.tIskTutar1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar1.Location = new System.Drawing.Point(216, 45);
            this.tIskTutar1.Name = "tIskTutar1";
            this.tIskTutar1.Properties.AllowMouseWheel = false;
            this.tIskTutar1.Properties.DisplayFormat.FormatString = "n2";
            this.tIskTutar1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar1.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar1.Properties.MaskSettings.Set("mask", "");
            this.tIskTutar1.Properties.ReadOnly = true;
            this.tIskTutar1.Size = new System.Drawing.Size(164, 28);
            this.tIskTutar1.TabIndex = 3;
            this.tIskTutar1.TabStop = false;
            // 
            // tIskTutar2
            // 
            this.tIskTutar2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar2.Location = new System.Drawing.Point(216, 79);
            this.tIskTutar2.Name = "tIskTutar2";
            this.tIskTutar2.Properties.AllowMouseWheel = false;
            this.tIskTutar2.Properties.DisplayFormat.FormatString = "n2";
            this.tIskTutar2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar2.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar2.Properties.MaskSettings.Set("mask", "");
            this.tIskTutar2.Properties.ReadOnly = true;
            this.tIskTutar2.Size = new System.Drawing.Size(164, 28);
            this.tIskTutar2.TabIndex = 6;
            this.tIskTutar2.TabStop = false;
            // 
            // tIsk2
            // 
            this.tIsk2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk2.EnterMoveNextControl = true;
            this.tIsk2.Location = new System.Drawing.Point(110, 79);
            this.tIsk2.Name = "tIsk2";
            this.tIsk2.Properties.AllowMouseWheel = false;
            this.tIsk2.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk2.Size = new System.Drawing.Size(100, 28);
            this.tIsk2.TabIndex = 5;
            // 
            // tIskTutar3
            // 
            this.tIskTutar3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar3.Location = new System.Drawing.Point(216, 113);
            this.tIskTutar3.Name = "tIskTutar3";
            this.tIskTutar3.Properties.AllowMouseWheel = false;
            this.tIskTutar3.Properties.DisplayFormat.FormatString = "n2";
            this.tIskTutar3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar3.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar3.Properties.MaskSettings.Set("mask", "");
            this.tIskTutar3.Properties.ReadOnly = true;
            this.tIskTutar3.Size = new System.Drawing.Size(164, 28);
            this.tIskTutar3.TabIndex = 9;
            this.tIskTutar3.TabStop = false;
            // 
            // tIsk3
            // 
            this.tIsk3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk3.EnterMoveNextControl = true;
            this.tIsk3.Location = new System.Drawing.Point(110, 113);
            this.tIsk3.Name = "tIsk3";
            this.tIsk3.Properties.AllowMouseWheel = false;
            this.tIsk3.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk3.Size = new System.Drawing.Size(100, 28);
            this.tIsk3.TabIndex = 8;
            // 
            // tIskTutar4
            // 
            this.tIskTutar4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar4.Location = new System.Drawing.Point(216, 147);
            this.tIskTutar4.Name = "tIskTutar4";
            this.tIskTutar4.Properties.AllowMouseWheel = false;
            this.tIskTutar4.Properties.DisplayFormat.FormatString = "n2";
            this.tIskTutar4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tIskTutar4.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIskTutar4.Properties.MaskSettings.Set("mask", "");
            this.tIskTutar4.Properties.ReadOnly = true;
            this.tIskTutar4.Size = new System.Drawing.Size(164, 28);
            this.tIskTutar4.TabIndex = 12;
            this.tIskTutar4.TabStop = false;
            // 
            // tIsk4
            // 
            this.tIsk4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk4.EnterMoveNextControl = true;
            this.tIsk4.Location = new System.Drawing.Point(110, 147);
            this.tIsk4.Name = "tIsk4";
            this.tIsk4.Properties.AllowMouseWheel = false;
            this.tIsk4.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tIsk4.Size = new System.Drawing.Size(100, 28);
            this.tIsk4.TabIndex = 11;
            // 
            // FaturaIndirimEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 237);
            this.Controls.Add(this.tIskTutar4);
            this.Controls.Add(this.tIsk4);
            this.Controls.Add(this.tIskTutar3);
            this.Controls.Add(this.tIsk3);
            this.Controls.Add(this.tIskTutar2);
            this.Controls.Add(this.tIsk2);
            this.Controls.Add(this.tIskTutar1);
            this.Controls.Add(this.textEdit4);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tIsk1);
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FaturaIndirimEkle.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaturaIndirimEkle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "İndirim Ekle";
            this.Load += new System.EventHandler(this.FaturaIndirimEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tIsk1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIskTutar4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tIsk4.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton bKapat;
        private DevExpress.XtraEditors.SimpleButton bKaydet;
        private DevExpress.XtraEditors.SpinEdit tIsk1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.SpinEdit tIskTutar1;
        private DevExpress.XtraEditors.SpinEdit tIskTutar2;
        private DevExpress.XtraEditors.SpinEdit tIsk2;
        private DevExpress.XtraEditors.SpinEdit tIskTutar3;
        private DevExpress.XtraEditors.SpinEdit tIsk3;
        private DevExpress.XtraEditors.SpinEdit tIskTutar4;
        private DevExpress.XtraEditors.SpinEdit tIsk4;
    }
}
