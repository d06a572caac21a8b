using System.Reflection;
using System.Runtime.ExceptionServices;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using TalriVia.Cekirdek;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>
    /// Runs back office screens on one WinForms thread with its own message loop (as the program
    /// has), answers their message boxes and keeps the messages shown.
    /// </summary>
    public static class Ekran
    {
        private static readonly Control Kopru;
        private static Exception _hata;

        /// <summary>The texts of the message boxes shown so far.</summary>
        public static readonly List<string> Mesajlar = new List<string>();

        /// <summary>What to do with the next modal form of each type a handler opens.</summary>
        private static readonly List<(Type Tur, Action<Form> Isle)> Modallar = new List<(Type, Action<Form>)>();

        static Ekran()
        {
            var hazir = new ManualResetEventSlim();
            Control kopru = null;
            Exception baslamadi = null;
            var t = new Thread(() =>
            {
                try { Baslat(); }
                catch (Exception e) { baslamadi = e; hazir.Set(); }
            }) { IsBackground = true };
            void Baslat()
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.ThreadException += (s, e) => _hata = e.Exception;
                kopru = new Control();
                kopru.CreateControl();
                var saat = new System.Windows.Forms.Timer { Interval = 50 };
                saat.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.OfType<XtraMessageBoxForm>().ToList())
                    {
                        Mesajlar.Add(f.Controls[0].Controls[0].Text);
                        f.DialogResult = f.AcceptButton.DialogResult;
                    }
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        int sira = Modallar.FindIndex(m => m.Tur == f.GetType());
                        if (sira < 0) continue;
                        var isle = Modallar[sira].Isle;
                        Modallar.RemoveAt(sira);
                        // Run from the form's own loop, not from this tick, so that the timer goes
                        // on for what the body opens in turn. A failure is kept for the test, and
                        // the form is closed so the handler goes on.
                        f.BeginInvoke(new Action(() =>
                        {
                            try { isle(f); }
                            catch (Exception ex) { _hata ??= ex; }
                            if (f.Visible) f.DialogResult = DialogResult.Cancel;
                        }));
                    }
                };
                saat.Start();
                hazir.Set();
                Application.Run();
            }
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!hazir.Wait(TimeSpan.FromSeconds(60)) || baslamadi != null)
                throw new InvalidOperationException("The screens' thread did not start.", baslamadi);
            Kopru = kopru;
        }

        /// <summary>Empties the test database and creates the schema.</summary>
        public static void VeritabaniKur()
        {
            TestVeritabani.Sil();
            using var veri = new Veri();
            veri.Database.Migrate();
        }

        /// <summary>
        /// An empty template in the folder of the screen's whole Windows name (such as
        /// C:\Dornedex\Dizayn\Dekont\) in the working folder, as the README has it made under Mono.
        /// </summary>
        public static void SablonYaz(string klasor, string ad)
        {
            Directory.CreateDirectory(klasor);
            File.WriteAllText(Path.Combine(klasor, ad), Fonksiyon.BosRaporDosyasiFastReport);
        }

        /// <summary>Runs the body on the screens' thread and waits for it to finish.</summary>
        public static void Calistir(Func<Task> govde)
        {
            _hata = null;
            Mesajlar.Clear();
            Modallar.Clear();
            // A handler that stops in a dialog nobody answers must fail the test, not hang the run.
            var calisan = Kopru.BeginInvoke(govde);
            if (!calisan.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60))) throw new TimeoutException("The screen did not finish: " + string.Join(" | ", Mesajlar));
            var gorev = (Task)Kopru.EndInvoke(calisan);
            if (!gorev.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("The screen did not finish.");
            if (_hata != null) ExceptionDispatchInfo.Capture(_hata).Throw();
        }

        /// <summary>
        /// Drives the next modal form of type T that a handler opens (ShowDialog): the body runs on
        /// it once it shows; a form the body leaves open is then cancelled.
        /// </summary>
        public static void Modal<T>(Action<T> isle) where T : Form => Modallar.Add((typeof(T), f => isle((T)f)));

        /// <summary>Opens a screen as the program does (its Load runs).</summary>
        public static T Ac<T>(Action<T> hazirla = null) where T : Form, new()
        {
            var f = new T();
            hazirla?.Invoke(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Calls one of the screen's own handlers, as its control's event would (from gonderen, else the screen).</summary>
        public static void Isle(object ekran, string isleyici, EventArgs e = null, object gonderen = null)
        {
            var m = ekran.GetType().GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { m.Invoke(ekran, new object[] { gonderen ?? ekran, e ?? EventArgs.Empty }); }
            catch (TargetInvocationException t) { ExceptionDispatchInfo.Capture(t.InnerException).Throw(); }
        }

        /// <summary>A control of the screen, by its designer name.</summary>
        public static T Al<T>(object ekran, string ad) =>
            (T)ekran.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(ekran);

        /// <summary>Waits, keeping the screens alive, until the condition holds.</summary>
        public static async Task Bekle(Func<bool> kosul)
        {
            for (int i = 0; i < 1000 && !kosul() && _hata == null; i++) await Task.Delay(20);
            if (_hata != null) ExceptionDispatchInfo.Capture(_hata).Throw();
            if (!kosul()) throw new TimeoutException("The screen did not get there; messages: " + string.Join(" | ", Mesajlar));
        }
    }
}
