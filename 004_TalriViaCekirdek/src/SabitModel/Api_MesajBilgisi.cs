/*
 * Pairs an integer Basari code with a message string.
 */
namespace TalriVia.Cekirdek.SabitModel
{
    public class Api_MesajBilgisi
    {
        public int Basari { get; set; }
        public string Mesaj { get; set; }
    }
}
