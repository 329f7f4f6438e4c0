/*
 * Keeps settings as strings under one per-user registry key and uses them to save and restore a
 * window's position. UlozStavOkna writes Left and Top as text; NactiStavOkna reads them back,
 * keeping the window's current coordinates when the key is absent.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace melnoTix
{
    /* Nastaveni programu v registru aktualniho uzivatele */
    public class Nastaveni
    {
        private const string KLIC = @"Software\melnoTix\UNITCALC";

        public static void NactiUdaj(ref string sHodnota, string sJmeno)
        {
            RegistryKey klic = Registry.CurrentUser.OpenSubKey(KLIC);
            if (klic != null)
            {
                // GetValue returns sHodnota itself when the name is missing, so the caller's
                // default survives.
                sHodnota = klic.GetValue(sJmeno, sHodnota).ToString();
                klic.Close();
            }
        }

        public static void UlozUdaj(string sHodnota, string sJmeno)
        {
            RegistryKey klic = Registry.CurrentUser.CreateSubKey(KLIC);
            klic.SetValue(sJmeno, sHodnota);
            klic.Close();
        }

        public static void NactiStavOkna(Form okno)
        {
            string sLeft = okno.Left.ToString();
            string sTop = okno.Top.ToString();
            NactiUdaj(ref sLeft, "Left");
            NactiUdaj(ref sTop, "Top");

            okno.Location = new Point(int.Parse(sLeft), int.Parse(sTop));
        }

        public static void UlozStavOkna(Form okno)
        {
            UlozUdaj(okno.Left.ToString(), "Left");
            UlozUdaj(okno.Top.ToString(), "Top");
        }
    }
}
