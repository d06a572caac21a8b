namespace TalriVia.Ekranlar.Properties
{
    /// <summary>The program's embedded resources.</summary>
    internal static class Resources
    {
        /// <summary>The "no image" picture (a blank placeholder), as PNG bytes.</summary>
        internal static byte[] resimyok
        {
            get
            {
                using var akis = typeof(Resources).Assembly.GetManifestResourceStream("TalriVia.Ekranlar.Properties.resimyok.png");
                using var bellek = new MemoryStream();
                akis.CopyTo(bellek);
                return bellek.ToArray();
            }
        }
    }
}
