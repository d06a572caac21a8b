/*
 * Backs up and restores the database behind a Veri context as one JSON file. The constructor
 * builds an ordered list of named table readers. YedekAl runs each reader and writes the lists,
 * plus the first Info row with Veri cleared, into a dictionary keyed by name. Yukle reads that
 * file back inside one transaction: it merges Info into the existing row, deletes the rows of the
 * listed tables, then re-adds each table in list order.
 */
using TalriVia.Cekirdek.Model;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace TalriVia.Cekirdek
{
    public class Yedekleme
    {
        // Yedekte olacak tüm tabloların listesi (DbSet isimleriyle aynı olmalı)
        public Action<string, int, int> ProgressChanged;
        /// <summary>
        /// Names double as JSON keys. Each lambda queries only when GetData runs, and list order is
        /// the order tables are reloaded, parents before the tables that refer to them.
        /// </summary>
        private readonly List<(string Name, Func<object> GetData)> Tablolar;
        private readonly Veri _db;

        public Yedekleme(Veri db)
        {
            _db = db;

            // A new table needs an entry here whose lambda returns a List of its entity, since
            // Yukle relies on that runtime list type.
            Tablolar = new List<(string, Func<object>)>
            {
                ("Adisyon", () => _db.adisyons.AsNoTracking().ToList()),
                ("ArsivFatura", () => _db.arsivFaturas.AsNoTracking().ToList()),
                ("Doviz", () => _db.dovizs.AsNoTracking().ToList()),
                ("FaturaBaslik", () => _db.faturaBasliks.AsNoTracking().ToList()),
                ("FaturaHareket", () => _db.faturaHarekets.AsNoTracking().ToList()),
                ("Grup", () => _db.grups.AsNoTracking().ToList()),
                ("Hareket", () => _db.harekets.AsNoTracking().ToList()),
                ("Hareket_Ozellik", () => _db.hareket_Ozelliks.AsNoTracking().ToList()),
                ("KasaHareket", () => _db.kasaHarekets.AsNoTracking().ToList()),
                ("Kodlar", () => _db.kodlars.AsNoTracking().ToList()),
                ("Kullanici", () => _db.kullanicis.AsNoTracking().ToList()),
                ("LogKayit", () => _db.logKayits.AsNoTracking().ToList()),
                ("Musteri", () => _db.musteri.AsNoTracking().ToList()),
                ("Musteri_Adres", () => _db.musteri_Adres.AsNoTracking().ToList()),
                ("Musteri_Telefon", () => _db.musteri_Telefons.AsNoTracking().ToList()),
                ("Odeme", () => _db.odeme.AsNoTracking().ToList()),
                ("Odeme_Turu", () => _db.odeme_Turus.AsNoTracking().ToList()),
                ("Paket_Hareket", () => _db.paket_s.AsNoTracking().ToList()),
                ("Terazi", () => _db.terazi.AsNoTracking().ToList()),
                ("Terminal_Bilgisayar", () => _db.terminalBilgisayars.AsNoTracking().ToList()),
                ("Urunler", () => _db.urunlers.AsNoTracking().ToList()),
                ("Urun_Birim", () => _db.urun_Birims.AsNoTracking().ToList()),
                ("Urun_MenuGrubu", () => _db.menuGrubus.AsNoTracking().ToList()),
                ("Urun_MenuGrubuUrunler", () => _db.menuGrubuUrunlers.AsNoTracking().ToList()),
                ("Urun_Ozellik", () => _db.urun_Ozelliks.AsNoTracking().ToList()),
                ("Yazici", () => _db.yazici.AsNoTracking().ToList()),
                ("Kampanya", () => _db.model_Kampanyas.AsNoTracking().ToList()),
                ("KampanyaSartlari", () => _db.model_KampanyaSartlaris.AsNoTracking().ToList()),
                ("KampanyaUrunleri", () => _db.model_KampanyaUrunleris.AsNoTracking().ToList()),
                ("KampanyaUygulama", () => _db.model_KampanyaUygulamas.AsNoTracking().ToList()),
            };
        }

        /// <summary>
        /// Reads every table into memory first, then writes a single indented JSON object to yol,
        /// replacing any file already there.
        /// </summary>
        public void YedekAl(string yol)
        {
            // JSON içine kaydedeceğimiz ana nesne
            var yedekData = new Dictionary<string, object>();

            int toplam = Tablolar.Count;
            int sira = 0;

            foreach (var tablo in Tablolar)
            {
                sira++;
                // Raised before the query, so the name shown is the table being read; for example,
                // Adisyon reports 1 of 30.
                ProgressChanged?.Invoke(tablo.Name, sira, toplam);

                yedekData[tablo.Name] = tablo.GetData();
            }
            // Info sits outside the list and the progress count. Because the row is untracked,
            // clearing Veri changes only the copy written. With no Info row, the key is left out.
            var info = _db.Info.AsNoTracking().FirstOrDefault();
            if (info != null)
            {
                info.Veri = null;
                yedekData["Info"] = info;
            }

            // JSON serileştirme (tercih edilen: Formatting.Indented)
            string json = JsonConvert.SerializeObject(yedekData, Formatting.Indented);
            File.WriteAllText(yol, json, Encoding.UTF8);
        }

        public void Yukle(string yol)
        {
            var json = File.ReadAllText(yol, Encoding.UTF8);
            // Newtonsoft leaves each value as a JSON token, so ToString below yields its JSON text
            // for a second, typed parse.
            var yedekData = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);

            int toplam = Tablolar.Count;
            int sira = 0;

            // One transaction spans Info, the deletes and every insert, so a failure at any step
            // leaves the database as it was.
            using (var transaction = _db.Database.BeginTransaction())
            {
                try
                {
                    // Info tablosunu her zaman önce kontrol et
                    if (yedekData.ContainsKey("Info"))
                    {
                        var yedekInfo = JsonConvert.DeserializeObject<Info>(yedekData["Info"].ToString());
                        var mevcutInfo = _db.Info.FirstOrDefault();
                        if (mevcutInfo != null)
                        {
                            // The backup holds Veri as null, so the live value is copied in before
                            // SetValues overwrites the tracked row's other values.
                            yedekInfo.Veri = mevcutInfo.Veri; // Canlı kayda dokunma
                            _db.Entry(mevcutInfo).CurrentValues.SetValues(yedekInfo);
                        }
                        else
                        {
                            // When no row exists, the backup row is inserted as is, with Veri
                            // still null.
                            _db.Info.Add(yedekInfo);
                        }
                        _db.SaveChanges();
                    }

                    // Every table in the file is cleared first, in one save that deletes children
                    // before their parents; a blank entry leaves its table as is, but "[]" empties
                    // it. Each is then reloaded, in list order, as the list type YedekAl wrote.
                    var listeTurleri = new Dictionary<string, Type>();
                    foreach (var tablo in Tablolar.Where(t => !string.IsNullOrWhiteSpace(yedekData.TryGetValue(t.Name, out var d) ? d?.ToString() : null)))
                    {
                        var mevcut = tablo.GetData();
                        listeTurleri[tablo.Name] = mevcut.GetType();
                        // The rows came from AsNoTracking, so RemoveRange attaches them as
                        // Deleted; nothing is removed until the SaveChanges below.
                        _db.RemoveRange((IEnumerable<object>)mevcut);
                    }
                    _db.SaveChanges();

                    foreach (var tablo in Tablolar)
                    {
                        sira++;
                        // Counted for every list entry, skipped or not, so the last call is always
                        // 30 of 30.
                        ProgressChanged?.Invoke(tablo.Name, sira, toplam);
                        // A table not cleared above is never reloaded, so its rows are neither
                        // duplicated nor lost.
                        if (!listeTurleri.TryGetValue(tablo.Name, out var listType)) continue;

                        // Parsed into the list type recorded above, so entities come back typed
                        // rather than as JSON tokens.
                        var entityList = JsonConvert.DeserializeObject(yedekData[tablo.Name].ToString(), listType);
                        _db.AddRange((IEnumerable<object>)entityList);
                        _db.SaveChanges();
                    }

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // Callers get a plain Exception with a prefixed message; the original
                    // exception is not attached.
                    throw new Exception("Yükleme hatası: " + ex.Message);
                }
            }
        }
    }
}
