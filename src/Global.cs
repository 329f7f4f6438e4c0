using System.Diagnostics;
using System.Globalization;

namespace melnoTix
{
    public class Global
    {
        /* Cte cislo s desetinnou carkou i teckou, at je jazyk systemu jakykoli */
        public static double ToDouble(string sText)
        {
            return double.Parse(sText.Replace(",", "."), CultureInfo.InvariantCulture);
        }

        /* Zaokrouhluje na 10 platnych cislic */
        public static double Zaokrouhleni(double dblHodnota)
        {
            return double.Parse(dblHodnota.ToString("G10", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        /* Preda adresu (www, mailto:) systemu */
        public static void OtevriSoubor(string sSoubor)
        {
            Process.Start(sSoubor);
        }
    }
}
