/*
 * Edits one natural person in a dialog with three kinds of result: a plain person, an owner with a
 * list of shares, or a mortgage creditor with an administrator flag. UstawDane loads an object and
 * picks the mode from its runtime type. The Tryb setter stores the mode and enables the share
 * control or the administrator checkbox, whichever that mode uses. On save, Sprawdz validates
 * first, then the form builds the object type the mode calls for and raises zapisziZamknijEV with
 * it, while cancel raises anulujEdycjeEV. The copy button opens a separate window whose callback
 * fills the person control from a header record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NordeZa;

namespace DravoliaEKW.Dialogs.Zadania
{
    public partial class OsobaFizycznaFRM : Form
    {
        /// <summary>
        /// Raised with no arguments by Anuluj, so a handler must be attached before the user can
        /// click it; the form does not close itself, which leaves that to the handler.
        /// </summary>
        public event AnulujEdycje anulujEdycjeEV;
        /// <summary>
        /// Raised by Zapisz with the built object, whose runtime type depends on the mode:
        /// OsobaFizycznaDaneWlascicielaTyp, OsobaFizycznaTyp or OsobaFizycznaDaneWierzycielaTyp.
        /// </summary>
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;
        /// <summary>
        /// This initial value does not run UstawFormularzDoTrybu, so until Tryb is assigned, the
        /// share control and the checkbox keep the enabled state from InitializeComponent.
        /// </summary>
        private int tryb = (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela;    // 1.wlasciciel - dolaczany udzial, 2.wierzyciel - administrator hipoteki
        /// <summary>
        /// Holds the open copy window; both copy callbacks close it.
        /// </summary>
        private Common.KopiujDaneFRM frmk = null;

        public int Tryb
        {
            get { return tryb; }
            set
            {
                tryb = value;
                // The field is assigned first because UstawFormularzDoTrybu reads the field, not
                // the value.
                UstawFormularzDoTrybu();
            }
        }

        public OsobaFizycznaFRM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets Tryb, so the mode's enabling of the share and administrator controls applies.
        /// </summary>
        public OsobaFizycznaFRM(int _tryb) : this() { Tryb = _tryb; }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEdycjeEV();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
                if (Sprawdz())
                {
                    // The mode checks are separate ifs; a mode that none of them lists passes
                    // validation but raises no event, and the user sees nothing.
                    if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela)
                    {
                        // Owner mode copies the seven personal fields into a new owner object and
                        // adds the shares from udzialUC1; the administrator checkbox is ignored.
                        OsobaFizycznaDaneWlascicielaTyp odw = new OsobaFizycznaDaneWlascicielaTyp();
                        OsobaFizycznaTyp odw1 = osobaFizycznaUC1.dajZaktualizowaneDane();
                        odw.imie1 = odw1.imie1;
                        odw.imie2 = odw1.imie2;
                        odw.nazwisko1 = odw1.nazwisko1;
                        odw.nazwisko2 = odw1.nazwisko2;
                        odw.imieMatki = odw1.imieMatki;
                        odw.imieOjca = odw1.imieOjca;
                        odw.pesel = odw1.pesel;
                        odw.udzial = udzialUC1.dajZaktualizowaneDane();
                        zapisziZamknijEV(odw);
                    }

                    if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaZWlasnosciWsp) // Generyczna osoba(wlasciciel/wierzyciel)
                    {
                        // Generic mode passes the control's object as it is, with no share or
                        // administrator data.
                        OsobaFizycznaTyp osoba = osobaFizycznaUC1.dajZaktualizowaneDane();
                        zapisziZamknijEV(osoba);
                    }

                    if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWierzyciela ||      // z hipoteki
                        tryb == (int)Utils.AppTrybPracy.dodanieOsobeFizycznejWierzycielaDoHipoteki)
                    {
                        // Both creditor modes, editing and adding to a mortgage, build the same
                        // object, taking administratorHipoteki from the checkbox.
                        OsobaFizycznaDaneWierzycielaTyp osoba = new OsobaFizycznaDaneWierzycielaTyp();
                        OsobaFizycznaTyp osoba1 = osobaFizycznaUC1.dajZaktualizowaneDane();
                        osoba.imie1 = osoba1.imie1;
                        osoba.imie2 = osoba1.imie2;
                        osoba.nazwisko1 = osoba1.nazwisko1;
                        osoba.nazwisko2 = osoba1.nazwisko2;
                        osoba.imieMatki = osoba1.imieMatki;
                        osoba.imieOjca = osoba1.imieOjca;
                        osoba.pesel = osoba1.pesel;
                        osoba.administratorHipoteki = administratorCB.Checked;
                        zapisziZamknijEV(osoba);
                    }

                }
                else
                {
                    // The form stays open, and udzialER may be showing from Sprawdz.
                    MessageBox.Show("Popraw dane.");
                }
        }

        internal void UstawDane(object osoba)
        {
            // A null argument leaves both the data and the mode unchanged.
            if (osoba != null)
            {
                // The three type tests are independent, not else-if, so an object that also passes
                // this first test goes on to its own branch below, and that later branch sets the
                // final Tryb.
                if (osoba is OsobaFizycznaTyp)
                {
                    OsobaFizycznaTyp ostyp = (OsobaFizycznaTyp)osoba;
                    osobaFizycznaUC1.UstawDane(ostyp);
                    // Tryb is set through the property after the data, so the control enabling for
                    // the mode is applied again.
                    Tryb = (int)Utils.AppTrybPracy.edycjaOsobaFizycznaZWlasnosciWsp;
                }

                if (osoba is OsobaFizycznaDaneWlascicielaTyp)
                {
                    OsobaFizycznaDaneWlascicielaTyp ostyp = (OsobaFizycznaDaneWlascicielaTyp)osoba;
                    osobaFizycznaUC1.UstawDane(ostyp);
                    udzialUC1.UstawDane(ostyp.udzial);
                    Tryb = (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela;
                }

                if (osoba is OsobaFizycznaDaneWierzycielaTyp)
                {
                    OsobaFizycznaDaneWierzycielaTyp ostyp = (OsobaFizycznaDaneWierzycielaTyp)osoba;
                    osobaFizycznaUC1.UstawDane(ostyp);
                    administratorCB.Checked = ostyp.administratorHipoteki;
                    // An object loaded here always ends in the editing creditor mode; the adding
                    // mode comes only from the constructor or the Tryb property.
                    Tryb = (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWierzyciela;
                }
            }
        }

        private void UstawFormularzDoTrybu()
        {
            // Modes not listed in these checks leave both controls as they were.
            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaZWlasnosciWsp)   // Generyczna osoba(wlasciciel/wierzyciel)
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = false;
            }

            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela)
            {
                udzialUC1.Enabled = true;
                administratorCB.Enabled = false;
            }

            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWierzyciela ||
                tryb == (int)Utils.AppTrybPracy.dodanieOsobeFizycznejWierzycielaDoHipoteki) // Hipoteka
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = true;
            }

        }

        public Boolean Sprawdz()
        {
            // Counts problems: for example, two from the person control plus an empty share list
            // in owner mode give ile 3 and false, and zero problems give true.
            int ile = 0;
            // Hidden first, so that a marker from an earlier failed check does not remain once the
            // shares are fixed.
            udzialER.Visible = false;
            ile += osobaFizycznaUC1.Sprawdz().Count();
            // Only owner mode requires at least one share; every other mode skips udzialUC1 here.
            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela && udzialUC1.dajZaktualizowaneDane().Count() < 1)
            {
                ile++;
                udzialER.Visible = true;
            }
            return ile < 1;
        }

        /// <summary>
        /// Opens a new non-modal copy window on every click, in physical-person header mode,
        /// and closes the one opened before, so the callbacks close the window they come from.
        /// </summary>
        private void kopiujBT_Click(object sender, EventArgs e)
        {
            if (frmk != null) frmk.Close();
            frmk = new Common.KopiujDaneFRM();
            frmk.wybranoEV += new WybranoOsobe(KopiujDaneOsoby);
            frmk.anulujEV += new Anuluj(AnulujKopiujDane);
            frmk.UstawDane((int)Utils.DaneOsoboweTryb.GlowaFizyczna);
            frmk.Show();
        }

        private void KopiujDaneOsoby(NordeZa.WnioskiStorage.DaneOsobowe dos)
        {
            // A null selection copies nothing, but the window still closes.
            if (dos != null) osobaFizycznaUC1.KopiujDane(dos);
            frmk.Close();
        }
        private void AnulujKopiujDane()
        {
            // Cancelling only closes the window and leaves the person control untouched.
            frmk.Close();
        }

    }
}
