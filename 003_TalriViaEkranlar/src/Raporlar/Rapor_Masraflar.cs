/*
 * A DevExpress user control that only builds its designer-defined layout when it is constructed
 * and holds no other logic.
 */
using System.Windows.Forms;

using TalriVia.Cekirdek;


namespace TalriVia.Ekranlar.Raporlar
{
    public partial class Rapor_Masraflar:DevExpress.XtraEditors.XtraUserControl
    {
        public Rapor_Masraflar()
        {
            InitializeComponent();
        }
    }
}
