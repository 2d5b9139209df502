/*
 * Joins the C: volume serial, the first network interface's MAC, the baseboard serial and the
 * machine, domain and user names with "|" into one identity string. Disk and board values come
 * from WMI queries.
 */
using System;
using System.Security.Cryptography;
using System.Management;
using System.Net.NetworkInformation;

class Ek2
{
    //System.Management
    public static String DiskBilgiÖğren(string Sürücü, String Bilgi)
    {
        try
        {
            ManagementClass mc = new ManagementClass("Win32_LogicalDisk");
            string Yaz = "Disk Yok!";
            foreach (ManagementObject mo in mc.GetInstances())
            {
                // Compares only the first two characters, so "C:\" matches WMI's "C:"; a
                // one-character argument throws into the catch.
                if (mo.GetPropertyValue("Name").ToString() == Sürücü.Substring(0, 2))
                {
                    Yaz = mo.GetPropertyValue(Bilgi).ToString();
                    // Turns a serial such as "1A2B3C4D" into "1A2B-3C4D".
                    if (Bilgi == "VolumeSerialNumber") Yaz = Yaz.Insert(4, "-");
                    break;
                }
            }
            return "\"" + Yaz + "\"";
        }
        catch
        {
            return "Disk Yok!";
        }
    }
    public static String AnaKartSeriNoÖğren()
    {
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");

        string Seri = "";
        // With several boards the last serial wins; none leaves an empty string.
        foreach (ManagementObject AnaKart in searcher.Get())
            Seri = AnaKart.GetPropertyValue("SerialNumber").ToString();
        return Seri;
    }
    //Net
    public static string MacAdresÖğren()
    {
        NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
        // Uses whichever interface is listed first.
        return nics[0].GetPhysicalAddress().ToString();
    }
    //Bilgisayar adi -> Machine Adı + Domain + get user
    public static string CihazTanim()
    {
        String Hdd = DiskBilgiÖğren("C:", "VolumeSerialNumber");
        string Mac = MacAdresÖğren();
        string AKS = AnaKartSeriNoÖğren();
        //Bilgisayar adi
        String MA = Environment.MachineName;
        //Domain
        String DA = Environment.UserDomainName;
        //Kullanici adi
        String KA = Environment.UserName;

        String Kimlik = Hdd + "|" + Mac + "|" + AKS + "|" + MA + "|" + DA + "|" + KA;
        // Strips the quotes DiskBilgiÖğren wraps around its result.
        Kimlik = Kimlik.Replace("\"", "");
        return Kimlik;
    }
}
