/*
 * Prints an amount in words and digits, labels a date as holiday, weekend or working day with the
 * next working day, and prints a device identity; with four arguments it also sets the server
 * address before the lookups that use it, prints the remote IP and checks a local file against the
 * server copy.
 */
using System;
using System.IO;

/// <summary>
/// Kütüphanenin kısa örneği: tutarı yazıyla, tarihin bayram ya da iş günü olduğunu, cihaz kimliğini,
/// sunucu adresi verilirse uzak IP'yi ve yerel dosyanın güncelliğini yazar
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        // Two or four arguments are accepted; any other count exits with code 2.
        if (args.Length != 2 && args.Length != 4)
        {
            Console.Error.WriteLine("Kullanım: mono Ornek.exe <tutar> <tarih> [<sunucu adresi> <yerel dosya>]");
            return 2;
        }
        double Tutar = Genel.RakamDeğeri(args[0]);
        Console.WriteLine("Yazıyla: " + Genel.YaziylaYaz(Tutar));
        Console.WriteLine("Rakamla: " + Genel.RakamYaz(Tutar, true));

        if (!Genel.TarihGeçerli(args[1]))
            Console.WriteLine("Geçersiz tarih: " + args[1]);
        else
        {
            DateTime Tarih = Convert.ToDateTime(args[1]);
            string Bayram = Genel.Bayram(Tarih, true);
            // A holiday name takes precedence over the weekend test.
            Console.WriteLine(Bayram != "" ? "Bayram: " + Bayram : Genel.Tatil(Tarih) ? "Hafta sonu" : "İş günü");
            Console.WriteLine("Sonraki iş günü: " + Genel.KisaTarih(Genel.SonrakiIşGünü(Tarih).ToString()));
        }
        Console.WriteLine("Cihaz kimliği: " + Ek2.CihazTanim());

        if (args.Length == 4)
        {
            Dradeto_Adres.Url = args[2];
            Dradeto_Adres.AdresleriÖğren();
            Console.WriteLine("Uzak IP: " + Genel.UzakIpÖğren());
            // For "/tmp/a.dat" the compared address is UrlKök followed by "a.dat".
            bool Eski = Genel.GüncelDeğil(args[3], Dradeto_Adres.UrlKök + Path.GetFileName(args[3]));
            Console.WriteLine((Eski ? "Güncel değil: " : "Güncel: ") + args[3]);
        }
        return 0;
    }
}
