// Stand-in for the company server's bilgi.aspx, listening on 127.0.0.1 only.
// GET /bilgi.aspx?t=Md5&u=<path>: the lowercase hex MD5 of <folder>/<path>, 404 where there is no such file;
// GET /bilgi.aspx?t=Ip: the caller's address as this server sees it.
// Started as: mono BilgiSunucu.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

/// <summary>
/// Şirket sunucusundaki bilgi.aspx'in yerine geçen yerel sunucu
/// </summary>
public class BilgiSunucu
{
    private readonly HttpListener Dinleyici = new HttpListener();
    private readonly string Klasör;

    /// <summary>
    /// 127.0.0.1'deki portta, klasördeki dosyaları bilen sunucuyu hazırlar
    /// </summary>
    public BilgiSunucu(int Port, string Klasör)
    {
        this.Klasör = Klasör;
        Dinleyici.Prefixes.Add("http://127.0.0.1:" + Port + "/");
    }

    /// <summary>
    /// Dinlemeye başlar
    /// </summary>
    public void Başlat()
    {
        Dinleyici.Start();
        new Thread(Dinle) { IsBackground = true }.Start();
    }

    /// <summary>
    /// Dinlemeyi bitirir
    /// </summary>
    public void Durdur()
    {
        Dinleyici.Close();
    }

    private void Dinle()
    {
        while (true)
        {
            HttpListenerContext Bağlam;
            try
            {
                Bağlam = Dinleyici.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            Cevapla(Bağlam);
        }
    }

    private void Cevapla(HttpListenerContext Bağlam)
    {
        HttpListenerRequest İstek = Bağlam.Request;
        string Tip = İstek.Url.AbsolutePath == "/bilgi.aspx" ? İstek.QueryString["t"] : null;
        string Cevap = null;
        if (Tip == "Ip")
            Cevap = İstek.RemoteEndPoint.Address.ToString();
        else if (Tip == "Md5")
        {
            string Dosya = Path.Combine(Klasör, İstek.QueryString["u"] ?? "");
            if (File.Exists(Dosya))
            {
                StringBuilder SB = new StringBuilder();
                foreach (byte b in MD5.Create().ComputeHash(File.ReadAllBytes(Dosya)))
                    SB.Append(b.ToString("x2"));
                Cevap = SB.ToString();
            }
        }
        byte[] Veri = Encoding.UTF8.GetBytes(Cevap ?? "Bulunamadı");
        Bağlam.Response.StatusCode = Cevap == null ? 404 : 200;
        Bağlam.Response.ContentType = "text/plain; charset=utf-8";
        Bağlam.Response.OutputStream.Write(Veri, 0, Veri.Length);
        Bağlam.Response.Close();
    }

    /// <summary>
    /// Sunucuyu verilen port ve klasörle başlatır, durdurulana kadar çalışır
    /// </summary>
    public static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("Kullanım: mono BilgiSunucu.exe <port> <klasör>");
            Environment.Exit(2);
        }
        new BilgiSunucu(int.Parse(args[0]), args[1]).Başlat();
        Console.WriteLine("bilgi.aspx dinleniyor: http://127.0.0.1:" + args[0] + "/");
        Thread.Sleep(Timeout.Infinite);
    }
}
