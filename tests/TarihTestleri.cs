/*
 * Checks the Turkish holiday and date helpers on fixed dates. These cover holiday names, holidays
 * and weekends, stepping to business days, short date text, month ends, month names, and day,
 * month and second counts.
 */
using System;
using Xunit;

/// <summary>
/// Bayramlar, iş günleri, tarihler ve süreler (iş 5-6)
/// </summary>
public class TarihTestleri
{
    [Theory]
    [InlineData("23.04.2024", false, "Ulusal Egemenlik ve Çocuk Bayramı")]
    [InlineData("15.07.2017", false, "Demokrasi ve Milli Birlik Günü")]
    [InlineData("15.07.2016", false, "")]
    [InlineData("13.05.2021", false, "Ramazan Bayramı 1. Gün")]
    [InlineData("23.07.2021", false, "Kurban Bayramı 4. Gün")]
    [InlineData("12.05.2021", true, "Arife (Ramazan Bayramı)")]
    [InlineData("19.07.2021", true, "Arife (Kurban Bayramı)")]
    [InlineData("19.07.2021", false, "")]
    public void Bayram_TatilinAdınıVerir(string Gün, bool ArifeDöndür, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.Bayram(DateTime.Parse(Gün), ArifeDöndür));
    }

    [Theory]
    [InlineData("16.05.2021", true)]
    [InlineData("20.07.2021", true)]
    [InlineData("19.07.2021", false)]
    public void Tatil_HaftaSonuVeBayramıTatilSayar(string Gün, bool Beklenen)
    {
        Assert.Equal(Beklenen, Genel.Tatil(DateTime.Parse(Gün)));
    }

    [Fact]
    public void IşGünleri_HaftaSonuVeBayramıAtlar()
    {
        // 1 January 2024 is a Monday holiday, so the previous business day is Friday, 29 December.
        Assert.Equal(new DateTime(2023, 12, 29), Genel.ÖncekiIşGünü(new DateTime(2024, 1, 1)));
        // Ramazan Bayramı ran 13–15 May 2021 and 16 May was a Sunday, so the next business day is
        // 17 May.
        Assert.Equal(new DateTime(2021, 5, 17), Genel.SonrakiIşGünü(new DateTime(2021, 5, 13)));
        // Kurban Bayramı ran 20–23 July 2021, followed by a weekend, which leads to Monday, 26
        // July.
        Assert.Equal(new DateTime(2021, 7, 26), Genel.TakipEdenIşGünü(new DateTime(2021, 7, 20)));
        // A date that is already a business day is returned unchanged.
        Assert.Equal(new DateTime(2021, 7, 19), Genel.SonrakiIşGünü(new DateTime(2021, 7, 19)));
    }

    [Theory]
    [InlineData("5.3.2024", "05.03.2024")]
    [InlineData("31.02.2024", "")]
    public void KisaTarih_GeçersizTarihteBoşDöner(string Tarih, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.KisaTarih(Tarih));
    }

    [Theory]
    [InlineData("10.02.2024", "29.02.2024")]
    [InlineData("10.02.2023", "28.02.2023")]
    public void AyinSonGünü_ŞubatınSonGününüBulur(string Tarih, string Beklenen)
    {
        Assert.Equal(DateTime.Parse(Beklenen), Genel.AyinSonGünü(DateTime.Parse(Tarih)));
    }

    [Fact]
    public void TarihVeSüreler_TürkçeYazılırVeSayılır()
    {
        Assert.Equal(new DateTime(2024, 12, 31), Genel.YilinSonGünü(new DateTime(2024, 6, 15)));
        Assert.Equal("Ocak", Genel.AyAdi(0));
        Assert.Equal("Şub", Genel.AyAdi(2, true));
        Assert.Equal("Mart 2024", Genel.AyAdiniÖğren(new DateTime(2024, 3, 15)));
        Assert.Equal(5, Genel.GünSayisi(new DateTime(2023, 12, 28), new DateTime(2024, 1, 2)));
        // 15 November to 10 February counts 3 even though the 10th comes before the 15th, so only
        // calendar months are counted.
        Assert.Equal(3, Genel.AySayisi(new DateTime(2023, 11, 15), new DateTime(2024, 2, 10)));
        Assert.Equal(90, Genel.SaniyeSayisi(new DateTime(2024, 1, 1, 10, 0, 0), new DateTime(2024, 1, 1, 10, 1, 30)));
    }

    [Theory]
    [InlineData(75, true, "01:15")]
    [InlineData(3725, false, "01:02:05")]
    public void SüreYaz_KısaVeUzunYazar(int Saniye, bool Kisa, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.SüreYaz(Saniye, Kisa));
    }
}
