namespace TalriVia.Ekranlar
{
    partial class Yazdir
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
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            lYazici = new DevExpress.XtraEditors.LabelControl();
            tYazici = new DevExpress.XtraEditors.ComboBoxEdit();
            lSablon = new DevExpress.XtraEditors.LabelControl();
            tSablon = new DevExpress.XtraEditors.ComboBoxEdit();
            lKopya = new DevExpress.XtraEditors.LabelControl();
            tKopya = new DevExpress.XtraEditors.SpinEdit();
            bYeni = new DevExpress.XtraEditors.SimpleButton();
            bDuzenle = new DevExpress.XtraEditors.SimpleButton();
            bOnizleme = new DevExpress.XtraEditors.SimpleButton();
            bYazdir = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            documentViewer1 = new FastReport.Preview.PreviewControl();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tYazici.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tSablon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tKopya.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(lYazici);
            panelControl1.Controls.Add(tYazici);
            panelControl1.Controls.Add(lSablon);
            panelControl1.Controls.Add(tSablon);
            panelControl1.Controls.Add(lKopya);
            panelControl1.Controls.Add(tKopya);
            panelControl1.Controls.Add(bYeni);
            panelControl1.Controls.Add(bDuzenle);
            panelControl1.Controls.Add(bOnizleme);
            panelControl1.Controls.Add(bYazdir);
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(640, 140);
            panelControl1.TabIndex = 0;
            // 
            // lYazici
            // 
            lYazici.Location = new Point(12, 18);
            lYazici.Name = "lYazici";
            lYazici.Size = new Size(90, 13);
            lYazici.Text = "Yazıcı";
            // 
            // tYazici
            // 
            tYazici.Location = new Point(110, 12);
            tYazici.Name = "tYazici";
            tYazici.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tYazici.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tYazici.Size = new Size(518, 28);
            tYazici.TabIndex = 0;
            // 
            // lSablon
            // 
            lSablon.Location = new Point(12, 52);
            lSablon.Name = "lSablon";
            lSablon.Size = new Size(90, 13);
            lSablon.Text = "Şablon";
            // 
            // tSablon
            // 
            tSablon.Location = new Point(110, 46);
            tSablon.Name = "tSablon";
            tSablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            tSablon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tSablon.Size = new Size(360, 28);
            tSablon.TabIndex = 1;
            // 
            // lKopya
            // 
            lKopya.Location = new Point(480, 52);
            lKopya.Name = "lKopya";
            lKopya.Size = new Size(60, 13);
            lKopya.Text = "Kopya";
            // 
            // tKopya
            // 
            tKopya.EditValue = 1;
            tKopya.Location = new Point(548, 46);
            tKopya.Name = "tKopya";
            tKopya.Size = new Size(80, 28);
            tKopya.TabIndex = 2;
            // 
            // bYeni
            // 
            bYeni.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            bYeni.Appearance.Options.UseBackColor = true;
            bYeni.Location = new Point(110, 90);
            bYeni.Name = "bYeni";
            bYeni.Size = new Size(98, 31);
            bYeni.TabIndex = 3;
            bYeni.Text = "Yeni Şablon";
            bYeni.Click += bYeni_Click;
            // 
            // bDuzenle
            // 
            bDuzenle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            bDuzenle.Appearance.Options.UseBackColor = true;
            bDuzenle.Location = new Point(214, 90);
            bDuzenle.Name = "bDuzenle";
            bDuzenle.Size = new Size(98, 31);
            bDuzenle.TabIndex = 4;
            bDuzenle.Text = "Düzenle";
            bDuzenle.Click += bDuzenle_Click;
            // 
            // bOnizleme
            // 
            bOnizleme.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            bOnizleme.Appearance.Options.UseBackColor = true;
            bOnizleme.Location = new Point(318, 90);
            bOnizleme.Name = "bOnizleme";
            bOnizleme.Size = new Size(98, 31);
            bOnizleme.TabIndex = 5;
            bOnizleme.Text = "Önizleme";
            bOnizleme.Click += bOnizleme_Click;
            // 
            // bYazdir
            // 
            bYazdir.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            bYazdir.Appearance.Options.UseBackColor = true;
            bYazdir.Location = new Point(422, 90);
            bYazdir.Name = "bYazdir";
            bYazdir.Size = new Size(98, 31);
            bYazdir.TabIndex = 6;
            bYazdir.Text = "Yazdır";
            bYazdir.Click += bYazdir_Click;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            simpleButton2.Appearance.Options.UseBackColor = true;
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Location = new Point(526, 90);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(102, 31);
            simpleButton2.TabIndex = 7;
            simpleButton2.Text = "Vazgeç";
            // 
            // documentViewer1
            // 
            documentViewer1.Dock = DockStyle.Fill;
            documentViewer1.Location = new Point(0, 140);
            documentViewer1.Name = "documentViewer1";
            documentViewer1.Size = new Size(640, 380);
            documentViewer1.TabIndex = 1;
            documentViewer1.ToolbarVisible = false;
            // 
            // Yazdir
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 520);
            Controls.Add(documentViewer1);
            Controls.Add(panelControl1);
            Name = "Yazdir";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Yazdır";
            Load += Yazdir_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tYazici.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tSablon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tKopya.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lYazici;
        private DevExpress.XtraEditors.ComboBoxEdit tYazici;
        private DevExpress.XtraEditors.LabelControl lSablon;
        private DevExpress.XtraEditors.ComboBoxEdit tSablon;
        private DevExpress.XtraEditors.LabelControl lKopya;
        private DevExpress.XtraEditors.SpinEdit tKopya;
        private DevExpress.XtraEditors.SimpleButton bYeni;
        private DevExpress.XtraEditors.SimpleButton bDuzenle;
        private DevExpress.XtraEditors.SimpleButton bOnizleme;
        private DevExpress.XtraEditors.SimpleButton bYazdir;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private FastReport.Preview.PreviewControl documentViewer1;
    }
}
