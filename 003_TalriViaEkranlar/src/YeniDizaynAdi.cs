/*
 * Small dialog for entering a new design name, with save and Cancel-result close buttons.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace TalriVia.Ekranlar
{
    public partial class YeniDizaynAdi : XtraForm
    {
        public YeniDizaynAdi()
        {
            InitializeComponent();
           
        }

       
    }
}
