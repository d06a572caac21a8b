/*
 * Opening happens in the constructor, so creating the object is the whole action. HamYaz carries
 * it out through the Windows print spooler in this order: open printer, start document, start
 * page, write, end page, end document, close printer. Any exception raised along the way is caught
 * in the constructor and becomes a log line.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using TalriVia.Cekirdek;

namespace TalriVia.Terminal
{
    /// <summary>
    /// Fiş yazıcısına bağlı para çekmecesini açar: Windows'un varsayılan yazıcısına (fiş yazıcısı)
    /// ESC/POS çekmece darbesi (ESC p 0 25 250) ham veri olarak gider. Ayarlarda yazıcı adı
    /// bulunmadığından ayar okunmaz. Yazıcı ya da çekmece yoksa satışı durdurmaz, günlüğe yazar.
    /// </summary>
    public class TermalYaziciParaCekmecesiAc
    {
        private static readonly byte[] CekmeceDarbesi = { 0x1B, 0x70, 0x00, 0x19, 0xFA };

        public TermalYaziciParaCekmecesiAc(Ayarlar ayar)
        {
            try
            {
                HamYaz(new PrinterSettings().PrinterName, CekmeceDarbesi);
            }
            catch (Exception ex)
            {
                Fonksiyon.WriteLog("Para çekmecesi açılamadı: " + ex.Message);
            }
        }

        /// <summary>
        /// Each spooler step that acquired something is undone in a finally. A failed write still
        /// ends the document, and a failed StartDocPrinter still closes the printer handle.
        /// </summary>
        private static void HamYaz(string yazici, byte[] veri)
        {
            // GetLastWin32Error gives the spooler's error because the imports set SetLastError.
            // The resulting exception carries the system's error message.
            if (!OpenPrinter(yazici, out IntPtr h, IntPtr.Zero))
                throw new Win32Exception(Marshal.GetLastWin32Error());
            try
            {
                // Level 1 means the structure is a DOC_INFO_1. Data type RAW makes the spooler
                // pass the bytes to the printer without a driver rendering them.
                if (StartDocPrinter(h, 1, new BelgeBilgisi { Adi = "Para Çekmecesi", VeriTuru = "RAW" }) == 0)
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                try
                {
                    // The results of StartPagePrinter and EndPagePrinter are not checked; only a
                    // failed write throws.
                    StartPagePrinter(h);
                    if (!WritePrinter(h, veri, veri.Length, out _))
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    EndPagePrinter(h);
                }
                finally
                {
                    EndDocPrinter(h);
                }
            }
            finally
            {
                ClosePrinter(h);
            }
        }

        /// <summary>
        /// Sequential layout with Unicode strings matches DOC_INFO_1W's three string pointers in
        /// order: document name, output file, data type. Leaving CiktiDosyasi null sends the job to
        /// the printer rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class BelgeBilgisi
        {
            public string Adi;
            public string CiktiDosyasi;
            public string VeriTuru;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string yazici, out IntPtr h, IntPtr varsayilan);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int StartDocPrinter(IntPtr h, int duzey, [In] BelgeBilgisi belge);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr h);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr h, byte[] veri, int uzunluk, out int yazilan);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr h);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr h);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr h);
    }
}
