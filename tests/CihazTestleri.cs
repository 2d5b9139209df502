/*
 * Checks three things: the device description string, disk lookups for a missing drive or a
 * missing property, and the developer permission check on this machine.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Cihaz kimliği ve geliştirici yetkisi (iş 13-14)
/// </summary>
public class CihazTestleri
{
    [Fact]
    public void CihazTanim_AltıAlanVerir()
    {
        // The expected first field is built from the machine ID: for example, "abcd1234…" becomes
        // "ABCD-1234". It is the first eight characters, upper-cased, with a dash after the
        // fourth.
        string Seri = File.ReadAllText("/etc/machine-id").Substring(0, 8).ToUpperInvariant().Insert(4, "-");
        string[] Alanlar = Ek2.CihazTanim().Split('|');
        Assert.Equal(6, Alanlar.Length);
        Assert.Equal(Seri, Alanlar[0]);
        Assert.Equal(Environment.UserName, Alanlar[5]);
    }

    /// <summary>
    /// Both cases expect the same "Disk Yok!" text, but only the missing drive expects it wrapped
    /// in quotes.
    /// </summary>
    [Theory]
    [InlineData("Z:", "VolumeSerialNumber", "\"Disk Yok!\"")]
    [InlineData("C:", "OlmayanÖzellik", "Disk Yok!")]
    public void DiskBilgiÖğren_OlmayanSürücüVeÖzellik(string Sürücü, string Bilgi, string Beklenen)
    {
        Assert.Equal(Beklenen, Ek2.DiskBilgiÖğren(Sürücü, Bilgi));
    }

    [Fact]
    public void GarsarixYetki_BuMakinedeYok()
    {
        Assert.False(Genel.GarsarixYetki());
    }
}
