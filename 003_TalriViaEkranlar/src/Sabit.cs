namespace TalriVia.Ekranlar
{
    /// <summary>The screens' fixed values.</summary>
    public class Sabit
    {
        /// <summary>The code groups of KategoriGuncelle, in the order of its list.</summary>
        public enum KodId { KATEGORI = 0, KISAYOL = 1, YAZICI = 2 }
    }
}
