/*
 * Static helpers for a Windows Forms program. They parse and format Turkish-style numbers, phone,
 * tax and identity numbers, and write amounts out in Turkish words. They also find public holidays
 * and working days, show open and save dialogs chosen by document type, and handle files, folders,
 * processes, hashing and small web lookups. Number handling centres on RakamDeğeri, which
 * RakamYaz, MetinRakamsal and e_RakamDeğeri build on, while YaziylaYaz feeds RakamToYazi. The
 * working-day helpers call Tatil, which calls Bayram, and GüncelDeğil joins HashHesapla with
 * UzakMd5Öğren. The class has no fields, and many results depend on the current culture and the
 * application's product name.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

internal class Genel
{

    /// <summary>
    /// Metin tam sayıysa değerini, değilse 0 döner
    /// </summary>
    public static int SayiDeğeri(string Gelen)
    {
        // The dot and comma checks reject decimals before isNumeric's double parse, so only
        // whole-number text reaches Convert.ToInt32; for example "42" gives 42, while "4.2", "4,2"
        // and null give 0.
        if (!string.IsNullOrEmpty(Gelen) && Gelen.IndexOf(".") == -1 && Gelen.IndexOf(",") == -1 && isNumeric(Gelen))
            return System.Convert.ToInt32(Gelen);
        else
            return 0;
    }

    /// <summary>
    /// Bilgisayarın mac adresi ve kullanıcı bilgisini kontrol eder
    /// </summary>
    public static bool GarsarixYetki()
    {
        // Both checks must pass: the string from Ek2.MacAdresÖğren must equal one of two fixed
        // values, and the "user*domain" string built below must equal one of two fixed pairs. The
        // two checks are independent, so any listed value paired with any listed account passes.
        string M = Ek2.MacAdresÖğren();
        string K = Environment.UserName + "*" + Environment.UserDomainName;
        return (M == "02005E000001" || M == "02005E000002") && (K == "User*HOST-A01" || K == "Operator*DESKTOP-A01");
    }

    /// <summary>
    /// Terminalden geklen parametreyi alır
    /// </summary>
    /// <returns></returns>
    public static string ParametreyiAl()
    {
        string Sonuc = "";
        // The first element of GetCommandLineArgs is the program itself; joining everything with
        // spaces and then removing the executable path leaves only the arguments, trimmed.
        string[] ParametreList = Environment.GetCommandLineArgs();
        for (int i = 0; i < ParametreList.Length; i++)
            Sonuc += " " + ParametreList[i];
        Sonuc = Sonuc.Replace(Application.ExecutablePath, "").Trim();
        return Sonuc;
    }

    /// <summary>
    /// İstenilen rakamı yazıyla ifade eder. Eklentili
    /// </summary>
    /// <returns></returns>
    public static string YaziylaYaz(double Rakam)
    {
        // Whole amounts produce only the lira part; for example 12.5 goes to the else branch,
        // giving TL 12 and Kr round(0.5*100)=50, so "oniki lira elli kuruş".
        if (Math.Truncate(Rakam) == Rakam)
            return RakamToYazi(Rakam.ToString()) + " lira";
        else
        {
            double TL, Kr;
            TL = Math.Truncate(Rakam);
            // Kuruş is the fractional part scaled to hundredths and rounded to an integer, so it
            // is passed to RakamToYazi as whole-number text.
            Kr = Math.Round((Rakam - TL) * 100, 0);
            return RakamToYazi(TL.ToString()) + " lira " + RakamToYazi(Kr.ToString()) + " kuruş";
        }
    }

    /// <summary>
    /// Converts a string of decimal digits to Turkish words by left-padding it to 30 characters and
    /// reading it as ten three-digit groups, from the oktilyon group down to the units group. For
    /// example, "1234" becomes groups ...,"001","234": group 8 gives "bir"+"bin"="birbin", which is
    /// shortened to "bin", and group 9 gives "ikiyüz"+"otuz"+"dört", so the result is "bin
    /// ikiyüzotuzdört".
    /// </summary>
    private static string RakamToYazi(string sayi)
    {

        string[] BirlerBasamagi = new[] { "", "bir", "iki", "üç", "dört", "beş", "altı", "yedi", "sekiz", "dokuz" };
        string[] OnlarBasamagi = new[] { "", "on", "yirmi", "otuz", "kırk", "elli", "altmış", "yetmiş", "seksen", "doksan" };
        // Indexed by group position, so its order must match the left-to-right group order; the
        // last entry is empty because the units group has no scale word.
        string[] BinlerBasamagi = new[] { "oktilyon", "septilyon", "seksilyon", "kentilyon", "katrilyon", "trilyon", "milyar", "milyon", "bin", "" };
        int[] uclu = new int[3];
        int KacHane = 30;
        sayi = sayi.PadLeft(KacHane, '0');
        string Sonuc = "";

        for (int i = 0; i < KacHane / 3; i++)
        {
            string Deger = "";

            // Subtracting '0' turns each digit character into its numeric value, which then
            // indexes the word arrays.
            uclu[0] = sayi[i * 3] - '0';
            uclu[1] = sayi[i * 3 + 1] - '0';
            uclu[2] = sayi[i * 3 + 2] - '0';

            // A hundreds digit of 1 is written as plain "yüz" rather than "biryüz", following
            // Turkish usage.
            if (uclu[0] == 0)
                Deger = "";
            else if (uclu[0] == 1)
                Deger = "yüz";
            else
                Deger = BirlerBasamagi[uclu[0]] + "yüz";

            Deger += OnlarBasamagi[uclu[1]] + BirlerBasamagi[uclu[2]];

            // The scale word is added only when the group is not all zeros, so empty groups such
            // as "000" add nothing to the result.
            if (!string.IsNullOrEmpty(Deger))
                Deger = Deger + BinlerBasamagi[i];

            // Turkish says "bin", not "bir bin", for exactly one thousand, so this replaces the
            // joined form for the thousands group.
            if (i > 1 && Deger.Equals("birbin"))
                Deger = "bin";

            if (Deger != "")
                Sonuc += Deger + " ";
        }

        // An all-zero input leaves Sonuc empty or blank, which is reported as "sıfır".
        if (string.IsNullOrEmpty(Sonuc.Trim()))
            Sonuc = "sıfır";

        return Sonuc.Trim();
    }

    /// <summary>
    /// Uygulamanın KDV dahil aylık fiyatını öğrerir.
    /// </summary>
    public static string KDVDahilFiyat()
    {
        // Maps the running product name to a fixed VAT-inclusive monthly price string; any other
        // product name falls through to the default price.
        switch (Application.ProductName)
        {
            case "Dradeto_Tools":
                return "3.600.-TL";

            case "EnfJust":
                return "18.000.-TL";

            case "Analiz":
                return "24.000.-TL";

            case "Denetim":
                return "60.000.-TL";

            default:
                return "1.356.-TL";
        }
    }

    /// <summary>
    /// Uyari mesajı gösterir
    /// </summary>
    public static void Uyar(string Mesaj, string Tip = "Dikkat", string Logo = "")
    {
        // With no caption given, the caption is taken from the product name, and known names are
        // swapped for their display titles; unknown names are shown as they are.
        if (string.IsNullOrEmpty(Logo))
        {
            Logo = Application.ProductName;
            switch (Logo)
            {
                case "Dradeto_Tools":
                    Logo = "Dradeto Tools";
                    break;

                case "EnfJust":
                case "Enflasyon":
                    Logo = "Enflasyon Düzeltmesi";
                    break;

                case "Analiz":
                    Logo = "Mali Tablo Analizleri";
                    break;

                case "ReCorTa":
                    Logo = "İndirimli Kurumlar Vergisi";
                    break;

                case "Denetim":
                    Logo = "e-Denetim";
                    break;

                case "Degerleme":
                    Logo = "Yeniden Değerleme";
                    break;

                case "Gecici":
                    Logo = "Geçici Vergi";
                    break;
            }
        }
        // Exclamation is the fallback, so a Tip value not matched below, including the default
        // "Dikkat", shows that icon; "Hata" and "Dur" both show the Hand icon.
        var ICO = MessageBoxIcon.Exclamation;
        if (Tip == "Hata")
            ICO = MessageBoxIcon.Hand;
        else if (Tip == "Bilgi")
            ICO = MessageBoxIcon.Asterisk;
        else if (Tip == "Soru")
            ICO = MessageBoxIcon.Question;
        else if (Tip == "Dur")
            ICO = MessageBoxIcon.Hand;
        MessageBox.Show(Mesaj, Logo, MessageBoxButtons.OK, ICO);
    }

    /// <summary>
    /// String formattaki bir rakamı sayıya çevirir. virgülün . operatöründe olduğunu düşünür
    /// </summary>
    public static double e_RakamDeğeri(string Gelen)
    {
        // Treats dots as decimal separators by turning them into commas before the comma-based
        // parser runs, so "1234.56" reaches RakamDeğeri as "1234,56".
        return RakamDeğeri(Gelen.Replace(".", ","));
    }

    /// <summary>
    /// String formattaki bir rakamı sayıya çevirir
    /// </summary>
    public static double RakamDeğeri(string Gelen)
    {
        // Empty or null text counts as zero rather than an error.
        if (string.IsNullOrEmpty(Gelen))
            return 0;
        else if (Gelen.IndexOf("E-") > 4 && isNumeric(Gelen))
        {
            return System.Convert.ToDouble(Gelen);
        }
        else
        {
            string İşaret = "";
            if (Gelen.StartsWith("-"))
                İşaret = "-";
            // Only a leading minus sign survives: every other '-' is removed, so "12-3" is read as
            // 123 and "-5" stays negative.
            Gelen = İşaret + Gelen.Replace("-", "");

            string Sonuc = "";
            for (int q = 0; q < Gelen.Length; q++)
            {
                char Hrf = System.Convert.ToChar(Gelen.Substring(q, 1));
                // Digits are kept and everything else is dropped, including dots used as thousands
                // separators, so "-1.234,56 TL" filters to "-1234,56".
                if ("-0123456789".IndexOf(Hrf) > -1)
                    Sonuc += Hrf.ToString();
                if (Hrf == ',' & Sonuc.IndexOf(',') == -1)
                    Sonuc += Hrf.ToString();
            }

            // Text with nothing numeric left, or only a sign or comma, gives 0 instead of a
            // conversion exception.
            if (Sonuc == "" || Sonuc == "-" || Sonuc == ",")
                return 0;
            else
                return System.Convert.ToDouble(Sonuc);
        }
    }

    /// <summary>
    /// Son karakterlerden itibaren ilgili uzunlukta karakter döner
    /// </summary>
    public static string SağdanAl(string Gelen, int Adet)
    {
        // A count longer than the string is clamped, so the whole string is returned instead of
        // Substring throwing.
        if (Adet > Gelen.Length)
            Adet = Gelen.Length;
        return Gelen.Substring(Gelen.Length - Adet, Adet);
    }

    /// <summary>
    /// Cümle yazım kurallarına göre metni yeniden biçimlendirir. Artık Türkçe karakter olan örnek gibi haller de duzelt. Servis e gönderilecek soy adı bilgisini de büyültüyor
    /// </summary>
    public static string IlkHarflerBüyük(string Gelen, bool SoyAdiBüyült = false)
    {
        if (string.IsNullOrEmpty(Gelen))
            return Gelen;
        else
        {
            // Lowercasing first makes ToTitleCase act on all-capital input as well, because
            // ToTitleCase leaves all-capital words unchanged; both steps use the current culture,
            // which affects letters such as 'i' and 'İ'. For example, "ALİ VE VELİ" becomes "Ali
            // Ve Veli" and then "Ali ve Veli" after the replacements below.
            Gelen = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Gelen.ToLower());
            if (SoyAdiBüyült)
            {
                string[] AdList = Gelen.Split(' ');
                // The last word is taken as the surname and upper-cased only when there are at
                // least two words, so "ahmet yılmaz" becomes "Ahmet YILMAZ" and a single name is
                // left alone.
                int SonNo = AdList.Length;
                if (SonNo > 1)
                {
                    AdList[SonNo - 1] = AdList[SonNo - 1].ToUpper();
                    Gelen = string.Join(" ", AdList);
                }
            }
            // Title-casing also capitalises conjunctions and abbreviations; these replacements
            // restore their usual form, and they need the surrounding spaces so that they only
            // match whole words.
            Gelen = Gelen.Replace(" Vd", " VD").Replace(" Veya ", " veya ").Replace(" Ve ", " ve ").Replace(" Vb.", " vb.").Replace(" İle ", " ile ");
            return Gelen;
        }
    }

    /// <summary>
    /// Telefon numarlarını maskeler
    /// </summary>
    public static string TelefonNoFormatli(string Metin)
    {
        string Donen = "";
        // Builds the result from the last character backwards and checks the length after each
        // character. At length 2 and 5 a space goes in, and at length 9 ") " goes in, which yields
        // the "123 45 67" tail with the area code in front.
        for (int i = Metin.Length; i > 0; i--)
        {
            Donen = Metin.Substring(i - 1, 1) + Donen;
            if (Donen.Length == 2 | Donen.Length == 5)
                Donen = " " + Donen;
            else if (Donen.Length == 9)
                Donen = ") " + Donen;
        }
        Donen = "(" + Donen;
        // For "05321234567" the loop gives "(0532) 123 45 67", and moving the leading 0 outside
        // gives "0 (532) 123 45 67". A seven-digit "1234567" gives "() 123 45 67", and removing
        // the empty parentheses leaves "123 45 67".
        return Donen.Replace("(0", "0 (").Replace("() ", "");
    }

    /// <summary>
    /// Vergi numaralarını maskeler
    /// </summary>
    public static string VergiNoFormatli(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen))
        {
            string Sonuc = Gelen.Replace(" ", "");
            // Only 7 to 10 characters are padded and grouped: "123456789" becomes "0123456789" and
            // then "012 345 6789". Other lengths come back with their spaces removed but otherwise
            // unchanged.
            if (Sonuc.Length < 11 & Sonuc.Length > 6)
            {
                Sonuc = Sonuc.PadLeft(10, '0');
                Sonuc = Sonuc.Substring(0, 3) + " " + Sonuc.Substring(3, 3) + " " + Sonuc.Substring(6, 4);
            }
            return Sonuc;
        }
        else
            return "";
    }

    /// <summary>
    /// TC kimlik  numaralarını maskeler
    /// </summary>
    public static string TCKimlikNoFormatli(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen))
        {
            string Sonuc = Gelen.Replace(" ", "");
            // Only an 11-character value is grouped 2-3-3-3, for example "12345678901" becomes "12
            // 345 678 901"; other lengths come back with their spaces removed.
            if (!string.IsNullOrEmpty(Sonuc) && Sonuc.Length == 11)
                Sonuc = Sonuc.Substring(0, 2) + " " + Sonuc.Substring(2, 3) + " " + Sonuc.Substring(5, 3) + " " + Sonuc.Substring(8, 3);
            return Sonuc;
        }
        else
            return "";
    }

    /// <summary>
    /// Rakamı nokta virgülle formatlı olarak metne dönüştür
    /// </summary>
    public static string RakamYaz(object Gelen, bool Kuruşlu = false, bool BoşBirak = false)
    {
        if (Gelen == null)
            Gelen = "";
        // The zero test goes through RakamDeğeri on the value's text, so null, empty and
        // non-numeric input all take the zero branch, which returns "", "0,00" or "0" depending on
        // the flags.
        if (RakamDeğeri(Gelen.ToString()) == 0)
            if (BoşBirak)
                return "";
            else if (Kuruşlu)
                return "0,00";
            else
                return "0";
        else
        {
            // The "0,0" pattern groups thousands and always writes at least two integer digits,
            // which is why a leading zero is stripped below. Numeric format patterns apply only to
            // numeric arguments; a string argument is written as it is.
            string rYaz = "{0:0,0}";
            if (Kuruşlu)
                rYaz = "{0:0,0.00}";

            string SayiYaz = string.Format(rYaz, Gelen);
            // For example, 5 formats as "05" and becomes "5", 0.5 with Kuruşlu formats as "00,50"
            // under a comma-decimal culture and becomes "0,50", and -5 formats as "-05" and
            // becomes "-5" in the next check.
            if (SayiYaz.StartsWith("0"))
                SayiYaz = SayiYaz.Substring(1);
            if (SayiYaz.StartsWith("-0"))
                SayiYaz = "-" + SayiYaz.Substring(2);

            return SayiYaz;
        }
    }

    /// <summary>
    /// Girilen rakamı formatlı olarak metne dönüştür
    /// </summary>
    public static void MetinRakamsal(TextBox T)
    {
        double Tutar = RakamDeğeri(T.Text);
        if (Tutar != 0)
        {
            // The caret position and old length are saved because assigning Text moves the caret.
            int Secim = T.SelectionStart;
            int Eski = T.TextLength;
            T.Text = RakamYaz(Tutar, true);
            int Fark = T.TextLength - Eski;
            // A growth of one or two characters is taken as separators inserted before the caret,
            // so the caret moves one place right; for example "1234,00" (7) becomes "1.234,00"
            // (8).
            if (Fark == 1 | Fark == 2)
                Secim += 1;
            T.SelectionStart = Secim;
        }
        else
        {
            // When the text reads as zero, it is cleared unless it starts with '-' or ',', so the
            // user can still type a sign or a decimal part.
            if (!T.Text.StartsWith("-") && !T.Text.StartsWith(","))
                T.Text = "";
        }
    }

    /// <summary>
    /// Diziyi yeni bu boyuta çağır
    /// </summary>
    public static void YenidenBoyutlandir<T>(ref T[,] dizi, int Satir, int Kolon)
    {
        // Array.Copy treats a two-dimensional array as one row-major run of elements, so each row
        // is copied from offset i*oldColumns to offset i*newColumns. Rows and columns beyond the
        // smaller size are dropped, and new cells keep default(T). For example, resizing 2x3 to
        // 3x2 copies the first two values of each old row, and row 2 stays default.
        var temp = new T[Satir, Kolon];
        int EskiSatir = dizi.GetLength(0);
        int KopyalanacakSatir = Math.Min(EskiSatir, Satir);
        int rowLength = dizi.GetLength(1);
        for (int i = 0; i < KopyalanacakSatir; i++)
            Array.Copy(dizi, i * rowLength, temp, i * Kolon, Math.Min(rowLength, Kolon));
        dizi = temp;
    }

    /// <summary>
    /// İnternetteki dosyanın MD5 hash bilgisini alıv geri döner
    /// </summary>
    public static string UzakMd5Öğren(string UzakDosya)
    {
        string sonuc = "";
        WebClient wc = new WebClient();
        try
        {
            // The remote name is the file address with the base URL removed; the server's
            // bilgi.aspx is then asked for that file's MD5 as text.
            string Ad = UzakDosya.Replace(Dradeto_Adres.Url, "");
            var Bilgi = wc.DownloadData(Dradeto_Adres.Url + "bilgi.aspx?t=Md5&u=" + Ad);
            if (Bilgi != null)
                sonuc = ByteMetneÇevir(Bilgi);
        }
        catch
        {
        }
        return sonuc;
    }

    /// <summary>
    /// Yereldeki dosya güncel mi? internetteki kiyaslar doğruysa geri false değeri döner
    /// </summary>
    public static bool GüncelDeğil(string YerelDosya, string UzakDosya)
    {
        // The local MD5 is lowercase hex and is compared as a plain string with the server's
        // reply. A missing local file (null) or a failed remote lookup ("") makes the strings
        // differ, so any failure reports the file as out of date.
        string YerelMD5 = Genel.HashHesapla(YerelDosya, "Md5", "Hex");
        string UzakMD5 = Genel.UzakMd5Öğren(UzakDosya);
        return YerelMD5 != UzakMD5;
    }

    /// <summary>
    /// e-Firma adına kullanılan sunucu adresindeki bilgisayarın IP sini ürenir
    /// </summary>
    public static string UzakIpÖğren()
    {
        WebClient wc = new WebClient();
        try
        {
            // The reply body is returned as text decoded with ByteMetneÇevir; any failure returns
            // "".
            var Bilgi = wc.DownloadData(Dradeto_Adres.UzakIp);
            if (Bilgi != null)
                return ByteMetneÇevir(Bilgi);
        }
        catch
        {
        }
        return "";
    }

    /// <summary>
    /// Senenin son gününü ifade eden tarihi döndürür
    /// </summary>
    public static DateTime YilinSonGünü(DateTime Tarih)
    {
        return new DateTime(Tarih.Year,12, 31);
    }

    /// <summary>
    /// Kısa tarihi formatlayıp gösterir
    /// </summary>
    public static string KisaTarih(string Gelen, string Format = "dd.MM.yyyy")
    {
        // The date is checked with TarihGeçerli first, so Convert.ToDateTime is only called on
        // text that parses under the same current culture, and invalid text returns "" instead of
        // throwing.
        if (TarihGeçerli(Gelen))
            return System.Convert.ToDateTime(Gelen).ToString(Format);
        else
            return "";
    }

    /// <summary>
    /// Bir önceki iş gününü ifade eden tarihi döndürür
    /// </summary>
    public static DateTime ÖncekiIşGünü(DateTime Gün)
    {
        // Steps back one day at a time while Tatil holds, so a working day is returned unchanged
        // and a Sunday before a workday Friday gives that Friday.
        for (;Tatil(Gün);Gün= Gün.AddDays(-1)) { }
        return Gün;
    }

    /// <summary>
    /// Bir takıp eden  iş gününü ifade eden tarihi döndürür
    /// </summary>
    public static DateTime SonrakiIşGünü(DateTime Gün)
    {
        // Steps forward one day at a time while Tatil holds, so a working day is returned
        // unchanged and a Saturday gives the following Monday when that Monday is not a holiday.
        for (; Tatil(Gün); Gün = Gün.AddDays(1)) { }
        return Gün;
    }

    /// <summary>
    /// Takip eden  iş gününü ifade eden tarihi döndürür
    /// </summary>
    public static DateTime TakipEdenIşGünü(DateTime Gün)
    {
        // Same forward loop as SonrakiIşGünü: the input comes back if it is already a working day,
        // otherwise the first later non-holiday.
        for (; Tatil(Gün); Gün = Gün.AddDays(1)) { }
        return Gün;
    }

    /// <summary>
    /// Gelen tarihin resmi tatil olup olmadığını kontrol eder
    /// </summary>
    public static bool Tatil(DateTime Gün)
    {
        // Weekends count as holidays. Any other day is a holiday when Bayram finds a name for it,
        // and because Bayram is called with ArifeDöndür false, eve days do not count.
        if (Gün.DayOfWeek == DayOfWeek.Sunday | Gün.DayOfWeek == DayOfWeek.Saturday)
            return true;
        else
            return Genel.Bayram(Gün) != "";
    }

    /// <summary>
    /// Gelen tarihin resmi tatil olup olmadığını kontrol eder
    /// </summary>
    public static string Bayram(DateTime Gün, bool ArifeDöndür = false)
    {
        // Each entry is the first day of that year's Ramazan Bayramı. The strings are parsed with
        // Convert.ToDateTime under the current culture on every call, so they rely on a
        // day.month.year reading, and dates outside the listed years never match.
        string[] RamazanTarihleri = { "01.03.2028", "12.03.2027", "22.03.2026", "01.04.2025", "11.04.2024", "22.04.2023", "02.05.2022", "13.05.2021", "24.05.2020", "05.06.2019", "15.06.2018", "25.06.2017", "05.07.2016", "17.07.2015", "28.07.2014", "08.08.2013", "19.08.2012", "30.08.2011", "09.09.2010", "20.09.2009", "30.09.2008", "12.10.2007", "23.10.2006", "03.11.2005", "14.11.2004" };
        string[] KurbanTarihleri = { "8.05.2028", "19.05.2027", "29.05.2026", "08.06.2025", "18.06.2024", "29.06.2023", "09.07.2022", "20.07.2021", "31.07.2020", "11.08.2019", "21.08.2018", "01.09.2017", "12.09.2016", "24.09.2015", "04.10.2014", "15.10.2013", "25.10.2012", "06.11.2011", "16.11.2010", "27.11.2009", "08.12.2008", "20.12.2007", "31.12.2006", "10.01.2006", "20.01.2005", "01.02.2004" };
        // The fixed-date holidays are tested before the religious ones, so a day that is both
        // returns the fixed holiday's name. 15 July only counts after 2016.
        if (Gün.DayOfYear == 1)
            return "Yılbaşı Tatili";
        else if (Gün.Day == 23 & Gün.Month == 4)
            return "Ulusal Egemenlik ve Çocuk Bayramı";
        else if (Gün.Day == 1 & Gün.Month == 5)
            return "Emek ve Dayanışma Günü";
        else if (Gün.Day == 19 & Gün.Month == 5)
            return "Gençlik ve Spor Bayramı";
        else if (Gün.Day == 15 & Gün.Month == 7 & Gün.Year > 2016)
            return "Demokrasi ve Milli Birlik Günü";
        else if (Gün.Day == 30 & Gün.Month == 8)
            return "Zafer Bayramı";
        else if (Gün.Day == 29 & Gün.Month == 10)
            return "Cumhuriyet Bayramı";
        else
        {
            for (int i = 0; i < RamazanTarihleri.Length; i++)
            {
                DateTime Dtarih = System.Convert.ToDateTime(RamazanTarihleri[i]);
                // The eve check runs before the day range of the same entry; for example, with the
                // 01.04.2025 entry, 31.03.2025 gives "Arife (Ramazan Bayramı)" only when
                // ArifeDöndür is true, and 02.04.2025 gives "Ramazan Bayramı 2. Gün".
                if (ArifeDöndür && Dtarih.AddDays(-1) == Gün)
                    return "Arife (Ramazan Bayramı)";
                // Ramazan Bayramı covers three days from the listed date, and j+1 gives the day
                // number.
                for (int j = 0; j < 3; j++)
                {
                    if (Dtarih.AddDays(j) == Gün)
                        return "Ramazan Bayramı " + (j + 1).ToString() + ". Gün";
                }
            }
            for (int i = 0; i < KurbanTarihleri.Length; i++)
            {
                DateTime Dtarih = System.Convert.ToDateTime(KurbanTarihleri[i]);
                if (ArifeDöndür && Dtarih.AddDays(-1) == Gün)
                    return "Arife (Kurban Bayramı)";
                // Kurban Bayramı covers four days from the listed date, checked the same way as
                // Ramazan.
                for (int j = 0; j < 4; j++)
                {
                    if (Dtarih.AddDays(j) == Gün)
                        return "Kurban Bayramı " + (j + 1).ToString() + ". Gün";
                }
            }
            return "";
        }
    }

    /// <summary>
    /// Gelen saniye olarak belirtilen süreyi zaman formatına dönüştürüp, saat:dakika:saniye versiyonunu geri döndürür. Kısa deniyorsa 00:00, değilse 00:00:00 versiyonu döndürülür.
    /// </summary>
    public static string SüreYaz(int Saniye, bool Kisa = true)
    {
        // For 3725 seconds, the short form gives 62 minutes and 5 seconds, "62:05", because it
        // never rolls minutes into hours; the long form gives "01:02:05".
        int Dakika = Saniye / 60;
        Saniye = Saniye % 60;

        if (Kisa)
            return SağdanAl("0" + Dakika.ToString(), 2) + ":" + SağdanAl("0" + Saniye.ToString(), 2);
        else
        {
            int Saat = Dakika / 60;
            Dakika = Dakika % 60;
            return SağdanAl("0" + Saat.ToString(), 2) + ":" + SağdanAl("0" + Dakika.ToString(), 2) + ":" + SağdanAl("0" + Saniye.ToString(), 2);
        }
    }

    /// <summary>
    /// Gelen başlangıç ve bitiş zamanlarını kendisine vererek farkı saniye olarak döndürür
    /// </summary>
    public static int SaniyeSayisi(DateTime IlkZaman, DateTime SonZaman)
    {
        // The cast drops any fractional second, and the result is negative when SonZaman is
        // earlier than IlkZaman.
        return (int)(SonZaman - IlkZaman).TotalSeconds;
    }

    /// <summary>
    /// Gelen başlangıç ve bitiş tarihlerini kendisine vererek gün farkını geri döndürür
    /// </summary>
    public static int GünSayisi(DateTime IlkTarih, DateTime SonTarih)
    {
        // Counts whole days only; a difference of 1 day 23 hours gives 1.
        return (SonTarih - IlkTarih).Days;
    }

    /// <summary>
    /// Gelen başlangıç ve bitiş tarihlerini kendisine vererek ay farkını geri döndürür
    /// </summary>
    public static int AySayisi(DateTime IlkTarih, DateTime SonTarih)
    {
        // Counts calendar month boundaries and ignores the day of month: from 31 January to 1
        // February gives 1, while from 1 January to 31 January gives 0.
        return SonTarih.Year * 12 + SonTarih.Month - (IlkTarih.Year * 12 + IlkTarih.Month);
    }

    /// <summary>
    /// Ay numarasına karşılık gelen ay adını geri döndürür
    /// </summary>
    public static string AyAdi(int Ay, bool Kisa = false)
    {
        // A month of 0 is treated as January. Any other value outside 1 to 12 makes the DateTime
        // constructor throw; the fixed year is used only to build a date, and the name comes from
        // the current culture.
        if (Ay == 0)
            Ay = 1;
        return Kisa ? (new DateTime(2020, Ay, 1)).ToString("MMM") : (new DateTime(2020, Ay, 1)).ToString("MMMM");
    }

    /// <summary>
    /// Gelen tarihten ay ve yıl adını geri döndürür
    /// </summary>
    public static string AyAdiniÖğren(DateTime Tarih)
    {
        return Tarih.ToString("MMMM yyyy");
    }

    /// <summary>
    ///  Tarih bilgisi doğruysa geri true değeri döndürür
    /// </summary>
    public static bool TarihGeçerli(string Gelen)
    {
        // The check uses the current culture's date formats, the same ones KisaTarih's conversion
        // uses.
        return DateTime.TryParse(Gelen, out _);
    }

    /// <summary>
    /// Ayın son gününü ifade eden tarihi döndürür
    /// </summary>
    public static DateTime AyinSonGünü(DateTime Tarih)
    {
        // DaysInMonth accounts for leap years, so February 2024 gives the 29th.
        return new DateTime(Tarih.Year, Tarih.Month, DateTime.DaysInMonth(Tarih.Year, Tarih.Month));
    }

    /// <summary>
    /// Program içerisinde dosyaları açarken gerekli Title bilgilerini ve kategorilerini belirler
    /// </summary>
    public static string AçilacakDosyaAdiÖğren(string Tip, string Title = "", string BelliKlasör = "", string DosyaAd = "")
    {
        string Filtre = "";
        // Tip picks the dialog title and filter; each filter is a "label|pattern" pair, and
        // several pairs can be joined with '|'. Every case, including the default, sets Title, so
        // the dialog's title always comes from this switch.
        switch (Tip)
        {
            case "EnfJust":
                Title = "Enflasyon Düzeltmesi Projesi Seçiniz";
                Filtre = "Düzeltilmiş Bilançolar|*.enzx";
                break;

            case "Enflasyon":
                Title = "Enflasyon Düzeltmesi Projesi Seçiniz";
                Filtre = "Düzeltilmiş Bilançolar|*.Enz";
                break;

            case "Teşvik Belgeli Yatırım":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikvx";
                break;

            case "Teşvik Belgeli Yatırım-e":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikv";
                break;

            case "Yeniden Değerleme #3":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg3";
                break;

            case "Yeniden Değerleme":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg";
                break;

            case "TL Mevduat #2":
                Title = "Kur Korumalı Mevduat Verileri";
                Filtre = "Kur Korumalı Mevduat Verileri|*.Tld2";
                break;

            case "Şifre":
                Title = "Şifreler Kayıt Dosyası";
                Filtre = "Şifre Kayıtları|*.Sfr";
                break;

            case "Dbs":
                Title = "Defter Beyan Sistemi";
                Filtre = "DBS Kayıtları|*.Dbs";
                break;

            case "Denetim":
                Title = "e-Denetim Projesi Seçiniz";
                Filtre = "Tüm Denetim Dosyaları|*.Dnt;*.Ypz|E-Denetim Projeleri|*.Dnt|e-Yevmiye Dosyaları|*.Ypz";
                break;

            case "Sahte Belge Kullanma":
                Title = "SBK Denetim Projeleri";
                Filtre = "SBK Projeleri|*.Sbk";
                break;

            case "Geçici Vergi":
                Title = "Geçici Vergi Bilgileri";
                Filtre = "Geçici Vergi Bilgileri|*.Gec";
                break;

            case "Kv":
                Title = "İndirimli Kurumlar Vergisi";
                Filtre = "İndirimli Kurumlar Vergisi|*.ikv";
                break;

            case "VUK2TFRS":
                Title = "Finansal Raporlama Standardı Dosyaları";
                Filtre = "Dönüştürülmüş Tablolar|*.Frz";
                break;

            case "Analiz":
                Title = "Mali Tablo Analiz Dosyaları";
                Filtre = "Analiz Dosyaları|*.Mtz";
                break;

            case "Zip":
                Title = "Sıkıştırılmış Dosyalar";
                Filtre = "Paketlenmiş Dosyalar|*.zip";
                break;

            case "Word":
                Title = "Word Dosyası";
                Filtre = "Word Belgeleri (*.docx)|*.docx;*.doc;*.rtf;*.dot;*.dotx";
                break;

            case "Excel":
                Title = "Excel Dosyası";
                Filtre = "Excel Belgeleri (*.xlsx)|*.xlsx;*.xls;*.xlsb;*.xltx;*.xlt;*.xlsm";
                break;

            case "eDefter":
                Title = "e-Defter/e-Belge Seçiniz";
                Filtre = "Xml Dosyaları|*.xml";
                break;

            case "Xml":
                Title = "Dosya Seçiniz";
                Filtre = "Xml ve Zip Dosyaları|*.xml;*.zip|Xml Dosyaları|*.xml|Sıkıştırılmış Dosyalar|*.zip";
                break;

            case "_Xml":
                Title = "Dosya Seçiniz";
                Filtre = "Xml Dosyaları|*.xml";
                break;

            case "Pdf":
                Title = "Pdf Dosya";
                Filtre = "Pdf Uzantılı Dosyalar (*.pdf)|*.pdf";
                break;

            case "Resim":
                Title = "Resmi Seçiniz";
                Filtre = "Resim Dosyaları|*.png;*.gif;*.bmp;*.jpeg;*.jpg|Png Formatında (*.png)|*.png|Bitmap Formatında (*.bmp)|*.bmp|Gif Formatında (*.gif)|*.gif|Jpeg Formatında (*.jpeg)|*.jpeg;*.jpg|Tüm dosyalar|*.*";
                break;

            default:
                Title = "Dosya seçiniz";
                Filtre = "Tüm Dosyalar (*.*)|*.*";
                break;
        }

        OpenFileDialog Dialog = new OpenFileDialog
        {
            Title = Title,
            RestoreDirectory = true,
            Filter = Filtre
        };

        if (BelliKlasör != "")
            Dialog.InitialDirectory = BelliKlasör;
        if (DosyaAd != "")
            Dialog.FileName = DosyaAd;
        // A cancelled dialog returns "", so callers test for an empty string rather than null.
        return Dialog.ShowDialog() != DialogResult.OK ? "" : Dialog.FileName;
    }

    /// <summary>
    /// Program içerisinde dosyaları kaydederken gerekli Title bilgirini ve kategorilerini belirler
    /// </summary>
    public static string KaydedilecekDosyaAdiÖğren(string Tip, string Title = "", string BelliKlasör = "", string DosyaAd = "")
    {
        string Filtre = "";
        // Title and filter are chosen by Tip as in AçilacakDosyaAdiÖğren, but the Pdf, Txt, Zip,
        // Resim and the three output cases leave Title as passed, so the caller's title is shown
        // for them.
        switch (Tip)
        {
            case "EnfJust":
                Title = "Enflasyon Düzeltmesi Projesi Kaydetme";
                Filtre = "Düzeltilmiş Bilançoları|*.enzx";
                break;

            case "Enflasyon":
                Title = "Enflasyon Düzeltmesi Projesi Kaydetme";
                Filtre = "Düzeltilmiş Bilançoları|*.Enz";
                break;

            case "Teşvik Belgeli Yatırım":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikvx";
                break;

            case "Teşvik Belgeli Yatırım-e":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikv";
                break;

            case "Yeniden Değerleme #3":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg3";
                break;

            case "Yeniden Değerleme":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg";
                break;

            case "TL Mevduat #2":
                Title = "TL Dönüşüm Bilgileri";
                Filtre = "TL Dönüşüm Bilgileri|*.tld2";
                break;

            case "TL Mevduat":
                Title = "TL Dönüşüm Bilgileri";
                Filtre = "TL Dönüşüm Bilgileri|*.tld";
                break;

            case "Şifre":
                Title = "Şifreler Kayıt Dosyası";
                Filtre = "Şifre Kayıtları|*.Sfr";
                break;

            case "Dbs":
                Title = "Defter Beyan Sistemi";
                Filtre = "DBS Kayıtları|*.Dbs";
                break;

            case "Denetim":
                Title = "e-Denetim Projeleri";
                Filtre = "e-Denetim Proje Dosyaları|*.Dnt";
                break;

            case "Geçici Vergi":
                Title = "Geçici Vergi Bilgileri";
                Filtre = "Geçici Vergi Bilgileri|*.Gec";
                break;

            case "Kv":
                Title = "İndirimli Kurumlar Vergisi";
                Filtre = "İndirimli Kurumlar Vergisi|*.ikv";
                break;

            case "VUK2TFRS":
                Title = "Finansal Raporlama Standardı Dosyaları";
                Filtre = "Dönüştürülmüş Tablolar|*.Frz";
                break;

            case "Analiz":
                Title = "Mali Tablo Analiz Dosyaları";
                Filtre = "Analiz Dosyaları|*.Mtz";
                break;

            case "Excel":
                Title = "Excel Dosyası";
                Filtre = "Excel Belgeleri (*.xlsx)|*.xlsx;*.xls;*.xlsb;*.xltx;*.xlt";
                break;

            case "Pdf":
                Filtre = "Pdf Uzantılı Dosyalar (*.pdf)|*.pdf";
                break;

            case "Txt":
                Filtre = "Metin Dosyaları (*.txt)|*.txt";
                break;

            case "Csv":
                Title = "CSV Dosyası";
                Filtre = "CSV (Virgülle ayrılmış) (*.csv)|*.csv";
                break;

            case "Zip":
                Filtre = "Sıkıştırılmış Dosyalar (*.zip)|*.zip";
                break;

            case "Resim":
                Filtre = "Resim Dosyaları|*.png;*.gif;*.bmp;*.jpeg;*.jpg|Png Formatında (*.png)|*.png|Bitmap Formatında (*.bmp)|*.bmp|Gif Formatında (*.gif)|*.gif|Jpeg Formatında (*.jpeg)|*.jpeg;*.jpg|Ikon Formatında (*.ico)|*.ico";
                break;

            case "KKM Çıktısı":
            case "Gecikme Çıktısı":
            case "Bordro Çıktısı":
                Filtre = "Desteklenen Çıktılar|*.png;*.docx;*.pdf|Word Belgeleri (*.docx)|*.docx|Pdf Uzantılı Dosyalar (*.pdf)|*.pdf|Resim Dosyaları (*.png)|*.png";
                break;

            default:
                Title = "Dosya seçiniz";
                Filtre = "Tüm Dosyalar (*.*)|*.*";
                break;
        }

        // CheckPathExists stops the dialog from returning a path whose folder does not exist.
        SaveFileDialog s = new SaveFileDialog()
        {
            Title = Title,
            Filter = Filtre,
            RestoreDirectory = true,
            CheckPathExists = true
        };

        if (BelliKlasör != "")
            s.InitialDirectory = BelliKlasör;
        if (DosyaAd != "")
            s.FileName = DosyaAd;
        return s.ShowDialog() != DialogResult.OK ? "" : s.FileName;
    }

    /// <summary>
    /// İlgili klasörü oluşturur
    /// </summary>
    public static bool KlasörOluştur(string Klasör)
    {
        try
        {
            // CreateDirectory also creates missing parent folders and does nothing if the folder
            // already exists, so true means the folder is there afterwards.
            Directory.CreateDirectory(Klasör);
            return true;
        }
        catch
        {
            // On any failure the user sees a message suggesting running as administrator, and the
            // method returns false.
            Genel.Uyar("Bir engel nedeniyle, aşağıdaki çalışma klasörü oluşturulamadı! \n" + Klasör + "\n\n Yönetici olarak çalıştırmayı deneyiniz.");
        }
        return false;
    }

    /// <summary>
    /// İlgili  klasörü siler
    /// </summary>
    public static bool KlasörüSil(string Klasör)
    {
        if (!string.IsNullOrEmpty(Klasör))
        {
            try
            {
                // Deletes recursively, contents included. Null, empty input or any failure returns
                // false without a message.
                Directory.Delete(Klasör, true);
                return true;
            }
            catch { }
        }
        return false;
    }

    /// <summary>
    /// Dosya varsa geri true, yoksa false değer döndürür
    /// </summary>
    public static bool DosyaVar(string Dosya)
    {
        return File.Exists(Dosya);
    }

    /// <summary>
    /// İlgili dosyayı siler
    /// </summary>
    public static void DosyaSil(string Dosya)
    {
        if (Genel.DosyaVar(Dosya))
        {
            try
            {
                // Attributes are reset first because File.Delete fails on a read-only file. Any
                // error is swallowed, so the caller cannot tell whether the file was removed.
                File.SetAttributes(Dosya, FileAttributes.Normal);
                File.Delete(Dosya);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Çalıştırılan exe uygulamasının tam yolunu verir 
    /// </summary>
    public static string ExeYolu()
    {
        // Gives the folder containing the executable, not the executable's full path.
        return Path.GetDirectoryName(Application.ExecutablePath);
    }

    /// <summary>
    /// Çalıştırılan exe uygulamasının adını verir 
    /// </summary>
    public static string ExeAdi()
    {
        return Path.GetFileNameWithoutExtension(Application.ExecutablePath);
    }

    /// <summary>
    /// Geçici klasörü belirler
    /// </summary>
    public static string GeçiciKlasörÖğren()
    {
        // Only builds a path with a random name under the system temp folder, whose path ends with
        // a separator; nothing is created on disk.
        return Path.GetTempPath() + Path.GetRandomFileName();
    }

    /// <summary>
    /// Formu ortalar
    /// </summary>
    public static void FormuOrtala(Form F)
    {
        // Centring applies only to a window in the normal state. It uses the primary screen's full
        // bounds, and subtracting 50 places the form slightly above true centre.
        if (F.WindowState == FormWindowState.Normal)
        {
            F.Top = (Screen.PrimaryScreen.Bounds.Height - F.Height - 50) / 2;
            F.Left = (Screen.PrimaryScreen.Bounds.Width - F.Width) / 2;
        }
    }

    /// <summary>
    /// Bekleme eylemini gerçekleştirir
    /// </summary>
    public static void Bekle(int Süre)
    {
        // Blocks the calling thread for the given number of milliseconds; called on the UI thread,
        // the form stops responding meanwhile.
        System.Threading.Thread.Sleep(Süre);
    }

    /// <summary>
    /// Bir byte[] dizinin hash bilgisini hesaplar. Sonuc Format parametresi Base64 veya Hex şeklinde olabilir.
    /// </summary>
    public static string HashHesapla_Veri(byte[] Veri, string Yöntem, string SonuçFormat = "Hex")
    {
        System.Text.StringBuilder SB = new System.Text.StringBuilder();
        // Null data skips hashing and returns "" through the empty builder.
        if (Veri != null)
        {
            byte[] Hesap;
            // Unknown method names fall back to SHA-256.
            switch (Yöntem)
            {
                case "Md5":
                    Hesap = System.Security.Cryptography.MD5.Create().ComputeHash(Veri);
                    break;

                case "RipemD":
                    Hesap = System.Security.Cryptography.RIPEMD160.Create().ComputeHash(Veri);
                    break;

                case "Sha1":
                    Hesap = System.Security.Cryptography.SHA1.Create().ComputeHash(Veri);
                    break;

                case "Sha384":
                    Hesap = System.Security.Cryptography.SHA384.Create().ComputeHash(Veri);
                    break;

                case "Sha512":
                    Hesap = System.Security.Cryptography.SHA512.Create().ComputeHash(Veri);
                    break;

                default:
                    Hesap = System.Security.Cryptography.SHA256.Create().ComputeHash(Veri);
                    break;
            }

            // Hex output writes each byte as two lowercase digits; any format other than "Hex"
            // returns Base64.
            if (SonuçFormat == "Hex")
            {
                for (int i = 0; i < Hesap.Length; i++)
                    SB.Append(Hesap[i].ToString("x2"));
            }
            else
                return Convert.ToBase64String(Hesap);
        }
        return SB.ToString();
    }

    /// <summary>
    /// Bir Dosyanın hash bilgisini hesaplar. Sonuc Format parametresi Base64 veya Hex şeklinde olabilir.
    /// </summary>
    public static string HashHesapla(string Dosya, string Yöntem, string SonuçFormat = "Hex")
    {
        // Reads the whole file into memory before hashing, and returns null rather than "" when
        // the file is missing, a value GüncelDeğil relies on to differ from any remote hash.
        if (File.Exists(Dosya))
        {
            byte[] iBytes = File.ReadAllBytes(Dosya);
            return HashHesapla_Veri(iBytes, Yöntem, SonuçFormat);
        }
        else
            return null;
    }

    /// <summary>
    /// Byte[] dizisini varsayılan kodlamayla metne çevirip geri döndürür
    /// </summary>
    public static string ByteMetneÇevir(byte[] Gelen)
    {
        // Uses the platform's default encoding, so the text matches the bytes only when the sender
        // used the same encoding.
        return Encoding.Default.GetString(Gelen);
    }

    /// <summary>
    /// String cinsinden gelen değerin byte[] dizi halini geri döndürür
    /// </summary>
    public static byte[] MetniByteÇevir(string Gelen)
    {
        return Encoding.Default.GetBytes(Gelen);
    }

    /// <summary>
    /// Çalişiyorsa programı kapatır
    /// </summary>
    public static bool ÇalişiyorsaKapat(string Dosya)
    {
        bool sonuc = false;
        // Processes are first matched by file name without extension. Only those whose main module
        // path equals the given full path are killed and awaited, so same-named programs elsewhere
        // are left running; the result is true when at least one was killed.
        foreach (var pr in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Dosya)))
        {
            if (pr.MainModule.FileName == Dosya)
            {
                sonuc = true;
                pr.Kill();
                pr.WaitForExit();
            }
        }
        return sonuc;
    }

    /// <summary>
    /// girilen metnin sayısal değer olup olmadığını kontrol eder
    /// </summary>
    public static bool isNumeric(string Değer)
    {
        // Parses as a double with the current culture, so signs, decimals and group separators can
        // all count as numeric.
        return double.TryParse(Değer, out _);
    }
}
