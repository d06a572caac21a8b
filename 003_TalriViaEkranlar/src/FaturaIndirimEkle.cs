/*
 * Applies up to four chained discount rates to a base amount and hands the summed discount back to
 * the caller. Load hooks each rate editor to a recalculation that fills the read-only amount
 * editors, and the OK button sums those amounts into DonenDeger before closing with
 * DialogResult.OK.
 */
using System;
using DevExpress.XtraEditors;

namespace TalriVia.Ekranlar
{
    public partial class FaturaIndirimEkle : XtraForm
    {
        public decimal DonenDeger { get; set; }
        /// <summary>
        /// Base amount the rates apply to; it defaults to 100 and should be set before the form
        /// loads.
        /// </summary>
        public decimal IndirimTutari { get; set; } = 100;

        public FaturaIndirimEkle()
        {
            InitializeComponent();
        }

        private void FaturaIndirimEkle_Load(object sender, EventArgs e)
        {
            // Eventleri bağla
            tIsk1.EditValueChanged += (s, ev) => GuncelleIndirimTutarlarini();
            tIsk2.EditValueChanged += (s, ev) => GuncelleIndirimTutarlarini();
            tIsk3.EditValueChanged += (s, ev) => GuncelleIndirimTutarlarini();
            tIsk4.EditValueChanged += (s, ev) => GuncelleIndirimTutarlarini();

            // Formu ilk açıldığında default hesabı yap
            GuncelleIndirimTutarlarini();
        }

        /// <summary>
        /// Each rate applies to what remains after the earlier discounts, rounded to 2 places: with
        /// 100 and rates 10 and 10, t1 = 10.00, a1 = 90, t2 = 9.00, so the total is 19, not 20.
        /// </summary>
        private void GuncelleIndirimTutarlarini()
        {
            decimal anatoplam = this.IndirimTutari;
            decimal iskonto1 = tIsk1.Value;
            decimal iskonto2 = tIsk2.Value;
            decimal iskonto3 = tIsk3.Value;
            decimal iskonto4 = tIsk4.Value;

            // İSKONTO 1
            decimal t1 = Math.Round(anatoplam * iskonto1 / 100, 2);
            decimal a1 = anatoplam - t1;

            // İSKONTO 2
            decimal t2 = Math.Round(a1 * iskonto2 / 100, 2);
            decimal a2 = a1 - t2;

            // İSKONTO 3
            decimal t3 = Math.Round(a2 * iskonto3 / 100, 2);
            decimal a3 = a2 - t3;

            // İSKONTO 4
            decimal t4 = Math.Round(a3 * iskonto4 / 100, 2);
            decimal a4 = a3 - t4;

            // Tutarları forma bas:
            tIskTutar1.Value = t1;
            tIskTutar2.Value = t2;
            tIskTutar3.Value = t3;
            tIskTutar4.Value = t4;
        }

        /// <summary>
        /// Sums the amounts already displayed, so it relies on the last recalculation rather than
        /// recomputing.
        /// </summary>
        private void bKaydet_Click(object sender, EventArgs e)
        {
            // Dönen değeri ayarlıyoruz
            decimal t1 = tIskTutar1.Value;
            decimal t2 = tIskTutar2.Value;
            decimal t3 = tIskTutar3.Value;
            decimal t4 = tIskTutar4.Value;

            // Dışarıya "dönen değer" ver
            DonenDeger = t1 + t2 + t3 + t4;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
