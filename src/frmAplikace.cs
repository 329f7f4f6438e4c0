/*
 * A unit-conversion window: the user picks a quantity, types a value and chooses an input and an
 * output unit, and the form shows the converted value plus a description of each unit. Each
 * quantity name maps to a TypJednotek value in a Hashtable, and that value chooses which unit
 * class fills the unit combos and does the conversion. Changing the quantity refills both unit
 * combos while m_bStart holds back recalculation, then computes once. Changing either unit,
 * leaving the input box or pressing Enter in it recalculates. Window state is saved with a version
 * string on close and restored on load only when that string matches, and a toolbar button toggles
 * always-on-top.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;

namespace melnoTix
{
    public partial class frmAplikace : Form
    {
        /// <summary>
        /// While true, the shared unit-combo handler returns without recalculating. It starts true
        /// so that nothing is computed while the constructor and the quantity handler refill the
        /// unit combos, when one combo may still hold units of another quantity or have no
        /// selection. cmbVelicina_SelectedIndexChanged sets it true again for its own refill and
        /// clears it before its single recalculation.
        /// </summary>
        private bool m_bStart = true;
        /// <summary>
        /// Maps each displayed quantity name to its TypJednotek value. NaplnComboJednotek and
        /// AktualizovatVysledek both look up the selected cmbVelicina text here, so every combo
        /// entry must be a key. "Energie" and "Práce" share eEnergie, so both show the same unit
        /// list.
        /// </summary>
        private Hashtable m_mapaVelicin = new Hashtable();
        /// <summary>
        /// Whether the window is pinned on top. It starts false to match toolbar image 0 set in the
        /// designer, and it is not saved with the window state.
        /// </summary>
        private bool m_bPrispendleno = false;

        /// <summary>
        /// Controls created and laid out by InitializeComponent. txtVysledek is read-only, so only
        /// code writes it. Both unit combos raise the same handler,
        /// cmbJednotkyZadane_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbVelicina;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtZadano;
        private System.Windows.Forms.ComboBox cmbJednotkyZadane;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVysledek;
        private System.Windows.Forms.ComboBox cmbJednVysledku;
        private System.Windows.Forms.Label lblWwwviklan;
        private System.Windows.Forms.Label lblPopis1;
        private System.Windows.Forms.Label lblPopis2;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.ListView lvPostup;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.ToolBarButton tbPrispendleni;
        private System.Windows.Forms.ToolBar tbMain;

        /// <summary>
        /// The order matters: the controls must exist before NaplnVeliciny fills them, and both
        /// unit combos must have a selection before AktualizovatVysledek reads
        /// Items[SelectedIndex].
        /// </summary>
        public frmAplikace()
        {
            InitializeComponent();

            // This is the same literal, trailing space included, that frmAplikace_Load compares
            // and frmAplikace_FormClosing stores; changing it in only one place means saved window
            // state is never restored.
            this.Text = "1.11.6.1 " + this.Text;

            // Filling the quantities also selects the first one, which fills both unit combos
            // through cmbVelicina_SelectedIndexChanged.
            NaplnVeliciny();
            // Cleared so that later unit changes made by the user recalculate.
            m_bStart = false;
            AktualizovatVysledek();
        }

        /// <summary>
        /// Rebuilds the quantity list from scratch. Both collections are cleared first so that a
        /// repeat call does not throw on a duplicate Hashtable key or list the names twice.
        /// </summary>
        private void NaplnVeliciny()
        {
            m_mapaVelicin.Clear();
            cmbVelicina.Items.Clear();

            m_mapaVelicin.Add("Tlak", TypJednotek.eTlak);
            m_mapaVelicin.Add("Teplota", TypJednotek.eTeplota);
            m_mapaVelicin.Add("Čas", TypJednotek.eCas);
            m_mapaVelicin.Add("Hmotnost", TypJednotek.eHmotnost);
            m_mapaVelicin.Add("Síla", TypJednotek.eSila);
            m_mapaVelicin.Add("Rychlost", TypJednotek.eRychlost);
            m_mapaVelicin.Add("Výkon", TypJednotek.eVykon);
            m_mapaVelicin.Add("Průtok", TypJednotek.ePrutok);
            m_mapaVelicin.Add("Rovinný úhel", TypJednotek.eUhel);
            m_mapaVelicin.Add("Délka", TypJednotek.eDelka);
            m_mapaVelicin.Add("Objem", TypJednotek.eObjem);
            m_mapaVelicin.Add("Obsah plochy", TypJednotek.eObsah);
            m_mapaVelicin.Add("Energie", TypJednotek.eEnergie);
            // A second key for the same quantity; the two entries are separate combo items that
            // produce identical unit lists.
            m_mapaVelicin.Add("Práce", TypJednotek.eEnergie);
            m_mapaVelicin.Add("Magnetický tok", TypJednotek.eMagnTok);
            m_mapaVelicin.Add("Magnetická indukce", TypJednotek.eMagnIndukce);
            m_mapaVelicin.Add("Intenzita osvětlení", TypJednotek.eIntenzitaOsvetleni);
            m_mapaVelicin.Add("Intenzita magn. pole", TypJednotek.eIntenzitaMagnPole);
            m_mapaVelicin.Add("Elektrický proud", TypJednotek.eElProud);
            m_mapaVelicin.Add("Elektrický odpor", TypJednotek.eElOdpor);
            m_mapaVelicin.Add("Elektrický náboj", TypJednotek.eElNaboj);
            m_mapaVelicin.Add("Elektrické napětí", TypJednotek.eElNapeti);
            m_mapaVelicin.Add("Elektrická vodivost", TypJednotek.eElVodivost);
            m_mapaVelicin.Add("Elektrická kapacita", TypJednotek.eElKapacita);

            // Hashtable enumeration order is unspecified, but cmbVelicina has Sorted set, so the
            // names appear alphabetically whatever order they come out in.
            IDictionaryEnumerator enumNextEntry = m_mapaVelicin.GetEnumerator(); // create an enumerator instance
            while (enumNextEntry.MoveNext()) // move to next item
            {
                cmbVelicina.Items.Add(enumNextEntry.Key.ToString());
            }

            // Moving the selection from -1 to 0, the alphabetically first name, raises
            // SelectedIndexChanged. Its handler fills both unit combos and computes the first
            // result.
            cmbVelicina.SelectedIndex = 0;

        }



        /// <summary>
        /// Passes the label's own displayed text to Global.OtevriSoubor, so editing the label text
        /// in the designer changes what is opened.
        /// </summary>
        private void lblWwwviklan_Click(object sender, System.EventArgs e)
        {
            Global.OtevriSoubor(((Label)sender).Text);
        }

        /// <summary>
        /// Uses a fixed address rather than a control's text.
        /// </summary>
        private void pbLogo_Click(object sender, System.EventArgs e)
        {
            Global.OtevriSoubor("www.unitcalc.example");
        }

        /// <summary>
        /// Restores the saved window position and size only if the version stored by the last
        /// FormClosing equals this build's literal. With any other stored value, the designer
        /// layout stays.
        /// </summary>
        private void frmAplikace_Load(object sender, System.EventArgs e)
        {
            string sUlozenaVerse = "";
            Nastaveni.NactiUdaj(ref sUlozenaVerse, "cVerse");   /* Kontrola verse exe souboru */

            if ("1.11.6.1 " == sUlozenaVerse)
            {
                Nastaveni.NactiStavOkna(this);
            }


        }

        private void frmAplikace_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The window state is written first and the version after it; Load reads the version
            // back to decide whether this state may be applied.
            Nastaveni.UlozStavOkna(this);
            Nastaveni.UlozUdaj("1.11.6.1 ", "cVerse");    /* Ulozeni verse exe souboru */

        }

        /// <summary>
        /// m_bStart is raised so that the Items.Clear and SelectedIndex changes inside
        /// NaplnComboJednotek do not recalculate mid-refill. For example, when switching from Délka
        /// to Teplota, the first combo already holds temperature units while the second still holds
        /// length units. A recalculation then would look up a length unit name in the temperature
        /// class. Both text boxes are reset to "0" before the single recalculation at the end.
        /// </summary>
        private void cmbVelicina_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_bStart = true;
            NaplnComboJednotek(cmbJednotkyZadane);
            NaplnComboJednotek(cmbJednVysledku);
            txtVysledek.Text = "0";
            txtZadano.Text = "0";
            m_bStart = false;
            AktualizovatVysledek();
        }

        /// <summary>
        /// Fills one unit combo with the unit names of the selected quantity and preselects that
        /// quantity's SI unit. Every key in m_mapaVelicin maps to one of the TypJednotek values
        /// handled below, so exactly one branch runs for any selected name. Items are added in
        /// NazvyJednotek order, but the combos are Sorted, so they display alphabetically.
        /// </summary>
        private void NaplnComboJednotek(ComboBox box)
        {
            box.Items.Clear();

            // The quantity is resolved through the selected text, not the index, because the
            // sorted combo order has no relation to the Hashtable's order.
            TypJednotek eVelicina = (TypJednotek)m_mapaVelicin[cmbVelicina.Items[cmbVelicina.SelectedIndex].ToString()];
            string sJmenoSIJednotky = "";

            if (eVelicina == TypJednotek.eTeplota)
            {
                JednTeploty jTeplota = new JednTeploty();
                string sVysledek = "";
                for (int i = 0; i < jTeplota.NazvyJednotek.Count; i++)
                {
                    sVysledek = jTeplota.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                // Each branch keeps the SI unit name so that it can be preselected below, after
                // the list is complete.
                sJmenoSIJednotky = jTeplota.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eTlak)
            {
                JednTlaku jTlaku = new JednTlaku();
                string sVysledek = "";
                for (int i = 0; i < jTlaku.NazvyJednotek.Count; i++)
                {
                    sVysledek = jTlaku.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jTlaku.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eCas)
            {
                JednCasu jCasu = new JednCasu();
                string sVysledek = "";
                for (int i = 0; i < jCasu.NazvyJednotek.Count; i++)
                {
                    sVysledek = jCasu.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jCasu.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eHmotnost)
            {
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                string sVysledek = "";
                for (int i = 0; i < jHmotnosti.NazvyJednotek.Count; i++)
                {
                    sVysledek = jHmotnosti.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jHmotnosti.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eSila)
            {
                JednSily jSily = new JednSily();
                string sVysledek = "";
                for (int i = 0; i < jSily.NazvyJednotek.Count; i++)
                {
                    sVysledek = jSily.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jSily.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eRychlost)
            {
                JednRychlosti jRychlosti = new JednRychlosti();
                string sVysledek = "";
                for (int i = 0; i < jRychlosti.NazvyJednotek.Count; i++)
                {
                    sVysledek = jRychlosti.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jRychlosti.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eVykon)
            {
                JednVykonu jVykonu = new JednVykonu();
                string sVysledek = "";
                for (int i = 0; i < jVykonu.NazvyJednotek.Count; i++)
                {
                    sVysledek = jVykonu.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jVykonu.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.ePrutok)
            {
                JednPrutoku jPrutoku = new JednPrutoku();
                string sVysledek = "";
                for (int i = 0; i < jPrutoku.NazvyJednotek.Count; i++)
                {
                    sVysledek = jPrutoku.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jPrutoku.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eUhel)
            {
                JednUhlu jUhlu = new JednUhlu();
                string sVysledek = "";
                for (int i = 0; i < jUhlu.NazvyJednotek.Count; i++)
                {
                    sVysledek = jUhlu.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jUhlu.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eDelka)
            {
                JednDelky jDelky = new JednDelky();
                string sVysledek = "";
                for (int i = 0; i < jDelky.NazvyJednotek.Count; i++)
                {
                    sVysledek = jDelky.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jDelky.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eObjem)
            {
                JednObjemu jObjemu = new JednObjemu();
                string sVysledek = "";
                for (int i = 0; i < jObjemu.NazvyJednotek.Count; i++)
                {
                    sVysledek = jObjemu.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jObjemu.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eObsah)
            {
                JednObsahu jObsahu = new JednObsahu();
                string sVysledek = "";
                for (int i = 0; i < jObsahu.NazvyJednotek.Count; i++)
                {
                    sVysledek = jObsahu.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jObsahu.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eEnergie)
            {
                JednEnergie jEnergie = new JednEnergie();
                string sVysledek = "";
                for (int i = 0; i < jEnergie.NazvyJednotek.Count; i++)
                {
                    sVysledek = jEnergie.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jEnergie.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eMagnTok)
            {
                JednMagnToku jMagnToku = new JednMagnToku();
                string sVysledek = "";
                for (int i = 0; i < jMagnToku.NazvyJednotek.Count; i++)
                {
                    sVysledek = jMagnToku.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jMagnToku.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eMagnIndukce)
            {
                JednMagnIndukce jMagnIndukce = new JednMagnIndukce();
                string sVysledek = "";
                for (int i = 0; i < jMagnIndukce.NazvyJednotek.Count; i++)
                {
                    sVysledek = jMagnIndukce.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jMagnIndukce.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eIntenzitaOsvetleni)
            {
                JednIntenzityOsvetleni jIntenzityOsv = new JednIntenzityOsvetleni();
                string sVysledek = "";
                for (int i = 0; i < jIntenzityOsv.NazvyJednotek.Count; i++)
                {
                    sVysledek = jIntenzityOsv.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jIntenzityOsv.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eIntenzitaMagnPole)
            {
                JednIntenzityMagnPole jIntenzityMagnPole = new JednIntenzityMagnPole();
                string sVysledek = "";
                for (int i = 0; i < jIntenzityMagnPole.NazvyJednotek.Count; i++)
                {
                    sVysledek = jIntenzityMagnPole.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jIntenzityMagnPole.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eElVodivost)
            {
                JednElVodivosti jElVodivosti = new JednElVodivosti();
                string sVysledek = "";
                for (int i = 0; i < jElVodivosti.NazvyJednotek.Count; i++)
                {
                    sVysledek = jElVodivosti.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jElVodivosti.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eElKapacita)
            {
                JednElKapacity jElKapacita = new JednElKapacity();
                string sVysledek = "";
                for (int i = 0; i < jElKapacita.NazvyJednotek.Count; i++)
                {
                    sVysledek = jElKapacita.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jElKapacita.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eElNapeti)
            {
                JednElNapeti jElNapeti = new JednElNapeti();
                string sVysledek = "";
                for (int i = 0; i < jElNapeti.NazvyJednotek.Count; i++)
                {
                    sVysledek = jElNapeti.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jElNapeti.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eElProud)
            {
                JednElProudu jElProudu = new JednElProudu();
                string sVysledek = "";
                for (int i = 0; i < jElProudu.NazvyJednotek.Count; i++)
                {
                    sVysledek = jElProudu.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jElProudu.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eElOdpor)
            {
                JednElOdpor jElOdpor = new JednElOdpor();
                string sVysledek = "";
                for (int i = 0; i < jElOdpor.NazvyJednotek.Count; i++)
                {
                    sVysledek = jElOdpor.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jElOdpor.JmenoSIjednotky;
            }
            else if (eVelicina == TypJednotek.eElNaboj)
            {
                JednElNaboje jElNaboj = new JednElNaboje();
                string sVysledek = "";
                for (int i = 0; i < jElNaboj.NazvyJednotek.Count; i++)
                {
                    sVysledek = jElNaboj.NazvyJednotek[i].ToString();
                    box.Items.Add(sVysledek);
                }
                sJmenoSIJednotky = jElNaboj.JmenoSIjednotky;
            }

            // FindString does a case-insensitive prefix match and returns the first matching item
            // in sorted order, or -1. A prefix can therefore pick a longer name that sorts before
            // the exact one. If nothing matches, the first item is used.
            int iIndex = box.FindString(sJmenoSIJednotky);
            if (iIndex < 0)
            {
                iIndex = 0;
            }

            // This raises SelectedIndexChanged on the unit combo. The shared handler skips it only
            // while m_bStart is true.
            box.SelectedIndex = iIndex;
        }

        /// <summary>
        /// Converts the input text from the input unit to the output unit of the selected quantity,
        /// then writes the rounded result and both unit descriptions to the form. It reads three
        /// combo selections, so all three must have SelectedIndex of at least 0 when it is called.
        /// </summary>
        private void AktualizovatVysledek()
        {
            // This parse has no try/catch of its own; txtZadano_Leave is the path that catches a
            // failed parse and writes back a normalised number.
            double dblZadanaHodnota = Global.ToDouble(txtZadano.Text);
            string sZadanaJednotka = cmbJednotkyZadane.Items[cmbJednotkyZadane.SelectedIndex].ToString();
            string sJednVysledku = cmbJednVysledku.Items[cmbJednVysledku.SelectedIndex].ToString();

            double dblVysledek = 0;
            string sPopisZadaneJednotky = "";
            string sPopisJednVysledku = "";

            // A fresh unit object is created in each branch and used once, so no conversion state
            // is kept between calls.
            TypJednotek eVelicina = (TypJednotek)m_mapaVelicin[cmbVelicina.Items[cmbVelicina.SelectedIndex].ToString()];

            if (eVelicina == TypJednotek.eTeplota)
            {
                JednTeploty jTeplota = new JednTeploty();
                // The argument order is output unit, then input unit, then value. Swapping the two
                // names gives the inverse conversion without any error.
                dblVysledek = jTeplota.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                // Popisy is indexed by the same unit names that NazvyJednotek supplied to the
                // combos, so the combo text can be used as the key directly.
                sPopisZadaneJednotky = jTeplota.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jTeplota.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eTlak)
            {
                JednTlaku jTlak = new JednTlaku();
                dblVysledek = jTlak.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jTlak.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jTlak.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eCas)
            {
                JednCasu jCasu = new JednCasu();
                dblVysledek = jCasu.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jCasu.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jCasu.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eHmotnost)
            {
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                dblVysledek = jHmotnosti.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jHmotnosti.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jHmotnosti.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eSila)
            {
                JednSily jSily = new JednSily();
                dblVysledek = jSily.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jSily.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jSily.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eRychlost)
            {
                JednRychlosti jRychlosti = new JednRychlosti();
                dblVysledek = jRychlosti.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jRychlosti.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jRychlosti.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eVykon)
            {
                JednVykonu jVykonu = new JednVykonu();
                dblVysledek = jVykonu.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jVykonu.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jVykonu.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.ePrutok)
            {
                JednPrutoku jPrutoku = new JednPrutoku();
                dblVysledek = jPrutoku.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jPrutoku.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jPrutoku.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eUhel)
            {
                JednUhlu jUhlu = new JednUhlu();
                dblVysledek = jUhlu.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jUhlu.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jUhlu.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eDelka)
            {
                JednDelky jDelky = new JednDelky();
                dblVysledek = jDelky.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jDelky.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jDelky.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eObjem)
            {
                JednObjemu jObjemu = new JednObjemu();
                dblVysledek = jObjemu.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jObjemu.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jObjemu.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eObsah)
            {
                JednObsahu jObsahu = new JednObsahu();
                dblVysledek = jObsahu.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jObsahu.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jObsahu.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eEnergie)
            {
                JednEnergie jEnergie = new JednEnergie();
                dblVysledek = jEnergie.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jEnergie.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jEnergie.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eMagnTok)
            {
                JednMagnToku jMagnTok = new JednMagnToku();
                dblVysledek = jMagnTok.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jMagnTok.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jMagnTok.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eMagnIndukce)
            {
                JednMagnIndukce jMagnIndukce = new JednMagnIndukce();
                dblVysledek = jMagnIndukce.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jMagnIndukce.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jMagnIndukce.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eIntenzitaOsvetleni)
            {
                JednIntenzityOsvetleni jIntenzityOsvetleni = new JednIntenzityOsvetleni();
                dblVysledek = jIntenzityOsvetleni.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jIntenzityOsvetleni.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jIntenzityOsvetleni.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eIntenzitaMagnPole)
            {
                JednIntenzityMagnPole jIntenzityMagnPole = new JednIntenzityMagnPole();
                dblVysledek = jIntenzityMagnPole.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jIntenzityMagnPole.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jIntenzityMagnPole.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eElVodivost)
            {
                JednElVodivosti jElVodivosti = new JednElVodivosti();
                dblVysledek = jElVodivosti.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jElVodivosti.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jElVodivosti.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eElKapacita)
            {
                JednElKapacity jElKapacita = new JednElKapacity();
                dblVysledek = jElKapacita.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jElKapacita.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jElKapacita.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eElNapeti)
            {
                JednElNapeti jElNapeti = new JednElNapeti();
                dblVysledek = jElNapeti.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jElNapeti.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jElNapeti.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eElProud)
            {
                JednElProudu jElProudu = new JednElProudu();
                dblVysledek = jElProudu.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jElProudu.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jElProudu.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eElOdpor)
            {
                JednElOdpor jElOdpor = new JednElOdpor();
                dblVysledek = jElOdpor.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jElOdpor.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jElOdpor.Popisy[sJednVysledku].ToString();
            }
            else if (eVelicina == TypJednotek.eElNaboj)
            {
                JednElNaboje jElNaboje = new JednElNaboje();
                dblVysledek = jElNaboje.VratHodnotu(sJednVysledku, sZadanaJednotka, dblZadanaHodnota);
                sPopisZadaneJednotky = jElNaboje.Popisy[sZadanaJednotka].ToString();
                sPopisJednVysledku = jElNaboje.Popisy[sJednVysledku].ToString();
            }

            // The result is rounded by the same Global.Zaokrouhleni used on the input in
            // txtZadano_Leave.
            dblVysledek = Global.Zaokrouhleni(dblVysledek);
            // double.ToString follows the current culture, and a culture with a decimal comma
            // would give "0,25". Replacing the comma shows "0.25" whatever the culture is.
            txtVysledek.Text = dblVysledek.ToString().Replace(",", ".");
            // Each description label shows the Popisy text for the unit beside it, and both are
            // refreshed on every recalculation.
            lblPopis1.Text = sPopisZadaneJednotky;
            lblPopis2.Text = sPopisJednVysledku;
        }

        /// <summary>
        /// Commits the typed value: it parses the text, rounds it, writes it back in dot notation
        /// and recalculates. For example, a value that fails to parse leaves dblHodnota at 0, so
        /// the box shows "0" and the result is computed for 0.
        /// </summary>
        private void txtZadano_Leave(object sender, System.EventArgs e)
        {
            double dblHodnota = 0;
            // Any exception from the parse is swallowed, so the initial 0 stands in for an
            // unparsable entry.
            try
            {
                dblHodnota = Global.ToDouble(txtZadano.Text);
            }
            catch
            {
            }

            // Rounding the input keeps the shown input at the same precision as the shown result.
            dblHodnota = Global.Zaokrouhleni(dblHodnota);

            txtZadano.Text = dblHodnota.ToString().Replace(",", ".");
			AktualizovatVysledek();
        }

        /// <summary>
        /// Enter commits the value as leaving the box would, while focus stays in the box. The
        /// KeyEventArgs is passed on as the plain EventArgs that the Leave handler expects.
        /// </summary>
        private void txtZadano_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                txtZadano_Leave( sender, e );
            }
        }

        /// <summary>
        /// Handles both cmbJednotkyZadane and cmbJednVysledku, because the designer wires both to
        /// it. It returns while m_bStart is set, when a refill may leave the two combos on
        /// different quantities.
        /// </summary>
        private void cmbJednotkyZadane_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_bStart)
            {
                return;
            }
            
            AktualizovatVysledek();
        }

        private void lblEmail_Click(object sender, System.EventArgs e)
        {
            // The mailto scheme is put before the address here; the label text itself has no
            // scheme.
            Global.OtevriSoubor( "mailto:info@unitcalc.example" );
        }

        /// <summary>
        /// Any button click on the toolbar toggles the pin, and tbPrispendleni is its only button.
        /// ImageIndex 1 and 0 are the imageList entries keyed "spendlikOK.bmp" and
        /// "spendlikNotOK.bmp", so the icon tracks the TopMost state.
        /// </summary>
        private void tbMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            m_bPrispendleno = !m_bPrispendleno;
            if( m_bPrispendleno )
            {
                TopMost = true;
                tbPrispendleni.ImageIndex = 1;
            }
            else
            {
                TopMost = false;
                tbPrispendleni.ImageIndex = 0;
            }
        }

    }
}
