namespace TalriVia.Ekranlar
{
    partial class Bekleyin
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
            this.lBaslik = new System.Windows.Forms.Label();
            this.lAciklama = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lBaslik
            // 
            this.lBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lBaslik.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lBaslik.Location = new System.Drawing.Point(0, 0);
            this.lBaslik.Name = "lBaslik";
            this.lBaslik.Size = new System.Drawing.Size(300, 36);
            this.lBaslik.Text = "Lütfen bekleyin";
            this.lBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lAciklama
            // 
            this.lAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lAciklama.Location = new System.Drawing.Point(0, 36);
            this.lAciklama.Name = "lAciklama";
            this.lAciklama.Size = new System.Drawing.Size(300, 40);
            this.lAciklama.Text = "Yükleniyor...";
            this.lAciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bekleyin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 76);
            this.Controls.Add(this.lAciklama);
            this.Controls.Add(this.lBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Bekleyin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lütfen bekleyin";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lBaslik;
        private System.Windows.Forms.Label lAciklama;
    }
}
