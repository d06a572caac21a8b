using System;

namespace TalriVia.Cekirdek.SabitModel
{
    /// <summary>
    /// Activation reply tying a license to one machine code, with the enabled module flags and the
    /// user and terminal limits.
    /// </summary>
    public class Api_AktivasyonModul
    {
        public Guid Id { get; set; } // Lisansın ilgili olduğu aktivasyon ID'si
        public string MachineCode { get; set; } // Bilgisayarın makine kodu
        public DateTime ExpireDate { get; set; } // Lisansın bitiş tarihi
        public int KontrolZamani { get; set; } // Lisans kontrol periyodu
        public bool ModulTalriVia { get; set; } // TalriVia modülü etkin mi
        public bool ModulPaket { get; set; } // Paket servis modülü etkin mi
        public bool ModulAdisyon { get; set; } // Adisyon modülü etkin mi
        public bool ModulPaketEntegrasyon { get; set; } // Paket entegrasyon modülü etkin mi
        public bool ModulEFatura { get; set; } // E-Fatura modülü etkin mi
        public int ModulKullanici { get; set; } // Kullanıcı sayısı kontrolü
        public int TerminalMiktari { get; set; } // İzin verilen terminal sayısı
    }
}
