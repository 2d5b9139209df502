/*
 * Tests the general helpers against the real environment. They centre forms on the primary screen,
 * create and remove folders and read-only files, hash bytes and files, end a running process by
 * its path, and resize 2D arrays. Each test makes its own temporary folder or file and removes it
 * again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Form ortalama, dosya ve klasörler, hash, program kapatma, dizi boyutlandırma (iş 8-10, 15-16)
/// </summary>
public class DosyaVeFormTestleri
{
    [Theory]
    [InlineData(FormWindowState.Normal, true)]
    [InlineData(FormWindowState.Maximized, false)]
    public void FormuOrtala_NormalFormuEkranınOrtasınaAlır(FormWindowState Durum, bool Ortalanır)
    {
        // With a manual start position, Left and Top stay at 7 and 9 until centering moves them. A
        // maximized form must keep those values.
        using (Form F = new Form { StartPosition = FormStartPosition.Manual, Width = 400, Height = 300, Left = 7, Top = 9, WindowState = Durum })
        {
            Genel.FormuOrtala(F);
            var Ekran = Screen.PrimaryScreen.Bounds;
            Assert.Equal(Ortalanır ? (Ekran.Width - 400) / 2 : 7, F.Left);
            // The vertical target also subtracts 50. For example, on a 1080-high screen it is
            // (1080 - 300 - 50) / 2 = 365.
            Assert.Equal(Ortalanır ? (Ekran.Height - 300 - 50) / 2 : 9, F.Top);
        }
    }

    [Fact]
    public void KlasörVeDosya_OluşturulurDoldurulurSilinir()
    {
        string Klasör = Genel.GeçiciKlasörÖğren();
        Assert.True(Genel.KlasörOluştur(Klasör));
        string Dosya = Path.Combine(Klasör, "salt.txt");
        File.WriteAllText(Dosya, "veri");
        // Marking the file read-only means DosyaSil must be able to delete a read-only file.
        File.SetAttributes(Dosya, FileAttributes.ReadOnly);
        Assert.True(Genel.DosyaVar(Dosya));

        Genel.DosyaSil(Dosya);
        Assert.False(Genel.DosyaVar(Dosya));

        File.WriteAllText(Path.Combine(Klasör, "dolu.txt"), "veri");
        // A folder that still holds a file is removed and reports true. Removing it again, or
        // passing an empty path, reports false.
        Assert.True(Genel.KlasörüSil(Klasör));
        Assert.False(Directory.Exists(Klasör));
        Assert.False(Genel.KlasörüSil(Klasör));
        Assert.False(Genel.KlasörüSil(""));
    }

    [Theory]
    [InlineData("Md5", "Hex", "900150983cd24fb0d6963f7d28e17f72")]
    [InlineData("Sha256", "Hex", "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad")]
    [InlineData("Sha1", "Hex", "a9993e364706816aba3e25717850c26c9cd0d89d")]
    [InlineData("Md5", "Base64", "kAFQmDzST7DWlj99KOF/cg==")]
    public void HashHesapla_Veri_BilinenHashiVerir(string Yöntem, string Format, string Beklenen)
    {
        // All four cases hash the same bytes of "abc", so only the method and the output format
        // vary.
        Assert.Equal(Beklenen, Genel.HashHesapla_Veri(Genel.MetniByteÇevir("abc"), Yöntem, Format));
    }

    [Fact]
    public void HashHesapla_DosyanınHashiniVerirYoksaNull()
    {
        string Dosya = Path.GetTempFileName();
        File.WriteAllBytes(Dosya, Genel.MetniByteÇevir("abc"));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Genel.HashHesapla(Dosya, "Md5"));
        File.Delete(Dosya);
        // A missing file gives null, but null data gives an empty string. The last check expects a
        // byte round trip to keep Turkish letters.
        Assert.Null(Genel.HashHesapla(Dosya, "Md5"));
        Assert.Equal("", Genel.HashHesapla_Veri(null, "Md5"));
        Assert.Equal("çağrı", Genel.ByteMetneÇevir(Genel.MetniByteÇevir("çağrı")));
    }

    [Fact]
    public void ÇalişiyorsaKapat_AynıYoldakiProgramıKapatır()
    {
        string Klasör = Genel.GeçiciKlasörÖğren();
        Directory.CreateDirectory(Klasör);
        string Program = Path.Combine(Klasör, "uyku_" + Guid.NewGuid().ToString("N"));
        // The copy of sleep gets a unique name, so the path can match only the process this test
        // starts.
        File.Copy("/bin/sleep", Program);
        Process Süreç = Process.Start(Program, "60");
        try
        {
            // The pause gives the new process time to start before it is looked up by path.
            Genel.Bekle(300);
            Assert.True(Genel.ÇalişiyorsaKapat(Program));
            Assert.True(Süreç.HasExited);
            Assert.False(Genel.ÇalişiyorsaKapat(Program));
        }
        finally
        {
            // If an assertion fails, the 60-second process would otherwise keep running after the
            // test.
            if (!Süreç.HasExited)
                Süreç.Kill();
            Directory.Delete(Klasör, true);
        }
    }

    [Fact]
    public void YenidenBoyutlandir_İçeriğiKoruyarakBüyütürVeKüçültür()
    {
        int[,] Dizi = { { 1, 2, 3 }, { 4, 5, 6 }, { 7, 8, 9 } };
        // Shrinking from 3 to 2 columns drops the last column. Growing to 4×3 keeps each value at
        // its index and fills new cells with 0.
        Genel.YenidenBoyutlandir(ref Dizi, 3, 2);
        Assert.Equal(new int[,] { { 1, 2 }, { 4, 5 }, { 7, 8 } }, Dizi);

        Genel.YenidenBoyutlandir(ref Dizi, 4, 3);
        Assert.Equal(new int[,] { { 1, 2, 0 }, { 4, 5, 0 }, { 7, 8, 0 }, { 0, 0, 0 } }, Dizi);
    }
}
