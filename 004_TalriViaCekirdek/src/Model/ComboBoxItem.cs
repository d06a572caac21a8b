/*
 * Pairs a 16-bit Id, 0 by default, with an Adi string that stays null until assigned.
 */
using System;

namespace TalriVia.Cekirdek.Model
{
    public class ComboBoxItem
    {
        public Int16 Id { get; set; }
        public string Adi { get; set; }

        public ComboBoxItem()
        {

        }
    }
}
