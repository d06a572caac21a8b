namespace TalriVia.Terminal
{
    public static class VisualTreeHelperExtensions
    {
        public static class DpiHelper
        {
            /// <summary>
            /// The screen's dots per inch (96 at 100 %, 144 at 150 %), by which WPF units differ
            /// from the pixels Screen.Bounds gives.
            /// </summary>
            public static double GetDpi()
            {
                using var grafik = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
                return grafik.DpiX;
            }
        }
    }
}
