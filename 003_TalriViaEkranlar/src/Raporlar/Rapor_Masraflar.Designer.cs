namespace TalriVia.Ekranlar.Raporlar
{
    partial class Rapor_Masraflar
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
            this.SuspendLayout();
            // 
            // Rapor_Masraflar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Rapor_Masraflar";
            this.Size = new System.Drawing.Size(699, 504);
            this.ResumeLayout(false);
        }
    }
}
