/*
 * Converts a numeric value between units of one physical quantity by scaling through that
 * quantity's SI unit. Each subclass constructor registers its units with Pridej, which fills the
 * name list, the description table and the private factor table under the same key, so the three
 * stay in step. VratHodnotu multiplies the input by the source unit's factor to reach the SI unit,
 * then divides by the target unit's factor. Temperature scales also need an additive shift, so
 * JednTeploty keeps a second table and overrides the conversion.
 */
using System;
using System.Collections;

namespace melnoTix
{
    /// <summary>
    /// Each member names one quantity; the enum holds no reference to any table or class in this
    /// file.
    /// </summary>
    public enum TypJednotek
    {
        eTlak,
        eTeplota,
        eCas,
        eHmotnost,
        eSila,
        eRychlost,
        eVykon,
        ePrutok,
        eUhel,
        eDelka,
        eObjem,
        eObsah,
        eEnergie,
        eMagnTok,
        eMagnIndukce,
        eIntenzitaOsvetleni,
        eIntenzitaMagnPole,
        eElProud,
        eElOdpor,
        eElNaboj,
        eElNapeti,
        eElVodivost,
        eElKapacita
    }

    /* Jednotky jedne veliciny: kazda jednotka ma svuj nasobek SI jednotky, prevod jde pres SI jednotku */
    public class Jednotky
    {
        /// <summary>
        /// Unit names in the order the constructor registered them, so the first Pridej call
        /// decides the first entry.
        /// </summary>
        public ArrayList NazvyJednotek = new ArrayList();
        /// <summary>
        /// Maps each unit name to its readable description, keyed exactly like m_nasobky.
        /// </summary>
        public Hashtable Popisy = new Hashtable();
        /// <summary>
        /// Symbol of the unit whose factor is 1; every subclass sets it and also registers that
        /// unit, so it is a valid key for conversion, while the base class leaves it empty.
        /// </summary>
        public string JmenoSIjednotky = "";
        /// <summary>
        /// How many SI units one of the named unit equals, stored boxed as double and read back
        /// through Nasobek.
        /// </summary>
        private Hashtable m_nasobky = new Hashtable();

        /// <summary>
        /// The name list is appended first, so a duplicate name still lands in NazvyJednotek before
        /// Popisy.Add throws ArgumentException and the constructor fails.
        /// </summary>
        protected void Pridej(string sJednotka, double dblNasobek, string sPopis)
        {
            NazvyJednotek.Add(sJednotka);
            Popisy.Add(sJednotka, sPopis);
            m_nasobky.Add(sJednotka, dblNasobek);
        }

        /// <summary>
        /// An unregistered name gives null from the Hashtable and unboxing it throws
        /// NullReferenceException, so names must come from NazvyJednotek.
        /// </summary>
        protected double Nasobek(string sJednotka)
        {
            return (double)m_nasobky[sJednotka];
        }

        public virtual double VratHodnotu(string sJednVysledku, string sZadanaJednotka, double dblZadanaHodnota)
        {
            // Example in JednTlaku: 2 bar to kPa gives 2 * 1e5 / 1000 = 200; converting a unit to
            // itself returns the input up to rounding.
            return dblZadanaHodnota * Nasobek(sZadanaJednotka) / Nasobek(sJednVysledku);
        }
    }

    /* Teplotni stupnice maji posun: kelviny = hodnota * nasobek + posun */
    public class JednTeploty : Jednotky
    {
        /// <summary>
        /// Shift in kelvins added after scaling, keyed like the factor table; the private Pridej
        /// overload fills both together.
        /// </summary>
        private Hashtable m_posuny = new Hashtable();

        public JednTeploty()
        {
            JmenoSIjednotky = "K";
            Pridej("K", 1, 0, "kelvin");
            Pridej("°C", 1, 273.15, "stupeň Celsia");
            // With kelvins = °F * 5/9 + 459.67 * 5/9, 0 °F gives about 255.37 K and -459.67 °F
            // gives 0 K.
            Pridej("°F", 5.0 / 9, 459.67 * 5 / 9, "stupeň Fahrenheita");
            Pridej("°R", 5.0 / 9, 0, "stupeň Rankina");
            // Réaumur uses 5/4 kelvin per degree plus the Celsius shift, so 80 °Ré gives 80 * 1.25
            // + 273.15 = 373.15 K.
            Pridej("°Ré", 5.0 / 4, 273.15, "stupeň Réaumura");
        }

        /// <summary>
        /// Overload that also records the shift; the base Pridej runs first, so a duplicate name
        /// throws before m_posuny is touched.
        /// </summary>
        private void Pridej(string sJednotka, double dblNasobek, double dblPosun, string sPopis)
        {
            Pridej(sJednotka, dblNasobek, sPopis);
            m_posuny.Add(sJednotka, dblPosun);
        }

