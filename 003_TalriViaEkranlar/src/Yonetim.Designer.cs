namespace TalriVia.Ekranlar
{
    partial class Yonetim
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mYonetim = new System.Windows.Forms.ToolStripMenuItem();
            this.mUrunler = new System.Windows.Forms.ToolStripMenuItem();
            this.mFirma = new System.Windows.Forms.ToolStripMenuItem();
            this.mBolgeveMasa = new System.Windows.Forms.ToolStripMenuItem();
            this.mDekont = new System.Windows.Forms.ToolStripMenuItem();
            this.mYazici = new System.Windows.Forms.ToolStripMenuItem();
            this.mTerminal = new System.Windows.Forms.ToolStripMenuItem();
            this.mKodlar = new System.Windows.Forms.ToolStripMenuItem();
            this.mMusteriler = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporlar = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporEnvanter = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporSatislar = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporStokDeger = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporUrunler = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporSatisKarlilik = new System.Windows.Forms.ToolStripMenuItem();
            this.mRaporMasraflar = new System.Windows.Forms.ToolStripMenuItem();
            this.mSistem = new System.Windows.Forms.ToolStripMenuItem();
            this.mYedekAl = new System.Windows.Forms.ToolStripMenuItem();
            this.mYedekYukle = new System.Windows.Forms.ToolStripMenuItem();
            this.mUygulamaSonu = new System.Windows.Forms.ToolStripMenuItem();
            this.pIcerik = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mYonetim,
            this.mRaporlar,
            this.mSistem,
            this.mUygulamaSonu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            // 
            // mYonetim
            // 
            this.mYonetim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mUrunler,
            this.mFirma,
            this.mBolgeveMasa,
            this.mDekont,
            this.mYazici,
            this.mTerminal,
            this.mKodlar,
            this.mMusteriler});
            this.mYonetim.Name = "mYonetim";
            this.mYonetim.Text = "Yönetim";
            // 
            // mUrunler
            // 
            this.mUrunler.Name = "mUrunler";
            this.mUrunler.Text = "Ürünler";
            this.mUrunler.Click += new System.EventHandler(this.mUrunler_Click);
            // 
            // mFirma
            // 
            this.mFirma.Name = "mFirma";
            this.mFirma.Text = "Firma Tanımı";
            this.mFirma.Click += new System.EventHandler(this.mFirma_Click);
            // 
            // mBolgeveMasa
            // 
            this.mBolgeveMasa.Name = "mBolgeveMasa";
            this.mBolgeveMasa.Text = "Bölge ve Masa";
            this.mBolgeveMasa.Click += new System.EventHandler(this.mBolgeveMasa_Click);
            // 
            // mDekont
            // 
            this.mDekont.Name = "mDekont";
            this.mDekont.Text = "Dekont";
            this.mDekont.Click += new System.EventHandler(this.mDekont_Click);
            // 
            // mYazici
            // 
            this.mYazici.Name = "mYazici";
            this.mYazici.Text = "Yazıcı";
            this.mYazici.Click += new System.EventHandler(this.mYazici_Click);
            // 
            // mTerminal
            // 
            this.mTerminal.Name = "mTerminal";
            this.mTerminal.Text = "Terminal";
            this.mTerminal.Click += new System.EventHandler(this.mTerminal_Click);
            // 
            // mKodlar
            // 
            this.mKodlar.Name = "mKodlar";
            this.mKodlar.Text = "Kodlar";
            this.mKodlar.Click += new System.EventHandler(this.mKodlar_Click);
            // 
            // mMusteriler
            // 
            this.mMusteriler.Name = "mMusteriler";
            this.mMusteriler.Text = "Müşteriler";
            this.mMusteriler.Click += new System.EventHandler(this.mMusteriler_Click);
            // 
            // mRaporlar
            // 
            this.mRaporlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRaporEnvanter,
            this.mRaporSatislar,
            this.mRaporStokDeger,
            this.mRaporUrunler,
            this.mRaporSatisKarlilik,
            this.mRaporMasraflar});
            this.mRaporlar.Name = "mRaporlar";
            this.mRaporlar.Text = "Raporlar";
            // 
            // mRaporEnvanter
            // 
            this.mRaporEnvanter.Name = "mRaporEnvanter";
            this.mRaporEnvanter.Text = "Envanter";
            this.mRaporEnvanter.Click += new System.EventHandler(this.mRaporEnvanter_Click);
            // 
            // mRaporSatislar
            // 
            this.mRaporSatislar.Name = "mRaporSatislar";
            this.mRaporSatislar.Text = "Satışlar";
            this.mRaporSatislar.Click += new System.EventHandler(this.mRaporSatislar_Click);
            // 
            // mRaporStokDeger
            // 
            this.mRaporStokDeger.Name = "mRaporStokDeger";
            this.mRaporStokDeger.Text = "Stok Değer Raporu";
            this.mRaporStokDeger.Click += new System.EventHandler(this.mRaporStokDeger_Click);
            // 
            // mRaporUrunler
            // 
            this.mRaporUrunler.Name = "mRaporUrunler";
            this.mRaporUrunler.Text = "Ürünler";
            this.mRaporUrunler.Click += new System.EventHandler(this.mRaporUrunler_Click);
            // 
            // mRaporSatisKarlilik
            // 
            this.mRaporSatisKarlilik.Name = "mRaporSatisKarlilik";
            this.mRaporSatisKarlilik.Text = "Satış Karlılık";
            this.mRaporSatisKarlilik.Click += new System.EventHandler(this.mRaporSatisKarlilik_Click);
            // 
            // mRaporMasraflar
            // 
            this.mRaporMasraflar.Name = "mRaporMasraflar";
            this.mRaporMasraflar.Text = "Masraflar";
            this.mRaporMasraflar.Click += new System.EventHandler(this.mRaporMasraflar_Click);
            // 
            // mSistem
            // 
            this.mSistem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mYedekAl,
            this.mYedekYukle});
            this.mSistem.Name = "mSistem";
            this.mSistem.Text = "Sistem";
            // 
            // mYedekAl
            // 
            this.mYedekAl.Name = "mYedekAl";
            this.mYedekAl.Text = "Yedek Al";
            this.mYedekAl.Click += new System.EventHandler(this.mYedekAl_Click);
            // 
            // mYedekYukle
            // 
            this.mYedekYukle.Name = "mYedekYukle";
            this.mYedekYukle.Text = "Yedek Yükle";
            this.mYedekYukle.Click += new System.EventHandler(this.mYedekYukle_Click);
            // 
            // mUygulamaSonu
            // 
            this.mUygulamaSonu.Name = "mUygulamaSonu";
            this.mUygulamaSonu.Text = "Uygulama Sonu";
            this.mUygulamaSonu.Click += new System.EventHandler(this.mUygulamaSonu_Click);
            // 
            // pIcerik
            // 
            this.pIcerik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pIcerik.Location = new System.Drawing.Point(0, 24);
            this.pIcerik.Name = "pIcerik";
            this.pIcerik.Size = new System.Drawing.Size(1000, 554);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lDurum});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            // 
            // lDurum
            // 
            this.lDurum.Name = "lDurum";
            this.lDurum.Size = new System.Drawing.Size(0, 17);
            // 
            // Yonetim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.pIcerik);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Yonetim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalriVia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mYonetim;
        private System.Windows.Forms.ToolStripMenuItem mUrunler;
        private System.Windows.Forms.ToolStripMenuItem mFirma;
        private System.Windows.Forms.ToolStripMenuItem mBolgeveMasa;
        private System.Windows.Forms.ToolStripMenuItem mDekont;
        private System.Windows.Forms.ToolStripMenuItem mYazici;
        private System.Windows.Forms.ToolStripMenuItem mTerminal;
        private System.Windows.Forms.ToolStripMenuItem mKodlar;
        private System.Windows.Forms.ToolStripMenuItem mMusteriler;
        private System.Windows.Forms.ToolStripMenuItem mRaporlar;
        private System.Windows.Forms.ToolStripMenuItem mRaporEnvanter;
        private System.Windows.Forms.ToolStripMenuItem mRaporSatislar;
        private System.Windows.Forms.ToolStripMenuItem mRaporStokDeger;
        private System.Windows.Forms.ToolStripMenuItem mRaporUrunler;
        private System.Windows.Forms.ToolStripMenuItem mRaporSatisKarlilik;
        private System.Windows.Forms.ToolStripMenuItem mRaporMasraflar;
        private System.Windows.Forms.ToolStripMenuItem mSistem;
        private System.Windows.Forms.ToolStripMenuItem mYedekAl;
        private System.Windows.Forms.ToolStripMenuItem mYedekYukle;
        private System.Windows.Forms.ToolStripMenuItem mUygulamaSonu;
        private System.Windows.Forms.Panel pIcerik;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lDurum;
    }
}
