/*
 * Edits one legal entity or organisational unit in a dialog with three kinds of result: a plain
 * entity, an owner with a list of shares, or a mortgage creditor with an administrator flag.
 * UstawDane fills the entity control and sets the mode from the object's runtime type. The Tryb
 * setter then enables the share control or the administrator checkbox to match. Zapisz validates
 * through Sprawdz, builds the object type that the current mode calls for and raises
 * zapisziZamknijEV with it, while Anuluj raises anulujEdycjeEV. A copy window opened by kopiujBT
 * fills the entity control from a header record through a callback.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NordeZa;

namespace DravoliaEKW.Dialogs.Zadania
{
    public partial class OsobaPrawnaFRM : Form
    {
        /// <summary>
        /// Raised with no arguments by Anuluj, so a handler must be attached before the user can
        /// click it; the form does not close itself.
        /// </summary>
        public event AnulujEdycje anulujEdycjeEV;
        /// <summary>
        /// Raised by Zapisz with an OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp, an
        /// OsPrawnaJednoOrganizacyjnaTyp or an OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp,
        /// depending on the mode.
        /// </summary>
        public event ZakonczEdycjeIZamknij zapisziZamknijEV;
        /// <summary>
        /// The initial value is not passed through UstawFormularzDoTrybu, so the controls keep
        /// their InitializeComponent state until Tryb is assigned.
        /// </summary>
        private int tryb = (int)Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela;    // 1.wlasciciel - dolaczany udzial;2.wierzyciel - administrator hipoteki
        /// <summary>
        /// Holds the open copy window; both copy callbacks close it.
        /// </summary>
        private Common.KopiujDaneFRM frmk=null;

        public int Tryb
        {
            get { return tryb; }
            set
            {
                tryb = value;
                // Runs after the field is stored because UstawFormularzDoTrybu reads tryb.
                UstawFormularzDoTrybu();
            }
        }

        public OsobaPrawnaFRM()
        {
            InitializeComponent();
            // Replaces the share control's Tryb of 1 set in InitializeComponent, so it must come
            // after that call.
            udzialUC1.Tryb = (int)Utils.AppTrybPracy.wczytaniePrawoASM;
        }

        /// <summary>
        /// Sets Tryb, so the mode's enabling of the share and administrator controls applies.
        /// </summary>
        public OsobaPrawnaFRM(int _tryb) : this() { Tryb = _tryb; }

        /// <summary>
        /// Picks the mode from the runtime type of osoba; null leaves the form and mode unchanged.
        /// The checks are separate ifs in the order generic, owner, creditor, so an owner or creditor
        /// object, which is also generic, runs its own branch last and its Tryb wins.
        /// </summary>
        internal void UstawDane(object osoba)
        {
            if (osoba != null)
            {
                if (osoba is OsPrawnaJednoOrganizacyjnaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaTyp ostyp = (OsPrawnaJednoOrganizacyjnaTyp)osoba;
                    osobaPrawnaUC1.UstawDane(ostyp);
                    Tryb = (int)Utils.AppTrybPracy.edycjaOsobaPrawnaZWlasnosciWsp;
                }
                if (osoba is OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp ostyp = (OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)osoba;
                    osobaPrawnaUC1.UstawDane(ostyp);
                    udzialUC1.UstawDane(ostyp.udzial);
                    Tryb = (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela;

                }
                if (osoba is OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp ostyp = (OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)osoba;
                    osobaPrawnaUC1.UstawDane(ostyp);
                    administratorCB.Checked = ostyp.administratorHipoteki;
                    Tryb = (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWierzyciela;
                }
            }
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            // The handler decides whether to close the form.
            anulujEdycjeEV();
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
                // Sprawdz also shows or hides udzialER, so it runs before any object is built.
                if (Sprawdz())
                {
                    // Owner mode copies the five entity fields into a new owner object and takes
                    // the shares from udzialUC1; the checkbox is ignored.
                    if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela)
                    {
                        OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp ojdw = new OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp();
                        OsPrawnaJednoOrganizacyjnaTyp oj = osobaPrawnaUC1.dajZaktualizowaneDane();
                        ojdw.nazwa = oj.nazwa;
                        ojdw.siedziba = oj.siedziba;
                        ojdw.regon = oj.regon;
                        ojdw.krs = oj.krs;
                        ojdw.stanPrzejsciowy = oj.stanPrzejsciowy;
                        ojdw.udzial = udzialUC1.dajZaktualizowaneDane();
                        zapisziZamknijEV(ojdw);
                    }

                    if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaZWlasnosciWsp) //generyc WLASNVIEW/ AKTMPR
                    {
                        // Generic mode hands on the control's object unchanged, with no shares and
                        // no administrator flag.
                        OsPrawnaJednoOrganizacyjnaTyp osoba = osobaPrawnaUC1.dajZaktualizowaneDane();
                        zapisziZamknijEV(osoba);
                    }

                    // Editing and adding a mortgage creditor both yield the same creditor object,
                    // with administratorHipoteki taken from the checkbox.
                    if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWierzyciela || //hipot
                        tryb == (int)Utils.AppTrybPracy.dodanieOsobePrawnejWierzycielaDoHipoteki)
                    {
                        OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp ojd = new OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp();
                        OsPrawnaJednoOrganizacyjnaTyp oj = osobaPrawnaUC1.dajZaktualizowaneDane();
                        ojd.nazwa = oj.nazwa;
                        ojd.siedziba = oj.siedziba;
                        ojd.regon = oj.regon;
                        ojd.krs = oj.krs;
                        ojd.stanPrzejsciowy = oj.stanPrzejsciowy;
                        ojd.administratorHipoteki = administratorCB.Checked;
                        zapisziZamknijEV(ojd);
                    }

                }
                else
                {
                    // Nothing is raised, so the form stays open for correction; a mode that no
                    // branch lists is neither saved nor reported.
                    MessageBox.Show("Popraw dane.");
                }
        }

        private void UstawFormularzDoTrybu()
        {
            // A mode outside these checks leaves both controls' Enabled state as it was.
            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaZWlasnosciWsp)   // Generyczna osoba(wlasciciel/wierzyciel)
            {
                udzialUC1.Enabled = false;
                administratorCB.Enabled = false;
            }

            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela)
            {
                udzialUC1.Enabled = true;
                administratorCB.Enabled = false;
            }

            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWierzyciela ||
                tryb == (int)Utils.AppTrybPracy.dodanieOsobePrawnejWierzycielaDoHipoteki) // hipoteka
            {
                udzialUC1.Enabled = false;
                // The checkbox stays editable in both creditor modes, and the share control is
                // disabled because creditor objects carry no shares.
                administratorCB.Enabled = true;
            }
        }

        public Boolean Sprawdz()
        {
            // Sums the problems: three from osobaPrawnaUC1.Sprawdz plus one for missing shares
            // gives ile 4 and false; only a total of 0 returns true.
            int ile = 0;
            // Reset on every check, so the marker reflects only the current shares.
            udzialER.Visible = false;
            ile += osobaPrawnaUC1.Sprawdz().Count();
            // The share requirement applies only to edycjaOsobaPrawnaWlasciciela; at least one
            // share must be entered.
            if (tryb == (int)Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela && udzialUC1.dajZaktualizowaneDane().Count() < 1)
            {
                ile++;
                udzialER.Visible = true;
            }
            return ile < 1;
        }

        /// <summary>
        /// Opens a new non-modal copy window on every click, in legal-entity header mode,
        /// and closes the one opened before, so the callbacks close the window they come from.
        /// </summary>
        private void kopiujBT_Click(object sender, EventArgs e)
        {
            if (frmk != null) frmk.Close();
            frmk = new Common.KopiujDaneFRM();
            frmk.wybranoEV += new WybranoOsobe(KopiujDaneOsoby);
            frmk.anulujEV += new Anuluj(AnulujKopiujDane);
            frmk.UstawDane((int)Utils.DaneOsoboweTryb.GlowaPrawna);
            frmk.Show();
        }

        private void KopiujDaneOsoby(NordeZa.WnioskiStorage.DaneOsobowe dos)
        {
            // A null selection skips the copy, but the window still closes.
            if (dos != null) osobaPrawnaUC1.KopiujDane(dos);
            frmk.Close();
        }
        private void AnulujKopiujDane()
        {
            // Closes only the copy window; the entity control keeps what it held.
            frmk.Close();
        }
    }
}
