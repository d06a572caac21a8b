namespace TalriVia.OKC
{
    public static class OKC
    {
        /// <summary>Terminalin ayar dosyasının (Ayarlar.json) yolu; AnaEkran açılışta verir.</summary>
        public static string Ayar_Dosyasi { get; set; }

        /// <summary>Satır/belge düzeltmesinin yönü: tutar her zaman artı gönderilir.</summary>
        public enum AdjustmentType
        {
            SurchargeAmount,
            DiscountAmount
        }
    }
}
