/*
 * Checks the Turkish number and text helpers. They write amounts in words, read and write numbers
 * with dot thousands and comma decimals, reformat a text box, mask phone, tax and ID numbers, and
 * capitalise names and text. Each case gives an input and the exact string or value expected.
 */
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Tutarın yazıyla yazılması, Türkçe sayıların okunup yazılması, maskeler (iş 1-4)
/// </summary>
public class SayiVeMetinTestleri
{
    [Theory]
    [InlineData(1000, "bin lira")]
    [InlineData(100, "yüz lira")]
    [InlineData(2001234.56, "ikimilyon bin ikiyüzotuzdört lira ellialtı kuruş")]
    [InlineData(0, "sıfır lira")]
    public void YaziylaYaz_TutarıLiraVeKuruşOlarakYazar(double Tutar, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.YaziylaYaz(Tutar));
    }

    [Theory]
    [InlineData("1.234,56", 1234.56)]
    [InlineData("-1.234,56", -1234.56)]
    [InlineData("12,5,3", 12.53)]
    [InlineData("1,23456E-05", 1.23456E-05)]
    [InlineData("", 0)]
    [InlineData("abc", 0)]
    public void RakamDeğeri_TürkçeYazılmışSayıyıOkur(string Metin, double Beklenen)
    {
        // The third argument compares to 10 decimal places, so the 1.23456E-05 case is checked
        // exactly enough.
        Assert.Equal(Beklenen, Genel.RakamDeğeri(Metin), 10);
    }

    [Theory]
    [InlineData("123", 123)]
    [InlineData("12,3", 0)]
    [InlineData("abc", 0)]
    public void SayiDeğeri_YalnızTamSayıyıOkur(string Metin, int Beklenen)
    {
        Assert.Equal(Beklenen, Genel.SayiDeğeri(Metin));
    }

    [Fact]
    public void e_RakamDeğeri_NoktayıOndalıkAyracıSayar()
    {
        // Unlike RakamDeğeri, this reader treats a dot as the decimal separator.
        Assert.Equal(12.5, Genel.e_RakamDeğeri("12.5"));
    }

    [Theory]
    [InlineData(1234567.891, true, false, "1.234.567,89")]
    [InlineData(1234.0, false, false, "1.234")]
    [InlineData(0.5, true, false, "0,50")]
    [InlineData(-0.5, true, false, "-0,50")]
    [InlineData(0.0, true, false, "0,00")]
    [InlineData(0.0, false, false, "0")]
    [InlineData(0.0, true, true, "")]
    public void RakamYaz_BinlikNoktaVeKuruşlaYazar(double Tutar, bool Kuruşlu, bool BoşBirak, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.RakamYaz(Tutar, Kuruşlu, BoşBirak));
    }

    [Theory]
    [InlineData("1234,5", "1.234,50")]
    [InlineData("abc", "")]
    [InlineData("-", "-")]
    public void MetinRakamsal_KutudakiMetniYenidenBiçimler(string Metin, string Beklenen)
    {
        using (TextBox Kutu = new TextBox { Text = Metin })
        {
            Genel.MetinRakamsal(Kutu);
            Assert.Equal(Beklenen, Kutu.Text);
        }
    }

    [Theory]
    [InlineData("5321234567", "(532) 123 45 67")]
    [InlineData("05321234567", "0 (532) 123 45 67")]
    [InlineData("1234567", "123 45 67")]
    public void TelefonNoFormatli_NumarayıMaskeler(string Numara, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.TelefonNoFormatli(Numara));
    }

    [Theory]
    [InlineData("123456789", "012 345 6789")]
    [InlineData("12345", "12345")]
    [InlineData("", "")]
    public void VergiNoFormatli_DokuzHaneyiSıfırlaTamamlar(string Numara, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.VergiNoFormatli(Numara));
    }

    [Theory]
    [InlineData("12345678901", "12 345 678 901")]
    [InlineData("1234", "1234")]
    public void TCKimlikNoFormatli_OnBirHaneyiMaskeler(string Numara, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.TCKimlikNoFormatli(Numara));
    }

    [Theory]
    [InlineData("AHMET VE MEHMET YILMAZ", true, "Ahmet ve Mehmet YILMAZ")]
    [InlineData("istanbul vd", false, "İstanbul VD")]
    public void IlkHarflerBüyük_TürkçeKurallaBüyütür(string Metin, bool SoyAdiBüyült, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.IlkHarflerBüyük(Metin, SoyAdiBüyült));
    }

    [Theory]
    [InlineData("abcdef", 3, "def")]
    [InlineData("ab", 5, "ab")]
    public void SağdanAl_SondanKarakterAlır(string Metin, int Adet, string Beklenen)
    {
        Assert.Equal(Beklenen, Genel.SağdanAl(Metin, Adet));
    }
}
