/*
 * Extension helpers for the core: small number and text conversions, check-digit generation and
 * validation for EAN-8, EAN-13 and UPC-A barcodes, MD5 hex hashing and a GZip text round trip, a
 * raw-SQL existence check for a unit id, and FastReport template handling. The template methods
 * register their data under the name "TalriVia" before loading a .frx file, so templates bind to
 * that one source. Dizin_Icerigini_Listele yields bare file names, which OnizleAsync and
 * TasarimDuzenle join back onto the same folder. The two HazirlaRapor methods read reference rows
 * through the given Veri context one await at a time. They compute a balance before and after the
 * document only when its customer is found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace TalriVia.Cekirdek;
public static class Uzanti
{


    /// <summary>
    /// True when d leaves a non-zero remainder after division by 1: 2.5 gives 0.5 and true, -2.5
    /// gives -0.5 and still true, 3.00 gives 0 and false.
    /// </summary>
    public static bool HasFraction(this decimal d)
    {
        return d % 1 != 0;
    }
    /// <summary>
    /// Maps a stored invoice type code to its display label; any code other than 10, 11, 12, 20 and
    /// 21 falls to the unknown label rather than throwing.
    /// </summary>
    public static string ToFaturaTuru(this short id) => id switch
    {
        10 => "Alış",
        11 => "Gider Pusulası",
        12 => "Müstahsil",
        20 => "Satış",
        21 => "İade",
        _ => "Bilinmeyen"
    };

    /// <summary>
    /// Builds one column per public property that TypeDescriptor reports for the declared type T,
    /// so properties that exist only on a runtime subtype are left out. An empty list yields a
    /// table with columns and no rows; a null list throws at the foreach.
    /// </summary>
    public static DataTable ToDataTable<T>(this IList<T> data)
    {
        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
        DataTable table = new DataTable();

        foreach (PropertyDescriptor prop in props)
        {
            // A DataColumn cannot take a Nullable type, so an int? property becomes an int column
            // and its nulls are stored as DBNull below.
            table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
        }

        foreach (T item in data)
        {
            DataRow row = table.NewRow();
            foreach (PropertyDescriptor prop in props)
            {
                // Null property values become DBNull.Value because a DataRow marks missing data
                // with DBNull, not null.
                row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
            }
            table.Rows.Add(row);
        }

        return table;
    }
    /// <summary>
    /// Increments the digit run at the end of a string while keeping the prefix and the digit
    /// width. For "FTR0099" the prefix is "FTR" and the digits "0099"; 99 + 1 = 100 is padded to
    /// "0100", giving "FTR0100". When the sum needs more digits the width grows, so "A999" becomes
    /// "A1000". A string with no trailing digits gets "1" appended, and an empty string returns
    /// "1".
    /// </summary>
    public static string SayiArttir(this string eskisayi)
    {
        char[] charArray = eskisayi.ToCharArray();
        Array.Reverse(charArray);

        // Reversing first lets this loop count digits from the end and stop at the first
        // non-digit, so the count is the length of the trailing digit run.
        int rakamUzunlugu = 0;
        foreach (char c in charArray)
        {
            if (!long.TryParse(c.ToString(), out _))
                break;
            rakamUzunlugu += 1;
        }

        string onEk = "";
        string sonuc = "";

        string artir = "1";
        if (rakamUzunlugu > 0)
        {
            // onEk is everything before the trailing digits; it ends in a non-digit, so it cannot
            // occur inside the digit run and the Replace below strips only the prefix.
            onEk = eskisayi.Substring(0, eskisayi.Length - rakamUzunlugu);

            long result = 0;
            if (onEk == "")
            {
                // A digit run too large for long throws OverflowException here, and this method
                // does not catch it.
                result = long.Parse(eskisayi) + 1;
            }
            else
            {
                result = (long.Parse(eskisayi.Replace(onEk, string.Empty)) + 1);
            }

            // Leading zeros are lost once the digits are parsed as a long, so the result is
            // left-padded back to the original digit count.
            if (result.ToString().Length < rakamUzunlugu)
            {
                sonuc = onEk + new string('0', rakamUzunlugu - result.ToString().Length) + result.ToString();
            }
            else
            {
                sonuc = onEk + result.ToString();
            }

        }
        else
        {
            sonuc = eskisayi + artir;
        }

        return sonuc;
    }

    /// <summary>
    /// Pads a shorter input with '0' or cuts a longer one to 7 characters and appends the EAN-8
    /// check digit. With validate set it instead returns a bool telling whether that string equals
    /// the input. For "1234567" the digits at even positions, 1, 3, 5 and 7, sum to 16, and 16 × 3
    /// = 48. The odd positions add 12, for a total of 60; 60 % 10 = 0, so the result is "12345670".
    /// A non-digit or a null input is caught and leaves the result "", so the method returns "" or
    /// false.
    /// </summary>
    public static object EAN8GeneratorAndValidate(this string value, bool validate = false)
    {
        string sonuc = "";
        string barcode = "";
        try
        {
            // A full 8-digit code is cut back to its first 7, so validation recomputes the check
            // digit from the body and compares it with the one given.
            barcode = value.Length == 7 ? value : (value.Length > 7 ? value.Substring(0, 7) : value + new string('0', 7 - value.Length));

            // Barkodu saksına göre çarpıyoruz
            int toplam = 0;
            int ciftler = 0;

            for (int i = 0; i <= 6; i += 2)
            {
                ciftler += int.Parse(barcode.Substring(i, 1)) * 3;
            }
            for (int i = 1; i <= 5; i += 2)
            {
                toplam += int.Parse(barcode.Substring(i, 1));
            }

            // Toplam ve çiftler toplamını alıyoruz
            int genelToplam = toplam + ciftler;

            // Modülerini alıyoruz
            int modulo = genelToplam % 10;

            // Sonuçlar
            modulo = 10 - modulo;
            // 10 - 0 gives 10, which is not a single digit, so a remainder of 0 maps to check
            // digit 0.
            modulo = modulo == 10 ? 0 : modulo;

            sonuc = barcode + modulo;
        }
        catch
        {
        }

        // The return type is object because a call yields either the code string or this bool;
        // callers must cast according to validate.
        if (validate)
            return sonuc == value;

        return sonuc;
    }

    /// <summary>
    /// Same scheme for EAN-13 on a 12-character body, but here even positions weigh 1 and odd
    /// positions 3. For "400638133393" the weight-1 digits 4, 0, 3, 1, 3, 9 sum to 20 and the
    /// weight-3 digits give 23 × 3 = 69. The total is 89 with remainder 9, so the check digit is 1
    /// and the result "4006381333931".
    /// </summary>
    public static object EAN13GeneratorAndValidate(this string value, bool validate = false)
    {
        string sonuc = "";
        string barcode = "";
        try
        {
            barcode = value.Length == 12 ? value : (value.Length > 12 ? value.Substring(0, 12) : value + new string('0', 12 - value.Length));

            // Barkodu saksına göre çarpıyoruz
            long toplam = 0;
            long ciftler = 0;

            // Çift numaralı rakamlar için 3 ile çarpıyoruz
            for (int i = 0; i < barcode.Length; i++)
            {
                if (i % 2 == 0)
                {
                    ciftler += int.Parse(barcode.Substring(i, 1));
                }
                else
                {
                    toplam += (int.Parse(barcode.Substring(i, 1))) * 3;
                }
            }

            // Toplam ve çiftler toplamını alıyoruz
            long genelToplam = toplam + ciftler;

            // Modülerini alıyoruz
            long modulo = genelToplam % 10;

            // Sonuçlar
            modulo = 10 - modulo;
            modulo = modulo == 10 ? 0 : modulo;

            // After the step above modulo is 0 to 9, so its first character is the whole digit.
            sonuc = barcode + modulo.ToString()[0];
        }
        catch
        {
        }

        if (validate)
            return sonuc == value;

        return sonuc;
    }

    /// <summary>
    /// UPC-A on an 11-character body, with even positions weighted 3 and odd positions 1. For
    /// "03600029145" the weight-3 digits give 14 × 3 = 42 and the others give 16. The total is 58
    /// with remainder 8, so the check digit is 2 and the result "036000291452". Failures are
    /// swallowed as in the EAN methods.
    /// </summary>
    public static object UPCAGeneratorAndValidate(this string value, bool validate = false)
    {
        string sonuc = "";
        string barcode = "";
        try
        {
            barcode = value.Length == 11 ? value : (value.Length > 11 ? value.Substring(0, 11) : value + new string('0', 11 - value.Length));

            // Barkodu saksına göre çarpıyoruz
            long toplam = 0;
            long ciftler = 0;

            for (int i = 0; i < barcode.Length; i++)
            {
                if (i % 2 == 0)
                {
                    ciftler += (int.Parse(barcode.Substring(i, 1)) * 3);
                }
                else
                {
                    toplam += int.Parse(barcode.Substring(i, 1));
                }
            }

            // Toplam ve çiftler toplamını alıyoruz
            long genelToplam = toplam + ciftler;

            // Modülerini alıyoruz
            long modulo = genelToplam % 10;

            // Sonuçlar
            modulo = 10 - modulo;
            modulo = modulo == 10 ? 0 : modulo;

            sonuc = barcode + modulo.ToString()[0];
        }
        catch
        {
        }

        if (validate)
            return sonuc == value;

        return sonuc;
    }


    /// <summary>
    /// Returns the MD5 of the UTF-8 bytes as 32 lowercase hex characters, two for each of the 16
    /// hash bytes, so equal inputs compare equal as text.
    /// </summary>
    public static string Md5Sifrele(this string value)
    {
        using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
        {
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(value);
            byte[] hashBytes = md5.ComputeHash(inputBytes);

            // Byte dizisini hexadecimal formatta string'e dönüştür
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hashBytes.Length; i++)
            {
                // "x2" keeps the leading zero, so byte 0x0A becomes "0a" and the length stays
                // fixed.
                sb.Append(hashBytes[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Appends ekadi after one space, so "Fatura" with "2" gives "Fatura 2". Only an empty ekadi is
    /// skipped: whitespace is still appended, and a null ekadi throws at the length check.
    /// </summary>
    public static string EkAd(this string value, string ekadi = "")
    {
        if (ekadi.Length == 0)
            return value;

        return string.Format("{0} {1}", value, ekadi);
    }


    public static byte[] Compress(this string data)
    {
        using var ms = new MemoryStream();
        // The inner block disposes the writer and then the GZip stream before ToArray, which
        // flushes the buffered text and writes the GZip trailer; reading ms any earlier would give
        // truncated data.
        using (var gz = new GZipStream(ms, CompressionMode.Compress))
        {
            using var sw = new StreamWriter(gz);
            sw.Write(data);
        }

        // Disposing the GZip stream also closes ms, and ToArray still returns the bytes of a
        // closed MemoryStream.
        return ms.ToArray();
    }

    /// <summary>
    /// Reverses Compress by reading the whole decompressed stream as text; input that is not GZip
    /// data throws InvalidDataException to the caller.
    /// </summary>
    public static string Decompress(this byte[] compressedData)
    {
        using var ms = new MemoryStream(compressedData);
        using var gz = new GZipStream(ms, CompressionMode.Decompress);
        using var sr = new StreamReader(gz);
        return sr.ReadToEnd();
    }

    /// <summary>
    /// A new Veri context is created for each call and disposed before it returns, so the check
    /// uses its own connection.
    /// </summary>
    public static bool BirimIdKontrol(this Guid BirimId)
    {
        using (var baglan = new Veri())
        {
            var BirimIdp = new Npgsql.NpgsqlParameter("BirimId", BirimId);
            // Reports true when the query finds any row for this unit id.
            using var komut = baglan.Database.GetDbConnection().CreateCommand();
            // The parameter name BirimId must match the placeholder in this SQL text.
            komut.CommandText = Fonksiyon.BirimIdKontrolSqlRaw;
            komut.Parameters.Add(BirimIdp);
            // EF Core does not open the connection for a command built from GetDbConnection, so it
            // is opened explicitly; disposing the context closes it.
            baglan.Database.OpenConnection();
            // A found row whose first column is SQL NULL yields DBNull.Value, which is not null,
            // so it still counts as found.
            if (komut.ExecuteScalar() != null)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Lists the bare names of .frx files directly in the folder, without subfolders. The extension
    /// test is exact and case-sensitive, so ".FRX" files are left out. A missing or unreadable
    /// folder yields an empty list.
    /// </summary>
    public static List<string> Dizin_Icerigini_Listele(this string SablonDosyasiYolu)
    {
        List<string> Liste = new List<string>();
        try
        {
            string[] tDosyalar = Directory.GetFiles(SablonDosyasiYolu);
            foreach (string Dosya in tDosyalar)
            {
                FileInfo fi = new FileInfo(Dosya);
                if (fi.Extension == ".frx")
                {
                    Liste.Add(fi.Name);
                }
            }
        }
        catch
        {

        }
        return Liste;
    }

    /// <summary>
    /// Creates a new template. The user picks a .frx path, the file is overwritten with the blank
    /// template text, then loaded and opened in the designer, and the callback receives the chosen
    /// path. Cancelling writes nothing and skips the callback; exceptions are shown in a message
    /// box rather than thrown.
    /// </summary>
    public static void Tasarla(this FastReport.Report rapor, object veris, string sablonDosyasiYolu, Action<string> onSablonSecildi = null)
    {
        try
        {
            System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
            Bs.DataSource = veris;
            rapor.RegisterData(Bs, "TalriVia");

            using var sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.InitialDirectory = sablonDosyasiYolu;
            sfd.Filter = "Rapor Dosyası|*.frx";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // File.Create truncates an existing file, so choosing an existing template
                // replaces its content.
                File.Create(sfd.FileName).Close();
                System.IO.File.WriteAllText(sfd.FileName, Fonksiyon.BosRaporDosyasiFastReport);

                rapor.Load(sfd.FileName);
                rapor.Design();
                onSablonSecildi?.Invoke(sfd.FileName);
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Rapor tasarlanırken bir hata oluştu:\n" + ex.Message);
        }
    }

    /// <summary>
    /// Loads the named template from the folder, fills it with the data from veriGuncelle, prepares
    /// it and shows it in previewTarget. A blank name returns at once. Errors from the data
    /// function, the load or the cast are caught and shown in an error box.
    /// </summary>
    public async static Task OnizleAsync(this FastReport.Report rapor, string sablonDosyasiYolu, string sablonAdi, System.Windows.Forms.Control previewTarget, Func<Task<object>>? veriGuncelle = null)
    {
        if (string.IsNullOrWhiteSpace(sablonAdi)) return;
        try
        {
            object? gelenVeri = null;
            if (veriGuncelle != null)
            {
                gelenVeri = await veriGuncelle();
            }

            System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
            // A placeholder object keeps the "TalriVia" data source registered even when no data
            // function is given or it returns null.
            Bs.DataSource = gelenVeri ?? new object();
            rapor.RegisterData(Bs, "TalriVia");

            string dosyaYolu = Path.Combine(sablonDosyasiYolu, sablonAdi);
            rapor.Load(dosyaYolu);
            rapor.Prepare();
            // previewTarget must be a FastReport PreviewControl; any other control fails this
            // cast, and the catch below handles it.
            rapor.Preview = (FastReport.Preview.PreviewControl)previewTarget;
            rapor.Show();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Rapor hazırlanırken hata oluştu:\n" + ex.Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Opens an existing template in the designer with veris registered as "TalriVia". Unlike
    /// Tasarla and OnizleAsync it has no try/catch, so load and designer errors reach the caller; a
    /// missing file only shows a warning.
    /// </summary>
    public static void TasarimDuzenle(this FastReport.Report rapor, object veris, string sablonDosyasiYolu, string sablonAdi)
    {
        if (string.IsNullOrWhiteSpace(sablonAdi)) return;
        System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
        Bs.DataSource = veris;
        rapor.RegisterData(Bs, "TalriVia");
        string dosyaYolu = Path.Combine(sablonDosyasiYolu, sablonAdi);
        if (File.Exists(dosyaYolu))
        {
            rapor.Load(dosyaYolu);
            rapor.Design();
        }
        else
        {
            // The data is already registered here even though no template was loaded.
            System.Windows.Forms.MessageBox.Show("Seçilen şablon dosyası bulunamadı:\n" + dosyaYolu, "Dosya Hatası", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Builds the cash-movement report model. The customer may be missing, but FirstAsync throws
    /// InvalidOperationException when the Info table is empty or no payment type has Odeme_TuruId.
    /// The awaits run one after another, since a context allows one operation at a time.
    /// </summary>
    public async static Task<RaporModel.Rapor_KasaHareket> HazirlaRaporKasaHareketAsync(this Veri baglan, Cekirdek.Model.KasaHareket Veris)
    {
        Cekirdek.RaporModel.Rapor_KasaHareket raporKasaHareket = new RaporModel.Rapor_KasaHareket()
        {
            KasaHareket = Veris,
            Musteri = await baglan.musteri
            .AsNoTracking()
            .FirstOrDefaultAsync(s => s.Id == Veris.MusteriId),
            Infos = await baglan.Info.AsNoTracking().FirstAsync(),
            Odeme_Turu = await baglan.odeme_Turus.AsNoTracking().FirstAsync(s => s.Id == Veris.Odeme_TuruId)
        };

        // Without a customer, OncekiBakiye and SonrakiBakiye are left unset.
        if (raporKasaHareket.Musteri is not null)
        {
            NpgsqlParameter[] p = new NpgsqlParameter[] {
                        new NpgsqlParameter("@Tarih",Veris.Tarih),
                        new NpgsqlParameter("@MusteriId",Veris.MusteriId)
                    };

            // The SQL starts with WITH, which EF Core 3.1 cannot compose over: the rows are read
            // first and the first one taken in memory.
            var mtb = (await baglan.Set<Cekirdek.Model.View_MusteriTarihBakiyesi>()
                .FromSqlRaw(Fonksiyon.MusteriTarihBakiyeSqlRaw, p)
                .AsNoTracking()
                .ToListAsync()).FirstOrDefault();

            // With no earlier movement there is no row: the balance before is 0.
            {
                raporKasaHareket.OncekiBakiye = mtb?.Bakiye ?? 0;
                // InOut 0 adds the amount and any other value subtracts it: a balance of 500 with
                // Tutar 200 gives 700 for InOut 0 and 300 otherwise.
                raporKasaHareket.SonrakiBakiye = raporKasaHareket.OncekiBakiye + (Veris.Tutar * ((Veris.InOut == 0 ? 1 : -1)));
            }
        }

        return raporKasaHareket;
    }

    /// <summary>
    /// Builds the invoice report model the same way: a missing customer is allowed, an empty Info
    /// table throws, and the balance is computed only when the customer is found.
    /// </summary>
    public async static Task<RaporModel.Rapor_Fatura> HazirlaRaporFaturaAsync(this Veri baglan, Cekirdek.Model.Model_FaturaBaslik Veris)
    {
        Cekirdek.RaporModel.Rapor_Fatura raporFatura = new RaporModel.Rapor_Fatura()
        {
            Veris = Veris,
            Musteri = await baglan.musteri
            .AsNoTracking()
            .FirstOrDefaultAsync(s => s.Id == Veris.MusteriId),
            Infos = await baglan.Info.AsNoTracking().FirstAsync()
        };

        if (raporFatura.Musteri is not null)
        {
            NpgsqlParameter[] p = new NpgsqlParameter[] {
                        new NpgsqlParameter("@Tarih",Veris.Tarih),
                        new NpgsqlParameter("@MusteriId",Veris.MusteriId)
                    };

            // The SQL starts with WITH, which EF Core 3.1 cannot compose over: the rows are read
            // first and the first one taken in memory.
            var mtb = (await baglan.Set<Cekirdek.Model.View_MusteriTarihBakiyesi>()
                .FromSqlRaw(Fonksiyon.MusteriTarihBakiyeSqlRaw, p)
                .AsNoTracking()
                .ToListAsync()).FirstOrDefault();

            // With no earlier movement there is no row: the balance before is 0.
            {
                raporFatura.OncekiBakiye = mtb?.Bakiye ?? 0;
                int[] kk = { 10, 11, 12 };
                // Codes 10, 11 and 12, the ones ToFaturaTuru maps to its first three labels, add
                // Toplam, and every other code subtracts it: a balance of 1000 with Toplam 250
                // gives 1250 for 10 and 750 for 20.
                raporFatura.SonrakiBakiye = raporFatura.OncekiBakiye + (Veris.Toplam * ((kk.Contains((int)Veris.InOut) ? 1 : -1)));
            }
        }

        return raporFatura;
    }
}
