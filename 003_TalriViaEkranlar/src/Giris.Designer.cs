namespace TalriVia.Ekranlar
{
    partial class Giris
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
            this.lKodu = new System.Windows.Forms.Label();
            this.tKodu = new System.Windows.Forms.TextBox();
            this.lSifre = new System.Windows.Forms.Label();
            this.tSifre = new System.Windows.Forms.TextBox();
            this.lHata = new System.Windows.Forms.Label();
            this.bTamam = new System.Windows.Forms.Button();
            this.bVazgec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lKodu
            // 
            this.lKodu.Location = new System.Drawing.Point(12, 15);
            this.lKodu.Name = "lKodu";
            this.lKodu.Size = new System.Drawing.Size(90, 20);
            this.lKodu.Text = "Kullanıcı";
            // 
            // tKodu
            // 
            this.tKodu.Location = new System.Drawing.Point(108, 12);
            this.tKodu.Name = "tKodu";
            this.tKodu.Size = new System.Drawing.Size(180, 20);
            this.tKodu.TabIndex = 0;
            // 
            // lSifre
            // 
            this.lSifre.Location = new System.Drawing.Point(12, 45);
            this.lSifre.Name = "lSifre";
            this.lSifre.Size = new System.Drawing.Size(90, 20);
            this.lSifre.Text = "Şifre";
            // 
            // tSifre
            // 
            this.tSifre.Location = new System.Drawing.Point(108, 42);
            this.tSifre.Name = "tSifre";
            this.tSifre.Size = new System.Drawing.Size(180, 20);
            this.tSifre.TabIndex = 1;
            this.tSifre.UseSystemPasswordChar = true;
            // 
            // lHata
            // 
            this.lHata.ForeColor = System.Drawing.Color.Red;
            this.lHata.Location = new System.Drawing.Point(12, 72);
            this.lHata.Name = "lHata";
            this.lHata.Size = new System.Drawing.Size(276, 20);
            // 
            // bTamam
            // 
            this.bTamam.Location = new System.Drawing.Point(108, 98);
            this.bTamam.Name = "bTamam";
            this.bTamam.Size = new System.Drawing.Size(87, 27);
            this.bTamam.TabIndex = 2;
            this.bTamam.Text = "Tamam";
            this.bTamam.Click += new System.EventHandler(this.bTamam_Click);
            // 
            // bVazgec
            // 
            this.bVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bVazgec.Location = new System.Drawing.Point(201, 98);
            this.bVazgec.Name = "bVazgec";
            this.bVazgec.Size = new System.Drawing.Size(87, 27);
            this.bVazgec.TabIndex = 3;
            this.bVazgec.Text = "Vazgeç";
            // 
            // Giris
            // 
            this.AcceptButton = this.bTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bVazgec;
            this.ClientSize = new System.Drawing.Size(300, 137);
            this.Controls.Add(this.lKodu);
            this.Controls.Add(this.tKodu);
            this.Controls.Add(this.lSifre);
            this.Controls.Add(this.tSifre);
            this.Controls.Add(this.lHata);
            this.Controls.Add(this.bTamam);
            this.Controls.Add(this.bVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Giris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalriVia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lKodu;
        private System.Windows.Forms.TextBox tKodu;
        private System.Windows.Forms.Label lSifre;
        private System.Windows.Forms.TextBox tSifre;
        private System.Windows.Forms.Label lHata;
        private System.Windows.Forms.Button bTamam;
        private System.Windows.Forms.Button bVazgec;
    }
}
