/*
 * Pairs a decimal Id with a name string, Adi.
 */
namespace TalriVia.Cekirdek.SabitModel
{
    public class ComboBoxKdvDepartman
    {
        public decimal Id { get; set; }
        public string Adi { get; set; }
    }
}
