/*
 * Reads weights from a serial scale and exposes them, with connection status, as bindable
 * properties. Baslat opens the port and starts a background loop and a one-second status timer.
 * DataReceived hands ASCII chunks through a concurrent queue to the loop, which cuts them into
 * lines and dispatches each line to the UI thread for parsing into TeraziAgirlik. The timer judges
 * liveness from the last chunk time and can send a tare command, and Durdur undoes all of this.
 * _portLock guards the port and _bufferLock the line buffer, and a WPF Application must exist for
 * the dispatcher calls.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace TalriVia.Terminal
{
    public class TeraziServisi : INotifyPropertyChanged, IDisposable
    {
        // Regex to extract a number like "1.234" or "1,234" or "-0.500"
        static readonly Regex _numberRegex = new Regex(@"[-+]?\d+[.,]?\d*", RegexOptions.Compiled);

        /// <summary>
        /// Fixed at construction to a file named by that day under Documents\TalriVia, so an
        /// instance running past midnight keeps writing to the earlier day's file.
        /// </summary>
        private readonly string _logFilePath;
        /// <summary>
        /// Serializes appends coming from the serial event thread, the processing task, the timer
        /// and the UI thread.
        /// </summary>
        private readonly object _logLock = new object();

        /// <summary>
        /// A single port object reused across Baslat calls; opening, closing, reading and writing
        /// happen under _portLock.
        /// </summary>
        private readonly SerialPort _teraziPort = new SerialPort();
        /// <summary>
        /// Holds the text after the last line terminator until the rest of that line arrives;
        /// guarded by _bufferLock.
        /// </summary>
        private readonly StringBuilder _buffer = new StringBuilder(256);
        private readonly object _bufferLock = new object();
        private readonly object _portLock = new object();
        /// <summary>
        /// Passes raw chunks from the serial event thread to the processing task without a lock.
        /// </summary>
        private readonly ConcurrentQueue<string> _dataQueue = new ConcurrentQueue<string>();

        /// <summary>
        /// Fires CheckTeraziStatus once a second; replaced by each Baslat and disposed by Durdur.
        /// </summary>
        private Timer _durumTimer;
        private CancellationTokenSource _processingCts;
        /// <summary>
        /// Set once per queued chunk to wake the loop. Baslat recreates it and Durdur disposes it
        /// and sets it to null, which the loop treats as a stop.
        /// </summary>
        private AutoResetEvent _dataEvent;
        private DateTime _lastUiUpdate = DateTime.MinValue;

        // Ortak alanlar
        private decimal _oncekiAgirlik;
        /// <summary>
        /// Scale model given to Baslat; "CAS" lets lines without kg through ProcessLine and is
        /// passed on to the auto-tare call.
        /// </summary>
        private string? _model;
        /// <summary>
        /// When true, the status timer sends a tare while the shown weight is negative.
        /// </summary>
        private bool _otomatikDara;

        /// <summary>
        /// Time of the last non-empty chunk; MinValue until data arrives, which the status timer
        /// reads as not alive.
        /// </summary>
        public DateTime TeraziVeriAkisi { get; private set; } = DateTime.MinValue;

        private decimal _teraziAgirlik;
        /// <summary>
        /// Raised on the UI thread, after PropertyChanged, whenever TeraziAgirlik actually changes.
        /// </summary>
        public event EventHandler<decimal>? AgirlikDegisti;

        public decimal TeraziAgirlik
        {
            get => _teraziAgirlik;
            private set
            {
                // Changes of 0.001 or less are ignored: 1.2345 after 1.234 differs by 0.0005 and
                // raises nothing.
                if (Math.Abs(_teraziAgirlik - value) >0.001m)
                {
                    _teraziAgirlik = value;
                    OnPropertyChanged(nameof(TeraziAgirlik));
                    AgirlikDegisti?.Invoke(this, _teraziAgirlik);
                }
            }
        }

        private string _teraziBilgi = "Terazi bağlantısı yok";
        public string TeraziBilgi
        {
            get => _teraziBilgi;
            private set => SetProperty(ref _teraziBilgi, value);
        }

        /// <summary>
        /// Colour string for the status indicator: #808080 while not connected, #4169E1 while
        /// connected.
        /// </summary>
        private string _teraziRenk = "#808080";
        public string TeraziRenk
        {
            get => _teraziRenk;
            private set => SetProperty(ref _teraziRenk, value);
        }

        /// <summary>
        /// Written only through dispatcher calls from the status timer and UpdateUIStatus, so
        /// bindings see it change on the UI thread.
        /// </summary>
        private bool _isConnected;
        public bool IsConnected
        {
            get => _isConnected;
            private set => SetProperty(ref _isConnected, value);
        }

        /// <summary>
        /// INotifyPropertyChanged gerçekleştirmesi
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string? name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Returns false and raises nothing when the new value equals the current one by the type's
        /// default equality.
        /// </summary>
        private bool SetProperty<T>(ref T field, T value, [CallerMemberName] string? name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(name);
            return true;
        }

        /// <summary>
        /// Only prepares the log path and creates its folder; the port stays closed until Baslat.
        /// </summary>
        public TeraziServisi()
        {
            string belgelerKlasoru = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            _logFilePath = Path.Combine(belgelerKlasoru, "TalriVia", $"TeraziLog-{DateTime.Now:dd-MM-yyyy}.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(_logFilePath)!);
        }

        /// <summary>
        /// Each call appends one timestamped line; swallowing failures keeps a log problem from
        /// stopping serial, timer or UI work.
        /// </summary>
        private void WriteLog(string message)
        {
            lock (_logLock)
            {
                try
                {
                    string logMessage = $"{DateTime.Now:HH:mm:ss.fff} - {message}";
                    File.AppendAllText(_logFilePath, logMessage + Environment.NewLine);
                }
                catch
                {
                    // Log yazılamıyorsa sessizce devam et
                }
            }
        }

        /// <summary>
        /// An empty port name only logs and leaves any running session untouched. Otherwise Durdur
        /// ends the previous session, and the port is opened at 9600 baud with 8 data bits, no
        /// parity and one stop bit. The loop and timer start only after the open succeeds, while an
        /// open error is logged and shown through the status properties.
        /// </summary>
        public void Baslat(string? portAdi, string? model, bool otomatikDara)
        {
            if (string.IsNullOrWhiteSpace(portAdi))
            {
                WriteLog("Hata: Port adı boş");
                return;
            }

            _model = model;
            _otomatikDara = otomatikDara;

            try
            {
                Durdur();
                // Created before the port opens, so the first DataReceived already has a handle to
                // signal.
                _dataEvent = new AutoResetEvent(false);

                lock (_portLock)
                {
                    if (_teraziPort.IsOpen)
                    {
                        _teraziPort.DataReceived -= TeraziPort_DataReceived;
                        _teraziPort.Close();
                        Thread.Sleep(100);
                    }

                    _teraziPort.PortName = portAdi;
                    _teraziPort.BaudRate = 9600;
                    _teraziPort.Parity = Parity.None;
                    _teraziPort.StopBits = StopBits.One;
                    _teraziPort.DataBits = 8;
                    _teraziPort.Handshake = Handshake.None;
                    // DTR and RTS are raised, and a threshold of 1 raises DataReceived as soon as
                    // one byte is buffered.
                    _teraziPort.DtrEnable = true;
                    _teraziPort.RtsEnable = true;
                    _teraziPort.ReceivedBytesThreshold = 1;
                    _teraziPort.DataReceived += TeraziPort_DataReceived;
                    _teraziPort.Open();
                }

                _processingCts = new CancellationTokenSource();
                Task.Run(() => ProcessDataAsync(_processingCts.Token));
                // Until data flows, each tick reports not connected, since liveness is judged from
                // TeraziVeriAkisi.
                BaslatDurumKontrolu();

                UpdateUIStatus(true, "Terazi bağlandı - Veri bekleniyor");
            }
            catch (Exception ex)
            {
                WriteLog($"Bağlantı hatası: {ex.Message}");
                UpdateUIStatus(false, $"Bağlantı hatası: {ex.Message}");
            }
        }

        /// <summary>
        /// While false, bytes stay in the port's input buffer and queued lines are ignored.
        /// TeraziVeriAkisi stops advancing, so the status turns to not connected after 10 seconds.
        /// </summary>
        public bool UIVeriAktif { get; set; } = true;

        /// <summary>
        /// Runs on a SerialPort worker thread. It reads everything buffered under _portLock and
        /// decodes it as ASCII, so bytes above 127 become '?'.
        /// </summary>
        private void TeraziPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (!UIVeriAktif)
                    return;

                string incoming;
                lock (_portLock)
                {
                    if (!_teraziPort.IsOpen) return;

                    // An earlier event may already have read these bytes, making the array empty;
                    // empty text is dropped below.
                    byte[] buffer = new byte[_teraziPort.BytesToRead];
                    _teraziPort.Read(buffer, 0, buffer.Length);
                    // ASCII kullanıyoruz — sayısal ve basit karakterler için yeterli
                    incoming = Encoding.ASCII.GetString(buffer);
                }

                if (string.IsNullOrEmpty(incoming)) return;

                // Stamped for every chunk, even one that never completes a valid line, so liveness
                // follows raw traffic rather than parsed weights.
                TeraziVeriAkisi = DateTime.Now;
                _dataQueue.Enqueue(incoming);
                _dataEvent?.Set();
            }
            catch (Exception ex)
            {
                WriteLog($"DataReceived hatası: {ex.Message}");
            }
        }

        /// <summary>
        /// Waits up to 20 ms at a time on the data signal (index 0) or cancellation (index 1); a
        /// timeout just re-checks the token.
        /// </summary>
        private async Task ProcessDataAsync(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    // Durdur sets the event to null after cancelling, so this also ends the loop.
                    if (_dataEvent == null) break;

                    int waitResult = WaitHandle.WaitAny(
                        new[] { _dataEvent, cancellationToken.WaitHandle },
                        20);

                    if (waitResult == 1) break; // İptal edildi
                    if (waitResult == WaitHandle.WaitTimeout) continue;

                    string? latestData = null;
                    // Every queued chunk is drained and joined in order, so no reading is lost and a
                    // line split across chunks comes out whole.
                    while (_dataQueue.TryDequeue(out string? data))
                    {
                        latestData += data;
                    }

                    if (!string.IsNullOrEmpty(latestData))
                    {
                        ProcessIncomingData(latestData);
                    }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ObjectDisposedException)
                {
                    WriteLog("AutoResetEvent disposed, veri işleme durduruluyor");
                    break;
                }
                catch (Exception ex)
                {
                    WriteLog($"ProcessData hatası: {ex.Message}");
                    // Retries an unexpected error at most every 50 ms instead of looping at once.
                    await Task.Delay(50, cancellationToken);
                }
            }

            WriteLog("Veri işleme durduruldu");
        }

        /// <summary>
        /// Repeatedly cuts the buffer at the first CR or LF and queues each non-blank line to the
        /// UI thread, keeping the unterminated tail. Example: buffer "1.2" plus chunk "5kg\r\n0.8"
        /// yields line "1.25kg" and leaves "0.8".
        /// </summary>
        private void ProcessIncomingData(string incoming)
        {
            lock (_bufferLock)
            {
                _buffer.Append(incoming);
                string bufferContent = _buffer.ToString();

                int idx;
                while ((idx = IndexOfLineTerminator(bufferContent)) >= 0)
                {
                    string line = bufferContent.Substring(0, idx).Trim();
                    // Substring keeps the terminator, and TrimStart removes it along with any
                    // further CR or LF, so CRLF pairs and blank lines yield no entries.
                    bufferContent = bufferContent.Substring(idx).TrimStart('\r', '\n');

                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        // BeginInvoke does not wait, so the buffer lock is released quickly while
                        // lines are parsed on the UI thread in arrival order.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() => ProcessLine(line)));
                    }
                }

                _buffer.Clear();
                _buffer.Append(bufferContent);
            }
        }

        // Yardımcı: en yakın satır sonu index'ini döndürür, yoksa -1
        private static int IndexOfLineTerminator(string s)
        {
            if (string.IsNullOrEmpty(s)) return -1;
            int i1 = s.IndexOf('\n');
            int i2 = s.IndexOf('\r');
            // When one terminator is absent the other index is used, which may itself be -1.
            if (i1 == -1) return i2;
            if (i2 == -1) return i1;
            return Math.Min(i1, i2);
        }

        /// <summary>
        /// Runs on the UI thread. Unless the model is CAS, a line must contain kg; its first number
        /// is parsed with a comma read as the decimal point, then handed to UpdateAgirlikUI when it
        /// moved.
        /// </summary>
        private void ProcessLine(string line)
        {
            if (!UIVeriAktif) return;

            if (string.IsNullOrWhiteSpace(line))
                return;

            try
            {
                // CAS denetimi veya ekran etiketinde "kg" geçiyorsa devam et
                if (!string.Equals(_model, "CAS", StringComparison.OrdinalIgnoreCase) && !line.Contains("kg", StringComparison.OrdinalIgnoreCase))
                {
                    // Bazı terazi modelleri ağırlığı farklı şekilde gönderebilir; yoksa çık
                    return;
                }

                // Regex ile içindeki ilk sayıyı al
                var m = _numberRegex.Match(line);
                if (m.Success)
                {
                    // Example: "ST,GS,+001.250kg" matches "+001.250" and parses as 1.250; "0,500
                    // kg" becomes "0.500".
                    string numStr = m.Value.Replace(',', '.').Trim();
                    if (decimal.TryParse(numStr, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal agirlik))
                    {
                        // Eğer satırda '-' varsa negatif yap (minus sign yerel convert ile gelebilir)
                        if (line.Contains('-') && !numStr.StartsWith("-"))
                        {
                            // In "- 0.500kg" the space breaks the match, which returns "0.500",
                            // and the minus found in the line makes it -0.500.
                            agirlik = -agirlik;
                        }

                        // Anlamlı ağırlık değişiklikleri UI'ı tetiklesin
                        if (Math.Abs(agirlik - _lastDisplayedAgirlik) > 0.0005m)
                        {
                            // A move between 0.0005 and 0.001 passes here and updates
                            // _lastDisplayedAgirlik, but the TeraziAgirlik setter still ignores
                            // it.
                            UpdateAgirlikUI(agirlik);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog($"ProcessLine (basit parser) hatası: {ex.Message} -> {line}");
            }
        }

        private void ProcessLine1(string line)
        {
            if (!UIVeriAktif) return;

            if (string.IsNullOrWhiteSpace(line))
                return;

            try
            {
                string cleanLine = line.Replace("\r", "").Replace("\n", "").Trim();
                TeraziVeriAkisi = DateTime.Now;

                if (cleanLine.Contains("kg", StringComparison.OrdinalIgnoreCase))
                {
                    cleanLine = cleanLine.Replace("ST,GS:", "", StringComparison.OrdinalIgnoreCase)
                                        .Replace("ST,GS", "", StringComparison.OrdinalIgnoreCase)
                                        .Replace("ST", "", StringComparison.OrdinalIgnoreCase)
                                        .Replace("GS", "", StringComparison.OrdinalIgnoreCase)
                                        .Replace("S", "", StringComparison.OrdinalIgnoreCase)
                                        .Replace("U", "", StringComparison.OrdinalIgnoreCase)
                                        .Replace(",", "")
                                        .Trim();

                    int kgIndex = cleanLine.IndexOf("kg", StringComparison.OrdinalIgnoreCase);
                    if (kgIndex > 0)
                    {
                        string agirlikStr = cleanLine.Substring(0, kgIndex)
                                                    .Replace("+", "")
                                                    .Trim();

                        bool isNegative = cleanLine.Contains("-");

                        if (decimal.TryParse(agirlikStr.Replace(',', '.'),
                                            NumberStyles.Any,
                                            CultureInfo.InvariantCulture,
                                            out decimal agirlik))
                        {
                            if (isNegative)
                                agirlik = -agirlik;

                            UpdateAgirlikUI(agirlik);
                        }
                    }
                }
                else
                {
                    if (decimal.TryParse(cleanLine.Replace(',', '.'),
                                        NumberStyles.Any,
                                        CultureInfo.InvariantCulture,
                                        out decimal agirlik))
                    {
                        UpdateAgirlikUI(agirlik);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog($"ProcessLine hatası: {ex.Message} -> Satır: {line}");
            }
        }

        /// <summary>
        /// Last weight sent to the dispatcher. It starts at 0 like TeraziAgirlik, so a first
        /// reading of 0 sends nothing.
        /// </summary>
        private decimal _lastDisplayedAgirlik = 0m;

        /// <summary>
        /// Queues the update at Send, the highest dispatcher priority. With no Application.Current
        /// nothing is queued, yet _lastDisplayedAgirlik still advances.
        /// </summary>
        private void UpdateAgirlikUI(decimal agirlik)
        {
            // Aynı ağırlık ise güncelleme yapma
            if (_lastDisplayedAgirlik == agirlik)
                return;

            _lastDisplayedAgirlik = agirlik;

            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                TeraziAgirlik = agirlik;
            }), DispatcherPriority.Send);
        }

        /// <summary>
        /// Any previous timer is disposed first; the new one fires at once, then every 1000 ms on a
        /// thread-pool thread.
        /// </summary>
        private void BaslatDurumKontrolu()
        {
            _durumTimer?.Dispose();
            _durumTimer = new Timer(CheckTeraziStatus, null, 0, 1000);
        }

        /// <summary>
        /// Alive means the port is open and a chunk arrived less than 10 seconds ago. While alive
        /// with auto-tare on, a negative weight makes every tick try a tare until the reading is
        /// zero or above.
        /// </summary>
        private void CheckTeraziStatus(object? state)
        {
            try
            {
                bool isAlive;

                lock (_portLock)
                {
                    isAlive = _teraziPort.IsOpen &&
                             (DateTime.Now - TeraziVeriAkisi).TotalSeconds < 10;
                }

                // Invoke blocks this timer thread until the UI thread has applied the state.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    IsConnected = isAlive;

                    if (!isAlive)
                    {
                        TeraziRenk = "#808080";
                        TeraziBilgi = "Terazi bağlantısı yok";
                    }
                    else
                    {
                        TeraziRenk = "#4169E1";
                        TeraziBilgi = "Terazi bağlı";
                        if (TeraziAgirlik < 0)
                        {
                            TeraziDaraAl(_otomatikDara, _model);
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                WriteLog($"Status check hatası: {ex.Message}");
            }
        }

        /// <summary>
        /// Sets all three status properties together on the UI thread; Baslat and Durdur call it.
        /// </summary>
        private void UpdateUIStatus(bool connected, string message)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                IsConnected = connected;
                TeraziBilgi = message;
                TeraziRenk = connected ? "#4169E1" : "#808080";
            });
        }

        /// <summary>
        /// Writes the single command "T" only for a CAS model on an open port; any other case does
        /// nothing, and write errors are only logged.
        /// </summary>
        public void TeraziDara(string model)
        {
            try
            {
                lock (_portLock)
                {
                    if (_teraziPort.IsOpen && string.Equals(model, "CAS", StringComparison.OrdinalIgnoreCase))
                    {
                        _teraziPort.Write("T");
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog($"Dara komutu hatası: {ex.Message}");
            }
        }

        /// <summary>
        /// Requires data within the last 6 seconds, a tighter window than the 10-second liveness
        /// test.
        /// </summary>
        public void TeraziDaraAl(bool otomatikDara, string model)
        {
            if (otomatikDara)
            {
                if ((DateTime.Now - TeraziVeriAkisi).TotalSeconds < 6)
                {
                    TeraziDara(model);
                }
            }
        }

        /// <summary>
        /// Order: cancel the loop, stop the timer, detach and close the port, dispose the event,
        /// report stopped, then drop buffered and queued text so a restart begins empty. With no
        /// session running, it only resets state and reports stopped.
        /// </summary>
        public void Durdur()
        {
            try
            {
                _processingCts?.Cancel();
                _processingCts?.Dispose();
                _processingCts = null;

                _durumTimer?.Dispose();
                _durumTimer = null;

                lock (_portLock)
                {
                    _teraziPort.DataReceived -= TeraziPort_DataReceived;
                    if (_teraziPort.IsOpen) _teraziPort.Close();
                }

                // Disposed after cancellation; a loop still waiting on the handle exits through
                // its ObjectDisposedException branch.
                if (_dataEvent != null)
                {
                    _dataEvent.Dispose();
                    _dataEvent = null;
                }

                UpdateUIStatus(false, "Terazi durduruldu");

                lock (_bufferLock)
                {
                    _buffer.Clear();
                }

                while (_dataQueue.TryDequeue(out _)) { }
            }
            catch (Exception ex)
            {
                WriteLog($"Durdurma hatası: {ex.Message}");
            }
        }

        /// <summary>
        /// After Durdur the event, timer and token source are already null, so those calls matter
        /// only if Durdur threw part-way.
        /// </summary>
        public void Dispose()
        {
            Durdur();
            _teraziPort?.Dispose();
            _dataEvent?.Dispose();
            _durumTimer?.Dispose();
            _processingCts?.Dispose();
        }
    }
}