        /// <summary>
        /// Values are treated as points on the scale, not as differences: a value of 0 °C becomes
        /// 273.15 K, not 0 K.
        /// </summary>
        public override double VratHodnotu(string sJednVysledku, string sZadanaJednotka, double dblZadanaHodnota)
        {
            double dblKelviny = dblZadanaHodnota * Nasobek(sZadanaJednotka) + (double)m_posuny[sZadanaJednotka];
            // Example, 100 °C to °F: 100 * 1 + 273.15 = 373.15 K, then (373.15 - 255.372) / (5/9)
            // = 212.
            return (dblKelviny - (double)m_posuny[sJednVysledku]) / Nasobek(sJednVysledku);
        }
    }

    /// <summary>
    /// hPa and mbar share the factor 100, so converting between them returns the input.
    /// </summary>
    public class JednTlaku : Jednotky
    {
        public JednTlaku()
        {
            JmenoSIjednotky = "Pa";
            Pridej("Pa", 1, "pascal");
            Pridej("hPa", 100, "hektopascal");
            Pridej("kPa", 1000, "kilopascal");
            Pridej("MPa", 1e6, "megapascal");
            Pridej("mbar", 100, "milibar");
            Pridej("bar", 1e5, "bar");
            Pridej("atm", 101325, "fyzikální atmosféra");
            Pridej("at", 98066.5, "technická atmosféra");
            // Torr is 1/760 of the atm entry, so 760 Torr to atm gives 760 * (101325 / 760) /
            // 101325 = 1.
            Pridej("Torr", 101325.0 / 760, "torr");
            Pridej("mmHg", 133.322387415, "milimetr rtuťového sloupce");
            Pridej("psi", 6894.757293168, "libra na čtvereční palec");
        }
    }

    /// <summary>
    /// NazvyJednotek follows registration order, so here ms precedes the SI unit s.
    /// </summary>
    public class JednCasu : Jednotky
    {
        public JednCasu()
        {
            JmenoSIjednotky = "s";
            Pridej("ms", 0.001, "milisekunda");
            Pridej("s", 1, "sekunda");
            Pridej("min", 60, "minuta");
            Pridej("h", 3600, "hodina");
            Pridej("den", 86400, "den");
            Pridej("týden", 604800, "týden");
            // A year is fixed at 365 * 86400 = 31536000 s, so leap years are not reflected.
            Pridej("rok", 31536000, "rok (365 dní)");
        }
    }

    public class JednHmotnosti : Jednotky
    {
        public JednHmotnosti()
        {
            JmenoSIjednotky = "kg";
            Pridej("mg", 1e-6, "miligram");
            Pridej("g", 0.001, "gram");
            Pridej("dkg", 0.01, "dekagram");
            Pridej("kg", 1, "kilogram");
            Pridej("q", 100, "metrický cent");
            Pridej("t", 1000, "tuna");
            Pridej("ct", 0.0002, "karát");
            Pridej("oz", 0.028349523125, "unce");
            Pridej("lb", 0.45359237, "libra");
        }
    }

    public class JednSily : Jednotky
    {
        public JednSily()
        {
            JmenoSIjednotky = "N";
            Pridej("N", 1, "newton");
            Pridej("kN", 1000, "kilonewton");
            Pridej("MN", 1e6, "meganewton");
            Pridej("dyn", 1e-5, "dyn");
            Pridej("kp", 9.80665, "kilopond");
            Pridej("lbf", 4.4482216152605, "librová síla");
        }
    }

    public class JednRychlosti : Jednotky
    {
        public JednRychlosti()
        {
            JmenoSIjednotky = "m/s";
            Pridej("m/s", 1, "metr za sekundu");
            // Dividing by 3.6 makes 36 km/h come out as 36 / 3.6 = 10 m/s.
            Pridej("km/h", 1.0 / 3.6, "kilometr za hodinu");
            Pridej("mph", 0.44704, "míle za hodinu");
            // A knot is 1852 m per 3600 s, the same 1852 m used for nmi in JednDelky.
            Pridej("kn", 1852.0 / 3600, "uzel");
            Pridej("ft/s", 0.3048, "stopa za sekundu");
        }
    }

    public class JednVykonu : Jednotky
    {
        public JednVykonu()
        {
            JmenoSIjednotky = "W";
            Pridej("mW", 0.001, "miliwatt");
            Pridej("W", 1, "watt");
            Pridej("kW", 1000, "kilowatt");
            Pridej("MW", 1e6, "megawatt");
            // The key k belongs to this class alone; lookups are exact strings, so it cannot clash
            // with the k prefix in kW.
            Pridej("k", 735.49875, "koňská síla");
            Pridej("hp", 745.69987158227022, "anglická koňská síla");
            Pridej("BTU/h", 0.29307107017, "BTU za hodinu");
        }
    }

