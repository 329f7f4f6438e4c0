/*
 * NUnit tests drive frmAplikace through its named child controls as a user would: they select
 * combo box items, type into txtZadano and raise Leave, KeyDown, Click and ButtonClick by
 * reflection on the controls' protected On... methods. SetUp gives each test a fresh form and
 * TearDown disposes it. The tests then check the texts of the input box, the result box and the
 * description labels, the toolbar pin and the remembered window position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace melnoTix
{
    /* Ulohy programu pres formular, jak ho spousti Program.Main */
    [TestFixture]
    public class frmAplikaceTest
    {
        private frmAplikace m_okno;

        [SetUp]
        public void Vytvor()
        {
            m_okno = new frmAplikace();
        }

        [TearDown]
        public void Zrus()
        {
            m_okno.Dispose();
        }

        private Control Prvek(string sJmeno)
        {
            // Looks the control up by Name among the form's direct children only; an unknown name
            // yields null, so the caller's cast or call fails.
            return m_okno.Controls[sJmeno];
        }

        /* Vyvola udalost prvku (Leave, KeyDown, Click, ButtonClick) jeho vlastni metodou On... */
        private static void Vyvolej(Control prvek, string sUdalost, EventArgs e)
        {
            // Finds the protected handler by name and exact argument type, so the EventArgs passed
            // must match its signature; exceptions thrown inside the handler arrive wrapped in
            // TargetInvocationException.
            prvek.GetType().GetMethod("On" + sUdalost, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { e.GetType() }, null).Invoke(prvek, new object[] { e });
        }

        private void Vyber(string sBox, string sPolozka)
        {
            ComboBox box = (ComboBox)Prvek(sBox);
            // IndexOf returns -1 for an unknown item, which clears the selection instead of
            // failing.
            box.SelectedIndex = box.Items.IndexOf(sPolozka);
        }

        private void Zadej(string sText)
        {
            Prvek("txtZadano").Text = sText;
            // Sets the text first and then raises KeyDown with Return, so the form reads the value
            // as if a user had confirmed it with Enter.
            Vyvolej(Prvek("txtZadano"), "KeyDown", new KeyEventArgs(Keys.Return));
        }

        [Test]
        public void StartVyplniVelicinyASIJednotky()
        {
            Assert.AreEqual("1.11.6.1  UNITCALC: jednotky", m_okno.Text);
            // The form is expected to offer 24 quantities and to preselect Čas, with seconds in
            // both unit lists.
            Assert.AreEqual(24, ((ComboBox)Prvek("cmbVelicina")).Items.Count);
            Assert.AreEqual("Čas", Prvek("cmbVelicina").Text);
            Assert.AreEqual("s", Prvek("cmbJednotkyZadane").Text);
            Assert.AreEqual("s", Prvek("cmbJednVysledku").Text);
            Assert.AreEqual("sekunda", Prvek("lblPopis1").Text);
            Assert.AreEqual("sekunda", Prvek("lblPopis2").Text);
        }

        [Test]
        public void KazdaVelicinaMaJednotkyAPrevadi()
        {
            ComboBox cmbVelicina = (ComboBox)Prvek("cmbVelicina");
            ComboBox cmbJednVysledku = (ComboBox)Prvek("cmbJednVysledku");
            // For every quantity, entering 2 with equal units must give 2 back, and moving the
            // result unit to the next one must change it; the quantity name serves as the failure
            // message.
            for (int i = 0; i < cmbVelicina.Items.Count; i++)
            {
                cmbVelicina.SelectedIndex = i;
                Zadej("2");
                Assert.AreEqual("2", Prvek("txtVysledek").Text, cmbVelicina.Text);
                Assert.AreEqual(Prvek("lblPopis1").Text, Prvek("lblPopis2").Text, cmbVelicina.Text);
                // The modulo wraps from the last unit back to the first, so even a quantity whose
                // last unit is selected gets a different result unit.
                cmbJednVysledku.SelectedIndex = (cmbJednVysledku.SelectedIndex + 1) % cmbJednVysledku.Items.Count;
                Assert.AreNotEqual("2", Prvek("txtVysledek").Text, cmbVelicina.Text);
            }
        }

        [Test]
        public void PrevodDelky()
        {
            Vyber("cmbVelicina", "Délka");
            Assert.AreEqual("m", Prvek("cmbJednVysledku").Text);
            Zadej("1,5");
            Vyber("cmbJednotkyZadane", "km");
            // Input typed with a comma comes back with a dot, and changing the input unit to km
            // recomputes the result to 1500 m without retyping.
            Assert.AreEqual("1.5", Prvek("txtZadano").Text);
            Assert.AreEqual("1500", Prvek("txtVysledek").Text);
            Assert.AreEqual("kilometr", Prvek("lblPopis1").Text);
            Assert.AreEqual("metr", Prvek("lblPopis2").Text);
        }

        [Test]
        public void PrevodTeplot()
        {
            Vyber("cmbVelicina", "Teplota");
            Vyber("cmbJednotkyZadane", "°C");
            Zadej("100");
            // 100 °C is 373.15 K; switching the result unit below recalculates at once, giving 212
            // °F.
            Assert.AreEqual("373.15", Prvek("txtVysledek").Text);
            Vyber("cmbJednVysledku", "°F");
            Assert.AreEqual("212", Prvek("txtVysledek").Text);
            Assert.AreEqual("stupeň Fahrenheita", Prvek("lblPopis2").Text);
            // At -40 the Celsius and Fahrenheit scales agree.
            Zadej("-40");
            Assert.AreEqual("-40", Prvek("txtVysledek").Text);
        }

        [Test]
        public void ZadaniHodnoty()
        {
            Prvek("txtZadano").Text = "0.12345678901";
            // Leaving the box also accepts the input. Rounding 0.12345678901 to 10 significant
            // digits gives 0.1234567890, which is shown without the trailing zero.
            Vyvolej(Prvek("txtZadano"), "Leave", EventArgs.Empty);
            Assert.AreEqual("0.123456789", Prvek("txtZadano").Text);
            Assert.AreEqual("0.123456789", Prvek("txtVysledek").Text);

            // Unparsable text is replaced by 0 in both boxes instead of raising an error.
            Zadej("abc");
            Assert.AreEqual("0", Prvek("txtZadano").Text);
            Assert.AreEqual("0", Prvek("txtVysledek").Text);
        }

        [Test]
        public void SpendlikDrziOknoNahore()
        {
            ToolBar tbMain = (ToolBar)Prvek("tbMain");
            // The centre pixels of the two toolbar images must differ, so that the pinned and
            // unpinned states can be told apart.
            Assert.AreNotEqual(((Bitmap)tbMain.ImageList.Images[0]).GetPixel(8, 8), ((Bitmap)tbMain.ImageList.Images[1]).GetPixel(8, 8));
            // Each click on the first button toggles TopMost and switches its image index between
            // 0 and 1.
            Vyvolej(tbMain, "ButtonClick", new ToolBarButtonClickEventArgs(tbMain.Buttons[0]));
            Assert.IsTrue(m_okno.TopMost);
            Assert.AreEqual(1, tbMain.Buttons[0].ImageIndex);

            Vyvolej(tbMain, "ButtonClick", new ToolBarButtonClickEventArgs(tbMain.Buttons[0]));
            Assert.IsFalse(m_okno.TopMost);
            Assert.AreEqual(0, tbMain.Buttons[0].ImageIndex);
        }

        /* Adresy jdou systemu pres Process.Start; Mono v Debianu je neotevre a hlasi, ze soubor nenasel */
        [Test]
        public void OdkazyJdouSystemu()
        {
            foreach (string sPrvek in new string[] { "lblWwwviklan", "pbLogo", "lblEmail" })
            {
                // The assertion requires the Win32Exception from Process.Start, wrapped by the
                // reflective call, so the test passes only where the system cannot open the
                // address.
                TargetInvocationException e = Assert.Throws<TargetInvocationException>(delegate { Vyvolej(Prvek(sPrvek), "Click", EventArgs.Empty); });
                Assert.IsInstanceOf<Win32Exception>(e.InnerException, sPrvek);
            }
        }

        [Test]
        public void PoziceOknaSePamatujeProStejnouVerzi()
        {
            Point bod = new Point(123, 145);
            // The form is shown before it is moved and closed afterwards; the next instance must
            // then open at the same point.
            m_okno.Show();
            m_okno.Location = bod;
            m_okno.Close();

            frmAplikace okno2 = new frmAplikace();
            okno2.Show();
            Assert.AreEqual(bod, okno2.Location);
            okno2.Close();

            // After this value is stored under cVerse, the next window must not open at the
            // remembered point.
            Nastaveni.UlozUdaj("1.11.5.0 ", "cVerse");
            frmAplikace okno3 = new frmAplikace();
            okno3.Show();
            Assert.AreNotEqual(bod, okno3.Location);
            okno3.Close();
        }
    }
}
