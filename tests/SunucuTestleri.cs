/*
 * Checks the update check and the remote IP lookup over HTTP against a BilgiSunucu started on
 * 127.0.0.1. It also checks that these calls return empty strings when nothing listens on the
 * port.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

/// <summary>
/// Güncelleme denetimi ve uzak IP, bilgi.aspx yerine geçen sunucuya karşı (iş 11-12)
/// </summary>
public class SunucuTestleri
{
    /// <summary>
    /// Binding to port 0 lets the system pick a free loopback port. The port is read and then
    /// released for the server or the empty-port test.
    /// </summary>
    private static int BoşPort()
    {
        TcpListener Dinleyici = new TcpListener(IPAddress.Loopback, 0);
        Dinleyici.Start();
        int Port = ((IPEndPoint)Dinleyici.LocalEndpoint).Port;
        Dinleyici.Stop();
        return Port;
    }

    [Fact]
    public void GüncelDeğil_VeUzakIp_SunucuyaSorulur()
    {
        string Klasör = Genel.GeçiciKlasörÖğren();
        // The file is placed under assets/program, where the test expects the path built from
        // UrlKök to point.
        Directory.CreateDirectory(Path.Combine(Klasör, "assets", "program"));
        File.WriteAllText(Path.Combine(Klasör, "assets", "program", "Genel.dll"), "sürüm 2");
        string Yerel = Path.GetTempFileName();
        int Port = BoşPort();
        BilgiSunucu Sunucu = new BilgiSunucu(Port, Klasör);
        Sunucu.Başlat();
        try
        {
            Dradeto_Adres.Url = "http://127.0.0.1:" + Port + "/";
            Dradeto_Adres.AdresleriÖğren();

            File.WriteAllText(Yerel, "sürüm 2");
            // Equal contents mean not outdated. The next check changes the local file so that the
            // hashes differ.
            Assert.False(Genel.GüncelDeğil(Yerel, Dradeto_Adres.UrlKök + "Genel.dll"));
            File.WriteAllText(Yerel, "sürüm 1");
            Assert.True(Genel.GüncelDeğil(Yerel, Dradeto_Adres.UrlKök + "Genel.dll"));

            // The server reports the caller's address, which over loopback is 127.0.0.1.
            Assert.Equal("127.0.0.1", Genel.UzakIpÖğren());
        }
        finally
        {
            Sunucu.Durdur();
            File.Delete(Yerel);
            Directory.Delete(Klasör, true);
        }
    }

    [Fact]
    public void UzakMd5Öğren_SunucuYoksaBoşDöner()
    {
        // Nothing listens on this port, so both lookups are expected to return empty strings.
        Dradeto_Adres.Url = "http://127.0.0.1:" + BoşPort() + "/";
        Dradeto_Adres.AdresleriÖğren();
        Assert.Equal("", Genel.UzakMd5Öğren(Dradeto_Adres.UrlKök + "Genel.dll"));
        Assert.Equal("", Genel.UzakIpÖğren());
    }
}