    public class JednPrutoku : Jednotky
    {
        public JednPrutoku()
        {
            JmenoSIjednotky = "m³/s";
            Pridej("m³/s", 1, "krychlový metr za sekundu");
            Pridej("m³/h", 1.0 / 3600, "krychlový metr za hodinu");
            Pridej("l/s", 0.001, "litr za sekundu");
            Pridej("l/min", 0.001 / 60, "litr za minutu");
            Pridej("l/h", 0.001 / 3600, "litr za hodinu");
            // Uses the same gallon factor as gal in JednObjemu, divided by 60 to turn per minute
            // into per second.
            Pridej("gal/min", 0.003785411784 / 60, "americký galon za minutu");
        }
    }

    public class JednUhlu : Jednotky
    {
        public JednUhlu()
        {
            JmenoSIjednotky = "rad";
            Pridej("rad", 1, "radián");
            Pridej("mrad", 0.001, "miliradián");
            // Angles go through radians, so 180 ° to ot gives 180 * (π / 180) / (2π) = 0.5.
            Pridej("°", Math.PI / 180, "úhlový stupeň");
            Pridej("'", Math.PI / 10800, "úhlová minuta");
            // The key is a single double-quote character, escaped in the literal.
            Pridej("\"", Math.PI / 648000, "úhlová vteřina");
            Pridej("gon", Math.PI / 200, "gon");
            Pridej("ot", 2 * Math.PI, "otáčka");
        }
    }

    public class JednDelky : Jednotky
    {
        public JednDelky()
        {
            JmenoSIjednotky = "m";
            Pridej("nm", 1e-9, "nanometr");
            Pridej("µm", 1e-6, "mikrometr");
            Pridej("mm", 0.001, "milimetr");
            Pridej("cm", 0.01, "centimetr");
            Pridej("dm", 0.1, "decimetr");
            Pridej("m", 1, "metr");
            Pridej("km", 1000, "kilometr");
            Pridej("in", 0.0254, "palec");
            Pridej("ft", 0.3048, "stopa");
            Pridej("yd", 0.9144, "yard");
            Pridej("mi", 1609.344, "míle");
            Pridej("nmi", 1852, "námořní míle");
        }
    }

    public class JednObjemu : Jednotky
    {
        public JednObjemu()
        {
            JmenoSIjednotky = "m³";
            // Several keys share a factor (ml and cm³, l and dm³); they are distinct strings, so
            // Add accepts them and converting between them returns the input.
            Pridej("ml", 1e-6, "mililitr");
            Pridej("dl", 1e-4, "decilitr");
            Pridej("l", 0.001, "litr");
            Pridej("hl", 0.1, "hektolitr");
            Pridej("mm³", 1e-9, "krychlový milimetr");
            Pridej("cm³", 1e-6, "krychlový centimetr");
            Pridej("dm³", 0.001, "krychlový decimetr");
            Pridej("m³", 1, "krychlový metr");
            Pridej("in³", 1.6387064e-5, "krychlový palec");
            Pridej("ft³", 0.028316846592, "krychlová stopa");
            Pridej("gal", 0.003785411784, "americký galon");
        }
    }

    public class JednObsahu : Jednotky
    {
        public JednObsahu()
        {
            JmenoSIjednotky = "m²";
            Pridej("mm²", 1e-6, "čtvereční milimetr");
            Pridej("cm²", 1e-4, "čtvereční centimetr");
            Pridej("dm²", 0.01, "čtvereční decimetr");
            Pridej("m²", 1, "čtvereční metr");
            Pridej("a", 100, "ar");
            Pridej("ha", 10000, "hektar");
            Pridej("km²", 1e6, "čtvereční kilometr");
            Pridej("in²", 0.00064516, "čtvereční palec");
            Pridej("ft²", 0.09290304, "čtvereční stopa");
            Pridej("ac", 4046.8564224, "akr");
        }
    }

    public class JednEnergie : Jednotky
    {
        public JednEnergie()
        {
            JmenoSIjednotky = "J";
            Pridej("J", 1, "joule");
            Pridej("kJ", 1000, "kilojoule");
            Pridej("MJ", 1e6, "megajoule");
            Pridej("Wh", 3600, "watthodina");
            Pridej("kWh", 3.6e6, "kilowatthodina");
            Pridej("cal", 4.1868, "kalorie");
            Pridej("kcal", 4186.8, "kilokalorie");
            // The eV factor is tiny, so 1 J to eV gives 1 / 1.602176634e-19, about 6.24e18.
            Pridej("eV", 1.602176634e-19, "elektronvolt");
            Pridej("BTU", 1055.05585262, "britská tepelná jednotka");
        }
    }

