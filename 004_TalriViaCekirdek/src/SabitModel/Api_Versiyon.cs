/*
 * Holds three strings: UygVersiyon, ApiVersiyon and a Token.
 */
namespace TalriVia.Cekirdek.SabitModel
{
    public class Api_Versiyon
    {
        public string UygVersiyon { get; set; }
        public string ApiVersiyon { get; set; }
        public string Token { get; set; }
    }
}
