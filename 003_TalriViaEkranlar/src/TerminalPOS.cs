/*
 * Shows terminal computers from the local database in a grid and exchanges data with each one over
 * HTTP at its Url, sending an x-api-key header on every request. Each loaded row gets its own
 * WatchCiroAsync loop, tracked in _ciroTasks, which refreshes that row's Ciro and Durum every 10
 * seconds. After each reload of Veris, TemizleSilinenTerminaller stops the loops of rows that left
 * it, and BaslatCiroIzleme later starts loops for rows that have none. bEsitle_Click pushes
 * products, the Info record, codes and users to the terminals; bSatislariIceriAl_Click pulls
 * customers, bills, cash movements and invoices into the database. Each direction keeps its own
 * per-terminal cutoff, LokalTarih for pushes and UzakTarih for pulls, and the next run uses it to
 * limit what is exchanged.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.SabitModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using System.Net;
using System.Text;
// BU SINIF, TERMİNAL BİLGİSAYARLARIN UZAK VERİTABANINDAN LOKAL VERİTABANINA SENKRONİZE EDİLMESİ İÇİN ÖZEL OLARAK HAZIRLANMIŞ BİR FORMDUR.
// APİ ÜZERİNDEN GELEN VERİ OTURUM AÇMAYI GEREKTİRECEK DÜZEYDE OLMADIĞI İÇİN GÜVENLİK AMAÇLI  APİ KEY KULLANILMIŞTIR.
using System.Xml.Linq;

namespace TalriVia.Ekranlar
{

    public partial class TerminalPOS : XtraForm
    {
        public TerminalPOS()
        {
            InitializeComponent();
            // Veris is created by its field initializer before this body runs, so the grid stays
            // bound to that one collection instance; later reloads clear and refill it and never
            // replace it.
            gridControl1.DataSource = Veris; // Grid'e datasource atıyoruz
        }

        /// <summary>
        /// Order matters: VeriGuncelle fills Veris first and only then can BaslatCiroIzleme find
        /// rows to poll; reversed, no loop would start until a later call.
        /// </summary>
        private void TerminalBilgisayar_Load(object sender, EventArgs e)
        {
            VeriGuncelle();         
            BaslatCiroIzleme();
           
        }

        /// <summary>
        /// Starts a loop only for rows that have no entry in _ciroTasks, so calling it again after
        /// a reload, an add or a sync does not start a second loop for a row that is already being
        /// watched.
        /// </summary>
        private void BaslatCiroIzleme()
        {
          
            foreach(TerminalBilgisayar item in Veris)
            {
                if (!_ciroTasks.ContainsKey(item))
                {
                    var cts = new CancellationTokenSource();
                    _ciroTasks[item] = cts;
                    // The returned task is not awaited; the loop handles request errors itself and
                    // ends only through its token.
                    WatchCiroAsync(item, cts.Token);
                    
                }
            }
         
           
        }

        /// <summary>
        /// A row counts as gone when Veris.Contains no longer finds it, which uses the row type's
        /// equality. The keys are copied with ToList first because removing entries while
        /// enumerating the dictionary's Keys would throw. Like every other use of _ciroTasks, this
        /// runs on the UI thread.
        /// </summary>
        private void TemizleSilinenTerminaller()
        {
            var silinecekler = _ciroTasks.Keys.Where(k => !Veris.Contains(k)).ToList();
            foreach (var terminal in silinecekler)
            {
                if (_ciroTasks.TryGetValue(terminal, out var cts))
                {
                    cts.Cancel();
                    _ciroTasks.Remove(terminal);
                 
                }
            }
        }

        /// <summary>
        /// A successful reply sets Ciro from toplamCiro and Durum to "1". Any exception, such as
        /// the 20-second timeout, a refused connection or unparsable JSON, sets Ciro to 0 and Durum
        /// to "0". A non-success status changes neither value. Row changes go through Invoke, which
        /// runs them on the UI thread.
        /// </summary>
        private async Task WatchCiroAsync(TerminalBilgisayar terminal, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                   
                    using var client = new HttpClient();
                   
                    client.Timeout = TimeSpan.FromSeconds(20);
                    client.DefaultRequestHeaders.Add("x-api-key", "YOUR_API_KEY");
                    // A fresh client is built each round, so the timeout and header are always set
                    // on a client that has not sent anything yet.
                    var response = await client.GetAsync($"{terminal.Url}/entegrasyon/GetCiro");
                    if (response.IsSuccessStatusCode)
                    {
                        var json = await response.Content.ReadAsStringAsync();
                        var obj = JObject.Parse(json);

                        decimal toplamCiro = obj["toplamCiro"]?.Value<decimal>() ?? 0;
                        DateTime vardiyaBaslangic = obj["vardiyaBaslangic"]?.Value<DateTime>() ?? DateTime.MinValue;

                        Invoke(() =>
                        {
                            terminal.Ciro = toplamCiro;
                            terminal.Durum = "1"; // 🔹 Bu örnekte 0 / 1 string olarak gösteriliyor
                            gridView1.RefreshData();
                           
                        });
                    }
                }
                catch
                {
                    Invoke(() =>
                    {
                        terminal.Ciro = 0;
                        terminal.Durum = "0";                        
                        gridView1.RefreshData();
                    });
                }

                // This sits outside the try: once the token is cancelled, Task.Delay throws and
                // that ends the method, so a stopped loop makes no further request. A cancel that
                // arrives during a request is seen only here or at the loop check.
                await Task.Delay(TimeSpan.FromSeconds(10), token); // 🔁 periyot
            }
        }

        /// <summary>
        /// Holds the grid rows, which are also the keys of _ciroTasks. It is changed only on the UI
        /// thread, either directly or inside Invoke.
        /// </summary>
        public ObservableCollection<TerminalBilgisayar> Veris = new ObservableCollection<TerminalBilgisayar>();
        /// <summary>
        /// One cancellation source per polled row; a key being present means a WatchCiroAsync loop
        /// is running for that row.
        /// </summary>
        Dictionary<TerminalBilgisayar, CancellationTokenSource> _ciroTasks = new();
        /// <summary>
        /// Reads every terminal row untracked on the calling thread and disposes the context before
        /// it touches the UI. Then it swaps the contents of Veris inside Invoke. It starts no loops
        /// itself; Load and bYeni_Click call BaslatCiroIzleme afterwards.
        /// </summary>
        public void VeriGuncelle()
        {
            List<TerminalBilgisayar> temp = new();
            using (Veri db = new Veri())
            {
                temp = db.terminalBilgisayars.AsNoTracking().ToList();
            }
            Invoke(() => {
                Veris.Clear();
                foreach (var item in temp)
                {
                    Veris.Add(item);
                }
                // Pollers are keyed by the row objects: those of the replaced rows are stopped, and
                // BaslatCiroIzleme starts one for each new row.
                TemizleSilinenTerminaller();
                gridView1.RefreshData();
            });
        }

        /// <summary>
        /// Reloads only when the dialog returns OK; a cancelled dialog leaves Veris and the loops
        /// untouched.
        /// </summary>
        private void bYeni_Click(object sender, EventArgs e)
        {

            TerminalEkle wt = new TerminalEkle();
            if (wt.ShowDialog() == DialogResult.OK)
            {
                VeriGuncelle();
                BaslatCiroIzleme();
            }
        }



        /// <summary>
        /// The Yes/No answer sets the product scope: Yes sends every product, and No sends only
        /// products created or updated after the terminal's LokalTarih. The work runs inside
        /// Task.Run so the splash form stays responsive, and every grid change goes through Invoke.
        /// Terminals are handled one after another, and a failure is written to the report before
        /// the next terminal is tried.
        /// </summary>
        private async void bEsitle_Click(object sender, EventArgs e)
        {
            try
            {
                var confirmResult = XtraMessageBox.Show(
                                  "Ürün Kartlarını yeniden göndermek ister misiniz?\r\n" +
                                                        "‘Evet’ seçeneğini tercih etmeniz durumunda tüm Ürün Kartları yeniden gönderilecektir.\r\n" +
                                                        "‘Hayır’ seçeneğini tercih etmeniz halinde yalnızca fiyatı güncellenen veya yeni oluşturulan Ürün Kartları gönderilecektir.",
                "Uyarı",
                MessageBoxButtons.YesNo);

                SplashScreenManager.ShowForm(this, typeof(Ekranlar.Bekleyin), true, true, false);


                var rapor = new StringBuilder();

                await Task.Run(async () =>
                {

                    // A single context serves the whole run: it supplies the terminal list, it is
                    // used by every Esitle step, and it saves each new LokalTarih.
                    using var db = new Veri();
                    var terminaller = db.terminalBilgisayars.AsNoTracking().ToList();
                    // Veris is refilled with the very objects in terminaller, so the Value and
                    // LokalTarih changes made on them below show up in the grid. The loops of the
                    // replaced rows stop here, but loops for these rows start only in the finally
                    // block, after the run.
                    Invoke(() => {

                        Veris.Clear();
                        foreach (var item in terminaller)
                        {
                            Veris.Add(item);
                        }
                        TemizleSilinenTerminaller();
                        gridView1.RefreshData();
                    });

                    foreach (var terminal in terminaller)
                    {
                        string sonucMesaj = "";
                        Invoke(() =>
                        {
                            // Value feeds the progress bar column, and each of the four steps can
                            // add 25, so 100 means all four ran. EsitleInfo, EsitleKodlar and
                            // EsitleKullanicilar add nothing when they have nothing to send. For
                            // example, if no user has changed, a successful terminal ends at 75.
                            terminal.Value = 0;
                            gridView1.RefreshData();
                        });
                        try
                        {
                            using var client = new HttpClient();
                            // This 10-second limit applies to every request made with this client
                            // below, including the product post.
                            client.Timeout = TimeSpan.FromSeconds(10);
                            {
                                client.DefaultRequestHeaders.Add("x-api-key", "YOUR_API_KEY");
                                // The probe only checks that the terminal answers. On a
                                // non-success status, continue still runs the finally below, so
                                // the error line reaches the report.
                                var response = await client.GetAsync($"{terminal.Url}/entegrasyon/gettarih");
                                if (!response.IsSuccessStatusCode)
                                {
                                    sonucMesaj = $"❌ {terminal.Adi} → Bağlantı hatası ({response.StatusCode})";
                                    continue; // Bu terminali geç
                                }

                                // 👇 Güncellenmiş ürünleri terminalden al
                                await EsitleUrunler(db, terminal, client, confirmResult == DialogResult.Yes);
                                // The steps run in this order, and an exception in any of them
                                // skips the rest and the LokalTarih update. A terminal that failed
                                // partway is therefore sent the same delta again on the next run.
                                await EsitleInfo(db, terminal, client);
                                await EsitleKodlar(db, terminal, client);
                                await EsitleKullanicilar(db, terminal, client);

                                var terminalEntity = db.terminalBilgisayars.FirstOrDefault(s => s.Id == terminal.Id);
                                if (terminalEntity != null)
                                {
                                    // LokalTarih is the cutoff for the next delta push. It is set
                                    // only after all four steps have succeeded for this
                                    // terminal.
                                    terminalEntity.LokalTarih = DateTime.Now;
                                    db.SaveChanges();
                                }
                                Invoke(() =>
                                {
                                    terminal.LokalTarih = DateTime.Now;

                                    gridView1.RefreshData();
                                });

                                sonucMesaj = $"✅ {terminal.Adi} → Eşitleme başarılı.";
                            }
                        }
                        catch (TaskCanceledException)
                        {
                            // HttpClient reports its Timeout as TaskCanceledException, so this
                            // branch covers the 10-second limit.
                            sonucMesaj = $"❌ {terminal.Adi} → Bağlantı sağlanamadı (zaman aşımı).";
                        }
                        catch (HttpRequestException)
                        {
                            // This branch is also reached when a step's EnsureSuccessStatusCode,
                            // or the exception EsitleUrunler throws itself, reports a non-success
                            // status, so such failures appear in the report as connection errors.
                            sonucMesaj = $"❌ {terminal.Adi} → Bağlantı sağlanamadı.";
                        }
                        catch (Exception ex)
                        {
                            sonucMesaj = $"❌ {terminal.Adi} → {ex.Message}";
                        }
                        finally
                        {
                            rapor.AppendLine(sonucMesaj);
                        }
                    }
                });

                // Shown only after Task.Run has finished. rapor is written only by that background
                // loop, which is complete at this point.
                XtraMessageBox.Show(rapor.ToString(), "Eşitleme Sonuçları", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm();
                // Restarts polling for the rows loaded at the start of the run, and does so even
                // after an error.
                BaslatCiroIzleme();
            }
        }

        /// <summary>
        /// Colours only the Durum column: green for "1" and red for anything else, including a null
        /// value.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Durum")
            {
                var value = ((GridView)sender).GetRowCellValue(e.RowHandle, e.Column);
                if (value != null && value.ToString() == "1")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Both branches show the same glyph; the colour set in gridView1_RowCellStyle is what
        /// tells the two states apart.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Durum")
            {
                string val = e.Value?.ToString();
                if (val == "1")
                    e.DisplayText = "⚫";
                else
                    e.DisplayText = "⚫";
            }
        }

        /// <summary>
        /// Opens the menu at the pointer's screen position on any right-click in the view. Düzenle
        /// and Sil then act on whichever row is focused.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu1.ShowPopup(Cursor.Position);
            }
        }

        private void bDuzenle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog loads the terminal by its Id. Because the edits are copied onto the
            // existing object and no reload happens, the row keeps its _ciroTasks entry and no
            // loop is restarted.
            TerminalBilgisayar seciliTerminal = gridView1.GetFocusedRow() as TerminalBilgisayar;
            if (seciliTerminal != null)
            {
                TerminalEkle wt = new TerminalEkle();
                wt.TerminalId = seciliTerminal.Id;
                if (wt.ShowDialog() == DialogResult.OK)
                {
                    // The row itself takes the edits, so the grid and its poller use the new values.
                    seciliTerminal.Adi = wt.Veris.Adi;
                    seciliTerminal.Url = wt.Veris.Url;
                    seciliTerminal.Kategori = wt.Veris.Kategori;

                    gridView1.RefreshData();

                }
            }
        }

        /// <summary>
        /// The order matters: the row is deleted in the database, then removed from the grid's
        /// source, and only then is its loop stopped, because TemizleSilinenTerminaller finds rows
        /// to stop by their absence from Veris.
        /// </summary>
        private void bSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            TerminalBilgisayar seciliTerminal = gridView1.GetFocusedRow() as TerminalBilgisayar;
            if (seciliTerminal != null)
            {
                DialogResult result = XtraMessageBox.Show("Bu terminali silmek istediğinizden eminmisiniz?", "Onay", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    using (Veri db = new Veri())
                    {
                        // Remove attaches the untracked row and marks it deleted, so SaveChanges
                        // deletes it by its key.
                        db.terminalBilgisayars.Remove(seciliTerminal);
                        db.SaveChanges();
                        gridView1.DeleteSelectedRows();
                        TemizleSilinenTerminaller();
                    }
                }
            }
        }

        /// <summary>
        /// Sends products together with their Birimler, Ozellik, MenuGrups and each group's
        /// SecilebilirUrunler. The Tumu flag in the payload tells the terminal which of the two
        /// sets it is receiving. Unlike the other steps, an empty set still adds 25 to the progress
        /// without posting anything.
        /// </summary>
        private async Task EsitleUrunler(Veri db, TerminalBilgisayar terminal, HttpClient client, bool tumVeriIstensinMi)
        {
            try
            {
                List<Cekirdek.Model.Urunler> urunler;

                if (tumVeriIstensinMi)
                {
                    urunler = await db.urunlers
                        .AsNoTracking()
                        .Include(s => s.Birimler)
                        .Include(s => s.Ozellik)
                        .Include(s => s.MenuGrups)
                        .ThenInclude(s => s.SecilebilirUrunler)
                        .ToListAsync();
                }
                else
                {
                    urunler = await db.urunlers.AsNoTracking()
                        .Where(x => x.Olusturma > terminal.LokalTarih || x.Guncelleme > terminal.LokalTarih)
                        .Include(s => s.Birimler)
                        .Include(s => s.Ozellik)
                        .Include(s => s.MenuGrups)
                        .ThenInclude(s => s.SecilebilirUrunler)
                        .ToListAsync();
                }


                if (!urunler.Any())
                {
                    Invoke(() =>
                    {
                        return terminal.Value += 25;
                    });
                    return;
                }

                // ReferenceLoopHandling.Ignore skips back-references in the included navigation
                // graph instead of throwing, and NullValueHandling.Ignore leaves null members out
                // of the payload.
                var jsonData = JsonConvert.SerializeObject(new { Urunler = urunler, Tumu = tumVeriIstensinMi },
                        new JsonSerializerSettings
                        {
                            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                            NullValueHandling = NullValueHandling.Ignore,
                            Formatting = Formatting.None
                        });

                using var content = new StringContent(jsonData, Encoding.UTF8, "application/json");

                // The post ends at whichever limit comes first: this two-minute token or the
                // Timeout of the client passed in, which is 10 seconds when called from
                // bEsitle_Click.
                using var cts = new CancellationTokenSource(TimeSpan.FromMinutes(2));
                var response = await client.PostAsync($"{terminal.Url}/entegrasyon/seturunler", content, cts.Token);


                if (response.IsSuccessStatusCode)
                {
                    Invoke(() =>
                    {
                        SplashScreenManager.Default.SetWaitFormDescription($"{urunler.Count} ürün eşitlendi.");
                        terminal.Value += 25;
                        gridView1.RefreshData();
                    });
                }
                else
                {
                    // Thrown inside the try so that the catch below reports it before passing it
                    // on.
                    throw new HttpRequestException($"HTTP hatası: {response.StatusCode}");
                }
            }
            catch (Exception ex)
            {
                // Invoke waits for the message box to close, so the sync loop for every remaining
                // terminal pauses until the user dismisses it.
                Invoke(() =>
                {
                    System.Windows.Forms.MessageBox.Show("Ürün eşitleme hatası: " + ex.Message);
                });
                throw;
            }
        }

        private async Task EsitleInfo(Veri db, TerminalBilgisayar terminal, HttpClient client)
        {

            // A LokalTarih earlier than the year 2000 counts as never synced, and the first Info
            // row is sent unconditionally. Otherwise an Info row is sent only if one was created
            // or updated after LokalTarih. When none is found, nothing is posted and no progress
            // is added.
            Info info = terminal.LokalTarih < new DateTime(2000, 01, 01) ? db.Info.AsNoTracking().FirstOrDefault() : db.Info.AsNoTracking().FirstOrDefault(x => x.Olusturma > terminal.LokalTarih || x.Guncelleme > terminal.LokalTarih);

            if (info is null)
            {
                return;
            }


            var jsonData = new StringContent(JsonConvert.SerializeObject(info,
                    Formatting.None,
                    new JsonSerializerSettings
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                        NullValueHandling = NullValueHandling.Ignore
                    }),
                Encoding.UTF8,
                "application/json");
            var response = await client.PostAsync($"{terminal.Url}/entegrasyon/setinfo", jsonData);





            // Progress advances even when the post fails; the failed post then fails the terminal's
            // sync.
            Invoke(() =>
            {
                SplashScreenManager.Default.SetWaitFormDescription(response.IsSuccessStatusCode ? "Firma bilgileri eşitlendi." : "Info aktarımı başarısız.");
                terminal.Value += 25;
                gridView1.RefreshData();
            });
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Sends the whole codes table every time, with no LokalTarih filter. An empty table skips
        /// both the post and the 25 progress points. As in EsitleInfo, a failed post still advances
        /// the progress and then throws.
        /// </summary>
        private async Task EsitleKodlar(Veri db, TerminalBilgisayar terminal, HttpClient client)
        {
            var kodlar = db.kodlars.AsNoTracking().ToList();

            if (!kodlar.Any())
            {
                return;
            }
            var jsonData = new StringContent(JsonConvert.SerializeObject(kodlar,
                    Formatting.None,
                    new JsonSerializerSettings
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                        NullValueHandling = NullValueHandling.Ignore
                    }),
                Encoding.UTF8,
                "application/json");
            var response = await client.PostAsync($"{terminal.Url}/entegrasyon/setkodlar", jsonData);

            Invoke(() =>
            {
                SplashScreenManager.Default.SetWaitFormDescription(response.IsSuccessStatusCode ? "Kodlar eşitlendi." : "Kodlar aktarımı başarısız.");
                terminal.Value += 25;
                gridView1.RefreshData();
            });
            response.EnsureSuccessStatusCode();
        }

        private async Task EsitleKullanicilar(Veri db, TerminalBilgisayar terminal, HttpClient client)
        {
            // Uses the same year-2000 rule as EsitleInfo: an earlier LokalTarih sends every user,
            // and otherwise only users created or updated since then. The query is built lazily
            // and runs at ToList below.
            var kullanicilar = terminal.LokalTarih < new DateTime(2000, 01, 01) ? db.kullanicis.AsNoTracking() : db.kullanicis.AsNoTracking().Where(x => x.Olusturma > terminal.LokalTarih || x.Guncelleme > terminal.LokalTarih);

            var list = kullanicilar.ToList();
            if (!list.Any())
            {
                return;
            }

            var jsonData = new StringContent(JsonConvert.SerializeObject(list,
                    Formatting.None,
                    new JsonSerializerSettings
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                        NullValueHandling = NullValueHandling.Ignore
                    }),
                Encoding.UTF8,
                "application/json");
            var response = await client.PostAsync($"{terminal.Url}/entegrasyon/setkullanici", jsonData);

            Invoke(() =>
            {
                SplashScreenManager.Default.SetWaitFormDescription(response.IsSuccessStatusCode ? "Kullanıcılar eşitlendi." : "Kullanıcı aktarımı başarısız.");
                terminal.Value += 25;
                gridView1.RefreshData();
            });
            response.EnsureSuccessStatusCode();
        }


        /// <summary>
        /// Clears a UTC marking without shifting the clock value: 12:00 UTC stays 12:00 with Kind
        /// Unspecified. Local and Unspecified values come back unchanged. It is applied to imported
        /// dates and to the new UzakTarih before they are saved.
        /// </summary>
        public static DateTime NormalizeDate(DateTime dt)
        {
            if (dt.Kind == DateTimeKind.Utc)
                return DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
            return dt;
        }


        /// <summary>
        /// Pulls customers, bills, cash movements and invoices from each terminal in Veris, asking
        /// for data since that terminal's UzakTarih, and adds them to the local database. Unlike
        /// bEsitle_Click, it runs on the UI thread with awaits between requests instead of inside
        /// Task.Run, and it reports progress to the log rather than the grid. Each terminal
        /// produces one report line.
        /// </summary>
        private async void bSatislariIceriAl_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowForm(this, typeof(Bekleyin), true, true, false);
                var rapor = new StringBuilder();

                Fonksiyon.WriteLog("==== SATIŞ VERİSİ AKTARIMI BAŞLADI ====");


                foreach (var terminal in Veris)
                {
                    string sonucMesaj = "";

                    try
                    {
                        using var client = new HttpClient();
                        client.Timeout = TimeSpan.FromSeconds(20);
                        {
                            client.DefaultRequestHeaders.Add("x-api-key", "YOUR_API_KEY");
                            var response = await client.GetAsync($"{terminal.Url}/entegrasyon/gettarih");
                            if (!response.IsSuccessStatusCode)
                            {
                                sonucMesaj = $"❌ {terminal.Adi} → Bağlantı hatası ({response.StatusCode})";
                                Fonksiyon.WriteLog(sonucMesaj);
                                continue;
                            }

                            var urlMusteri = $"{terminal.Url}/entegrasyon/getmusteri";
                            // A null UzakTarih sends the earliest DateTime, so the first import
                            // asks for everything. An endpoint that answers with an error gives an
                            // empty list here, not an exception.
                            var musteri = await GetVeriFromTerminalAsync<Cekirdek.Model.Musteri>(urlMusteri, terminal.UzakTarih ?? new DateTime(0001, 01, 01), client);

                            var urlAdisyon = $"{terminal.Url}/entegrasyon/getadisyon";
                            var adisyonlar = await GetVeriFromTerminalAsync<Adisyon>(urlAdisyon, terminal.UzakTarih ?? new DateTime(0001, 01, 01), client);

                            var urlKasa = $"{terminal.Url}/entegrasyon/getkasa";
                            var kasa = await GetVeriFromTerminalAsync<KasaHareket>(urlKasa, terminal.UzakTarih ?? new DateTime(0001, 01, 01), client);

                            var urlFatura = $"{terminal.Url}/entegrasyon/getfatura";
                            var fatura = await GetVeriFromTerminalAsync<Model_FaturaBaslik>(urlFatura, terminal.UzakTarih ?? new DateTime(0001, 01, 01), client);

                            // ✅ Artık response içinden sunucu tarihi okunabilir
                            response = await client.GetAsync($"{terminal.Url}/entegrasyon/gettarih");
                            var responseObj = JObject.Parse(await response.Content.ReadAsStringAsync());

                            // The server time comes from a second gettarih call made after the
                            // four fetches, and it becomes the next UzakTarih. If sunucuSaati is
                            // missing, this computer's clock is used instead.
                            DateTime sunucuSaati = responseObj["sunucuSaati"]?.ToObject<DateTime>() ?? DateTime.Now;


                            // One context per terminal covers all four groups and the cutoff
                            // update.
                            using var db = new Veri();

                            if (musteri != null && musteri.Count > 0)
                            {

                                // Loads every stored Id once, so each incoming row is checked in
                                // memory. For example, if Ids 5, 6 and 7 arrive and 6 is already
                                // stored, only 5 and 7 are added. Existing rows are never updated.
                                var musteriIds = db.musteri.Select(x => x.Id).ToHashSet();

                                // Sadece DB'de mevcut olmayanları ekle

                                foreach (var item in musteri)
                                {
                                    item.Guncelleme = NormalizeDate(item.Guncelleme);
                                    item.Olusturma = NormalizeDate(item.Olusturma);

                                    if (!musteriIds.Contains(item.Id))
                                    {
                                        db.musteri.Add(item);
                                    }
                                }
                                // Each entity group is saved on its own. A failed save is logged
                                // and its rows are let go, so the remaining groups and the cutoff
                                // update still run.
                                try
                                {

                                    db.SaveChanges();
                                }
                                catch (DbUpdateException ex)
                                {

                                    Fonksiyon.WriteLog($"[{terminal.Adi}] Müşteri ekleme hatası: {ex.InnerException?.Message ?? ex.Message}");
                                    db.ChangeTracker.Entries().ToList().ForEach(x => x.State = EntityState.Detached);
                                }
                            }
                            if (adisyonlar != null && adisyonlar.Count > 0)
                            {


                                var adisyonIds = db.adisyons.Select(x => x.Id).ToHashSet();

                                // Sadece DB'de mevcut olmayanları ekle

                                foreach (var adisyon in adisyonlar)
                                {

                                    adisyon.Tarih = NormalizeDate(adisyon.Tarih);


                                    if (!adisyonIds.Contains(adisyon.Id))
                                    {
                                        // Only new bills get SubeNo, set to the terminal's Adi.
                                        // Their Paket, when present, is added explicitly alongside
                                        // them.
                                        adisyon.SubeNo = terminal.Adi;
                                        db.adisyons.Add(adisyon);
                                        if (adisyon.Paket != null)
                                        {
                                            db.paket_s.Add(adisyon.Paket);
                                        }
                                    }
                                }
                                try
                                {

                                    db.SaveChanges();
                                }
                                catch (DbUpdateException ex)
                                {
                                    Fonksiyon.WriteLog($"[{terminal.Adi}] Adisyon ekleme hatası: {ex.InnerException?.Message ?? ex.Message}");
                                    db.ChangeTracker.Entries().ToList().ForEach(x => x.State = EntityState.Detached);

                                }
                            }
                            if (kasa != null && kasa.Count > 0)
                            {
                                var kasaIds = db.kasaHarekets.Select(x => x.Id).ToHashSet();

                                // Sadece DB'de mevcut olmayanları ekle

                                foreach (var item in kasa)
                                {
                                    // Here dates are normalized only for rows that will be added,
                                    // while customers and invoices normalize every incoming row.
                                    if (!kasaIds.Contains(item.Id))
                                    {
                                        item.Tarih = NormalizeDate(item.Tarih);
                                        item.SubeNo = terminal.Adi;
                                        db.kasaHarekets.Add(item);
                                    }
                                }
                                try
                                {

                                    db.SaveChanges();
                                }
                                catch (DbUpdateException ex)
                                {
                                    Fonksiyon.WriteLog($"[{terminal.Adi}] Kasa ekleme hatası: {ex.InnerException?.Message ?? ex.Message}");
                                    db.ChangeTracker.Entries().ToList().ForEach(x => x.State = EntityState.Detached);

                                }
                            }
                            if (fatura != null && fatura.Count > 0)
                            {
                                var faturaIds = db.faturaBasliks.Select(x => x.Id).ToHashSet();


                                foreach (var fatu in fatura)
                                {
                                    fatu.Tarih = NormalizeDate(fatu.Tarih);
                                    if (!faturaIds.Contains(fatu.Id))
                                    {
                                        fatu.SubeNo = terminal.Adi;
                                        db.faturaBasliks.Add(fatu);
                                    }
                                }
                                try
                                {

                                    db.SaveChanges();
                                }
                                catch (DbUpdateException ex)
                                {
                                    Fonksiyon.WriteLog($"[{terminal.Adi}] Fatura ekleme hatası: {ex.InnerException?.Message ?? ex.Message}");
                                    db.ChangeTracker.Entries().ToList().ForEach(x => x.State = EntityState.Detached);

                                }
                            }


                            var terminalEntity = db.terminalBilgisayars.FirstOrDefault(s => s.Id == terminal.Id);
                            if (terminalEntity != null)
                            {
                                terminalEntity.UzakTarih = NormalizeDate(sunucuSaati);
                                db.SaveChanges();
                            }
                            // The in-memory row keeps sunucuSaati as received, and a later import
                            // in this session reads this value rather than reloading it from the
                            // database.
                            terminal.UzakTarih = sunucuSaati;

                        }

                        sonucMesaj = $"✅ {terminal.Adi} → Satış verileri başarıyla alındı.";
                        Fonksiyon.WriteLog(sonucMesaj);
                    }
                    catch (TaskCanceledException)
                    {
                        sonucMesaj = $"❌ {terminal.Adi} → Bağlantı sağlanamadı (zaman aşımı).";
                        Fonksiyon.WriteLog(sonucMesaj);
                    }
                    catch (HttpRequestException)
                    {
                        sonucMesaj = $"❌ {terminal.Adi} → Bağlantı sağlanamadı.";
                        Fonksiyon.WriteLog(sonucMesaj);
                    }
                    catch (Exception ex)
                    {
                        // The InnerException text goes only to the log; the report shows just the
                        // outer message.
                        var innerMsg = ex.InnerException?.Message ?? "";
                        sonucMesaj = $"❌ {terminal.Adi} → {ex.Message}";
                        Fonksiyon.WriteLog($"[{terminal.Adi}] Genel hata: {ex.Message} {innerMsg}");
                    }
                    finally
                    {
                        rapor.AppendLine(sonucMesaj);
                    }
                }

                XtraMessageBox.Show(rapor.ToString(), "Satış Verisi Aktarım Sonuçları", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Fonksiyon.WriteLog("==== SATIŞ VERİSİ AKTARIMI BİTTİ ====");
                Fonksiyon.WriteLog(rapor.ToString());
            }
            catch (Exception exr)
            {
                XtraMessageBox.Show(exr.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Fonksiyon.WriteLog("[GENEL HATA] " + exr.Message);
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }
        }


        private void TerminalBilgisayar_FormClosing(object sender, FormClosingEventArgs e)
        {
           foreach(var item in _ciroTasks.Values)
            {
                // Cancelling each source stops its WatchCiroAsync loop at its next delay or loop
                // check; a request already in flight still runs to its end first.
                item.Cancel();
                 
            }
            _ciroTasks.Clear();
        }

        private async Task<List<T>> GetVeriFromTerminalAsync<T>(string url, DateTime sonGuncelleme, HttpClient client)
        {
            // The round-trip "O" format keeps the Kind information, for example a +03:00 style
            // offset on a Local value. URL-encoding is needed because an unencoded + in a query
            // string is read as a space.
            string encoded = WebUtility.UrlEncode(sonGuncelleme.ToString("O"));
            var response = await client.GetAsync($"{url}?sonGuncelleme={encoded}");

            // A non-success status gives an empty list, and a JSON null body also becomes an empty
            // list below, so callers never receive null.
            if (!response.IsSuccessStatusCode)
                return new List<T>();

            var json = await response.Content.ReadAsStringAsync();

            return JsonConvert.DeserializeObject<List<T>>(json) ?? new List<T>();
        }
    }

  
}
