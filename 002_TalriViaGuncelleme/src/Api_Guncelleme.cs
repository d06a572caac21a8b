/*
 * Data shapes for JSON replies: Api_Guncelleme holds an update-check answer with its download URL,
 * and Api_Versiyon holds the local server's reported versions.
 */
namespace TalriVia.Guncelleme
{
    public class Api_Guncelleme
    {
        public bool GuncellemeVarmi { get; set; }
        public string Versiyon { get; set; }
        public string Aciklama { get; set; }
        public string Url { get; set; }
    }

    public class Api_Versiyon
    {
        public string UygVersiyon { get; set; }
        public string ApiVersiyon { get; set; }
        public string Token { get; set; }
    }
}
