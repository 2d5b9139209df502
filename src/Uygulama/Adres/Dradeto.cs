/*
 * Keeps shared static address strings; AdresleriÖğren derives the path fields from Url, so those
 * fields stay empty until it is called.
 */
using System;

class Dradeto_Adres
{
    public static String Şirket = "DRADETO Universe Yazılım Danışmanlık ve Ticaret A.Ş.";
    public static String Şirket_k = "DRADETO Universe Yazılım A.Ş.";
    public static string ŞirketRating = "https://www.google.com.tr/search?q=site:calvinor.com";
    public static String Url = "https://calvinor.com/";
    public static String UrlKök = "";
    /// <summary>
    /// Built from Url at type initialization, then rebuilt the same way by AdresleriÖğren.
    /// </summary>
    public static String UzakIp = Url + "bilgi.aspx?t=Ip";
    public static String GeriBildirimMailAdres = "soft@calvinor.com";
    public static String VeriGöndermeMailAdres = "soft@calvinor.com";

    public static String UrlDosya = "";
    public static String UrlFilm = "";

    public static String MB_Data = "";
    /// <summary>
    /// Joins Url and each suffix with no separator, so Url needs its trailing slash; repeat calls
    /// overwrite the same values.
    /// </summary>
    public static void AdresleriÖğren()
    {
        UrlKök = Url + "assets/program/";

        GeriBildirimMailAdres = "soft@calvinor.com";
        VeriGöndermeMailAdres = "soft@calvinor.com";
        UrlDosya = Url + "assets/belge/";
        UrlFilm = Url + "prog-video/";

        UzakIp = Url + "bilgi.aspx?t=Ip";

        MB_Data = Url + "assets/program/analiz/MB_Data.Zip";
    }
}
