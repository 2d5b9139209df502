// Stand-in for WMI (System.Management) where WMI is absent, as under Mono on Linux.
// It holds only what Ek2 calls and answers from this machine:
// Win32_LogicalDisk from /etc/machine-id, Win32_BaseBoard from /sys/class/dmi/id/board_serial.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// Bir WMI sınıfının örneklerini verir
    /// </summary>
    public class ManagementClass
    {
        private readonly string Sınıf;

        public ManagementClass(string Sınıf)
        {
            this.Sınıf = Sınıf;
        }

        /// <summary>
        /// Sınıfın bu makinedeki örneklerini döndürür
        /// </summary>
        public ManagementObject[] GetInstances()
        {
            return ManagementObject.Örnekler(Sınıf);
        }
    }

    /// <summary>
    /// "Select * From Sınıf" sorgusunun örneklerini verir
    /// </summary>
    public class ManagementObjectSearcher
    {
        private readonly string Sorgu;

        public ManagementObjectSearcher(string Sorgu)
        {
            this.Sorgu = Sorgu;
        }

        /// <summary>
        /// Sorguda From'dan sonra adı geçen sınıfın örneklerini döndürür
        /// </summary>
        public ManagementObject[] Get()
        {
            int Sıra = Sorgu.IndexOf(" From ", StringComparison.OrdinalIgnoreCase);
            return ManagementObject.Örnekler(Sorgu.Substring(Sıra + 6).Trim().Split(' ')[0]);
        }
    }

    /// <summary>
    /// Bir WMI örneği ve özellikleri
    /// </summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, object> Özellikler;

        private ManagementObject(Dictionary<string, object> Özellikler)
        {
            this.Özellikler = Özellikler;
        }

        /// <summary>
        /// Özelliğin değerini döndürür; örnekte olmayan özellikte WMI gibi hata verir
        /// </summary>
        public object GetPropertyValue(string Ad)
        {
            if (!Özellikler.TryGetValue(Ad, out object Değer))
                throw new ArgumentException("Not found: " + Ad);
            return Değer;
        }

        internal static ManagementObject[] Örnekler(string Sınıf)
        {
            switch (Sınıf)
            {
                case "Win32_LogicalDisk":
                    string Kimlik = File.ReadAllText("/etc/machine-id").Trim();
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        { "Name", "C:" },
                        { "VolumeSerialNumber", Kimlik.Substring(0, 8).ToUpperInvariant() }
                    }) };

                case "Win32_BaseBoard":
                    string Dosya = "/sys/class/dmi/id/board_serial";
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        { "SerialNumber", File.Exists(Dosya) ? File.ReadAllText(Dosya).Trim() : "" }
                    }) };

                default:
                    throw new ArgumentException("Invalid class: " + Sınıf);
            }
        }
    }
}