    public class JednMagnToku : Jednotky
    {
        public JednMagnToku()
        {
            JmenoSIjednotky = "Wb";
            Pridej("µWb", 1e-6, "mikroweber");
            Pridej("mWb", 0.001, "miliweber");
            Pridej("Wb", 1, "weber");
            // Example: 1e8 Mx to Wb gives 1e8 * 1e-8 / 1 = 1.
            Pridej("Mx", 1e-8, "maxwell");
        }
    }

    public class JednMagnIndukce : Jednotky
    {
        public JednMagnIndukce()
        {
            JmenoSIjednotky = "T";
            Pridej("nT", 1e-9, "nanotesla");
            Pridej("µT", 1e-6, "mikrotesla");
            Pridej("mT", 0.001, "militesla");
            Pridej("T", 1, "tesla");
            Pridej("G", 1e-4, "gauss");
        }
    }

    public class JednIntenzityOsvetleni : Jednotky
    {
        public JednIntenzityOsvetleni()
        {
            JmenoSIjednotky = "lx";
            Pridej("lx", 1, "lux");
            Pridej("klx", 1000, "kilolux");
            Pridej("ph", 10000, "phot");
            Pridej("fc", 10.763910416709722, "stopová svíčka");
        }
    }

    public class JednIntenzityMagnPole : Jednotky
    {
        public JednIntenzityMagnPole()
        {
            JmenoSIjednotky = "A/m";
            Pridej("A/m", 1, "ampér na metr");
            Pridej("kA/m", 1000, "kiloampér na metr");
            // The oersted factor is 1000 / (4π), so 1 Oe converts to about 79.58 A/m.
            Pridej("Oe", 1000.0 / (4 * Math.PI), "oersted");
        }
    }

    public class JednElProudu : Jednotky
    {
        public JednElProudu()
        {
            JmenoSIjednotky = "A";
            Pridej("µA", 1e-6, "mikroampér");
            Pridej("mA", 0.001, "miliampér");
            Pridej("A", 1, "ampér");
            Pridej("kA", 1000, "kiloampér");
        }
    }

    public class JednElOdpor : Jednotky
    {
        public JednElOdpor()
        {
            JmenoSIjednotky = "Ω";
            Pridej("mΩ", 0.001, "miliohm");
            Pridej("Ω", 1, "ohm");
            Pridej("kΩ", 1000, "kiloohm");
            Pridej("MΩ", 1e6, "megaohm");
        }
    }

    public class JednElNaboje : Jednotky
    {
        public JednElNaboje()
        {
            JmenoSIjednotky = "C";
            Pridej("nC", 1e-9, "nanocoulomb");
            Pridej("µC", 1e-6, "mikrocoulomb");
            Pridej("mC", 0.001, "milicoulomb");
            Pridej("C", 1, "coulomb");
            // 1 mAh is 1 mA for 3600 s, so 3.6 C, and 1000 mAh to Ah gives 1000 * 3.6 / 3600 = 1.
            Pridej("mAh", 3.6, "miliampérhodina");
            Pridej("Ah", 3600, "ampérhodina");
        }
    }

    public class JednElNapeti : Jednotky
    {
        public JednElNapeti()
        {
            JmenoSIjednotky = "V";
            Pridej("µV", 1e-6, "mikrovolt");
            Pridej("mV", 0.001, "milivolt");
            Pridej("V", 1, "volt");
            Pridej("kV", 1000, "kilovolt");
            Pridej("MV", 1e6, "megavolt");
        }
    }

    public class JednElVodivosti : Jednotky
    {
        public JednElVodivosti()
        {
            JmenoSIjednotky = "S";
            Pridej("µS", 1e-6, "mikrosiemens");
            Pridej("mS", 0.001, "milisiemens");
            Pridej("S", 1, "siemens");
            Pridej("kS", 1000, "kilosiemens");
        }
    }

    public class JednElKapacity : Jednotky
    {
        public JednElKapacity()
        {
            JmenoSIjednotky = "F";
            // Factors span twelve orders of magnitude; both steps stay in double, so 5 pF to F
            // gives 5e-12 rather than zero.
            Pridej("pF", 1e-12, "pikofarad");
            Pridej("nF", 1e-9, "nanofarad");
            Pridej("µF", 1e-6, "mikrofarad");
            Pridej("mF", 0.001, "milifarad");
            Pridej("F", 1, "farad");
        }
    }
}
