using System.IO.Ports;
using System.Text;

namespace TalriVia.Terminal
{
    /// <summary>
    /// Seri porttaki müşteri direk ekranı (8 haneli, TOPLAM/FİYAT göstergeli). Komutlar:
    /// ESC @ ekranı hazırlar, ESC s n göstergeyi yakar (0 hepsi sönük, 2 TOPLAM),
    /// ESC Q A metin CR rakamları yazar, CLR (0x0C) rakamları siler.
    /// Port açık değilken komutlar gönderilmez.
    /// </summary>
    public class VfdDisplay
    {
        private readonly SerialPort port;

        public VfdDisplay(string port, int baud)
        {
            this.port = new SerialPort(port, baud, Parity.None, 8, StopBits.One) { Encoding = Encoding.ASCII };
        }

        public bool IsOpen => port.IsOpen;

        public void Open()
        {
            port.Open();
            Gonder("\x1B@");
        }

        public void Close() => port.Close();

        public void Total() => Gonder("\x1Bs2");

        public void WriteText(string metin) => Gonder("\x1BQA" + metin + "\r");

        public void ClearIcons() => Gonder("\x1Bs0");

        public void ClearDigits() => Gonder("\x0C");

        private void Gonder(string komut)
        {
            if (port.IsOpen) port.Write(komut);
        }
    }
}
