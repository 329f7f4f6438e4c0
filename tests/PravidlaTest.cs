/*
 * Unit tests pin the parsing and rounding rules in Global and spot-check JednDelky and
 * JednTeploty, whose VratHodnotu converts a value given in the second unit into the first.
 * Temperature results pass through Zaokrouhleni so that floating-point noise cannot break exact
 * equality.
 */
using System;
using System.Globalization;
using System.Threading;
using NUnit.Framework;

namespace melnoTix
{
    /* Pravidla, na kterych prevody stoji */
    [TestFixture]
    public class PravidlaTest
    {
        [Test]
        public void ToDoubleCteCarkuITeckuVKazdemJazyce()
        {
            CultureInfo puvodni = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            try
            {
                Assert.AreEqual(-1.5, Global.ToDouble("-1,5"));
                Assert.AreEqual(1.5, Global.ToDouble("1.5"));
            }
            finally
            {
                // Restores the culture even when an assertion fails, so later tests do not run
                // under Czech settings.
                Thread.CurrentThread.CurrentCulture = puvodni;
            }
            Assert.Throws<FormatException>(delegate { Global.ToDouble("abc"); });
        }

        [Test]
        public void ZaokrouhleniNa10PlatnychCislic()
        {
            // The input differs from 1e-12 only in its 12th significant digit, which G10
            // formatting drops, so the result equals 1e-12 exactly.
            Assert.AreEqual(1e-12, Global.Zaokrouhleni(1e-12 * 1.00000000001));
            Assert.AreEqual(0, Global.Zaokrouhleni(0));
        }

        [Test]
        public void VratHodnotuPrevadiZDruhehoDoPrvniho()
        {
            Assert.AreEqual(1.5, new JednDelky().VratHodnotu("km", "m", 1500));
        }

        [Test]
        public void TeplotniStupniceSPosunem()
        {
            JednTeploty jTeploty = new JednTeploty();
            Assert.AreEqual(0, Global.Zaokrouhleni(jTeploty.VratHodnotu("°C", "K", 273.15)));
            Assert.AreEqual(80, Global.Zaokrouhleni(jTeploty.VratHodnotu("°Ré", "°F", 212)));
            // 0 °C on the Rankine scale is 273.15 × 9/5 = 491.67.
            Assert.AreEqual(491.67, Global.Zaokrouhleni(jTeploty.VratHodnotu("°R", "°C", 0)));
            Assert.AreEqual(-459.67, Global.Zaokrouhleni(jTeploty.VratHodnotu("°F", "K", 0)));
        }
    }
}
