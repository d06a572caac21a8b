/*
 * Holds four fields: a flag, a version, a description and a URL.
 */
namespace TalriVia.Cekirdek.SabitModel
{
    public class Api_Guncelleme
    {
        public bool GuncellemeVarmi { get; set; }
        public string Versiyon { get; set; }
        public string Aciklama { get; set; }
        public string Url { get; set; }
    }
}
