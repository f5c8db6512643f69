/*
 * xUnit tests that drive the person dialogs the way a user would. Each test shows a form, finds
 * controls by their designer names, types into text boxes and presses buttons with PerformClick.
 * It then checks the object the dialog raises on save, which controls are enabled and what
 * validation reports. Two tests start the built executable under mono, one captures Console
 * output, and one gives a control a fake designer site. Parallel test runs are turned off for the
 * assembly, so tests that touch Application.OpenForms, the static Program.Wniosek or Console.Out
 * never overlap.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoliaEKW;
using DravoliaEKW.Dialogs.Zadania;
using NordeZa;
using NordeZa.WnioskiStorage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The dialogs are shown (under Xvfb), since a button clicks only on a visible form.
public class DialogiTests
{
    /// <summary>
    /// Searches the whole control tree because the second argument is true, so names inside nested
    /// user controls are found. It takes the first match and throws IndexOutOfRangeException when
    /// there is none, which fails the test at once.
    /// </summary>
    private static T Pole<T>(Control okno, string nazwa) where T : Control
    {
        return (T)okno.Controls.Find(nazwa, true)[0];
    }

    private static void Wpisz(Control okno, string nazwa, string tekst)
    {
        Pole<TextBox>(okno, nazwa).Text = tekst;
    }

    private static void Kliknij(Control okno, string nazwa)
    {
        Pole<Button>(okno, nazwa).PerformClick();
    }

    /// <summary>
    /// Fills both fields of the share control and presses its add button. Invalid input just leaves
    /// the list unchanged and does not fail here.
    /// </summary>
    private static void DodajUdzial(Control okno, string licznik, string mianownik)
    {
        Wpisz(okno, "licznikTB", licznik);
        Wpisz(okno, "mianownikTB", mianownik);
        Kliknij(okno, "dodajBT");
    }

    private static string[] Udzialy(Control okno)
    {
        // Reads the displayed "numerator/denominator" strings straight from the list box, not from
        // the control's data.
        return Pole<ListBox>(okno, "udzialyLB").Items.Cast<string>().ToArray();
    }

    private static bool[] Wlaczone(Control okno)
    {
        // The order is fixed as share control enabled, then administrator check box enabled, and
        // every test compares two-element arrays in that order.
        return new[] { Pole<Control>(okno, "udzialUC1").Enabled, Pole<CheckBox>(okno, "administratorCB").Enabled };
    }

    /// <summary>
    /// Subscribes to the save event before clicking, so the lambda captures whatever object the
    /// dialog raises. The result stays null if no event fires. Any form that is not
    /// OsobaFizycznaFRM is cast to OsobaPrawnaFRM, and that cast throws for other form types.
    /// </summary>
    private static object Zapisz(Form okno)
    {
        object wynik = null;
        if (okno is OsobaFizycznaFRM fizyczna) fizyczna.zapisziZamknijEV += o => wynik = o;
        else ((OsobaPrawnaFRM)okno).zapisziZamknijEV += o => wynik = o;
        Kliknij(okno, "zapiszBT");
        return wynik;
    }

    private static T Pokaz<T>(T okno) where T : Form
    {
        okno.Show();
        return okno;
    }

    /// <summary>
    /// The dialog constructors and Tryb properties take the mode as an int, so the enum is cast
    /// here.
    /// </summary>
    private static int Tryb(Utils.AppTrybPracy tryb)
    {
        return (int)tryb;
    }

    [Fact]
    public void FizycznaZapisujeWlascicielaZUdzialami()
    {
        // In owner mode the saved object must be the owner subtype, with the typed fields and the
        // shares kept in the order they were added.
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela))))
        {
            Wpisz(okno, "imie1TB", "Jan");
            Wpisz(okno, "nazwisko1TB", "Kowalski");
            Wpisz(okno, "imieMatkiTB", "Ewa");
            Wpisz(okno, "peselTB", "85010112345");
            DodajUdzial(okno, "1", "2");
            DodajUdzial(okno, "1", "4");
            OsobaFizycznaDaneWlascicielaTyp wlasciciel = Assert.IsType<OsobaFizycznaDaneWlascicielaTyp>(Zapisz(okno));
            Assert.Equal(new[] { "Jan", "Kowalski", "Ewa", "85010112345" },
                new[] { wlasciciel.imie1, wlasciciel.nazwisko1, wlasciciel.imieMatki, wlasciciel.pesel });
            Assert.Equal(new[] { "1/2", "1/4" }, wlasciciel.udzial.Select(u => u.licznik + "/" + u.mianownik));
        }
    }

    [Fact]
    public void FizycznaZapisujeOsobeGeneryczna()
    {
        // In co-ownership mode both the share control and the administrator box are disabled. Save
        // yields exactly OsobaFizycznaTyp, not a subtype.
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaZWlasnosciWsp))))
        {
            Assert.Equal(new[] { false, false }, Wlaczone(okno));
            Wpisz(okno, "imie1TB", "Jan");
            Wpisz(okno, "nazwisko1TB", "Kowalski");
            object osoba = Zapisz(okno);
            Assert.Equal(typeof(OsobaFizycznaTyp), osoba.GetType());
            Assert.Equal("Kowalski", ((OsobaFizycznaTyp)osoba).nazwisko1);
        }
    }

    [Fact]
    public void FizycznaDodajeWierzycielaAdministratora()
    {
        // Creditor mode enables only the administrator box, and its checked state must reach
        // administratorHipoteki.
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM(Tryb(Utils.AppTrybPracy.dodanieOsobeFizycznejWierzycielaDoHipoteki))))
        {
            Assert.Equal(new[] { false, true }, Wlaczone(okno));
            Wpisz(okno, "imie1TB", "Jan");
            Wpisz(okno, "nazwisko1TB", "Kowalski");
            Pole<CheckBox>(okno, "administratorCB").Checked = true;
            OsobaFizycznaDaneWierzycielaTyp wierzyciel = Assert.IsType<OsobaFizycznaDaneWierzycielaTyp>(Zapisz(okno));
            Assert.True(wierzyciel.administratorHipoteki);
            Assert.Equal("Jan", wierzyciel.imie1);
        }
    }

    [Fact]
    public void FizycznaUstawDaneWybieraTrybPoTypie()
    {
        // Built without a mode. UstawDane is expected to pick the mode from the runtime type of
        // the data: owner subtype, then creditor subtype, then the base type.
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM()))
        {
            okno.UstawDane(new OsobaFizycznaDaneWlascicielaTyp { imie1 = "Jan", udzial = new[] { new UdzialTyp { licznik = "1", mianownik = "3" } } });
            Assert.Equal(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela), okno.Tryb);
            Assert.Equal(new[] { true, false }, Wlaczone(okno));
            Assert.Equal("Jan", Pole<TextBox>(okno, "imie1TB").Text);
            Assert.Equal(new[] { "1/3" }, Udzialy(okno));

            okno.UstawDane(new OsobaFizycznaDaneWierzycielaTyp { nazwisko1 = "Nowak", administratorHipoteki = true });
            Assert.Equal(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaWierzyciela), okno.Tryb);
            Assert.Equal(new[] { false, true }, Wlaczone(okno));
            Assert.True(Pole<CheckBox>(okno, "administratorCB").Checked);

            // Passing the base type after creditor data must switch the mode back to co-ownership.
            okno.UstawDane(new OsobaFizycznaTyp());
            Assert.Equal(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaZWlasnosciWsp), okno.Tryb);
        }
    }

    [Fact]
    public void FizycznaSprawdzOdrzucaBledneDane()
    {
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela))))
        {
            // A share is added first, so the failure below comes from the person fields. With
            // empty names and a four-digit PESEL, the person control is expected to report three
            // errors and to show the PESEL error label.
            DodajUdzial(okno, "1", "1");
            Wpisz(okno, "peselTB", "1234");
            Assert.False(okno.Sprawdz());
            Assert.Equal(3, Pole<DravoliaEKW.UserControls.Zadania.Common.OsobaFizycznaUC>(okno, "osobaFizycznaUC1").Sprawdz().Count);
            Assert.True(Pole<Label>(okno, "peselER").Visible);

            Wpisz(okno, "imie1TB", "Jan");
            Wpisz(okno, "nazwisko1TB", "Kowalski");
            // An empty PESEL passes validation, and the error label is hidden again.
            Wpisz(okno, "peselTB", "");
            Assert.True(okno.Sprawdz());
            Assert.False(Pole<Label>(okno, "peselER").Visible);

            // Removing the only share makes the form invalid again, and this time the share error
            // label is shown.
            Pole<ListBox>(okno, "udzialyLB").SelectedIndex = 0;
            Kliknij(okno, "usunBT");
            Assert.False(okno.Sprawdz());
            Assert.True(Pole<Label>(okno, "udzialER").Visible);
        }
    }

    [Fact]
    public void UdzialDodajePrzyjmujeTylkoDodatnieLiczbyCalkowite()
    {
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela))))
        {
            // A zero numerator, a non-numeric denominator and a negative denominator are each
            // rejected, so the list stays empty.
            DodajUdzial(okno, "0", "2");
            DodajUdzial(okno, "1", "x");
            DodajUdzial(okno, "1", "-2");
            Assert.Empty(Udzialy(okno));
            DodajUdzial(okno, "2", "3");
            Assert.Equal(new[] { "2/3" }, Udzialy(okno));
        }
    }

    [Fact]
    public void AnulujZglaszaAnulowanie()
    {
        // The cancel button must raise anulujEdycjeEV.
        using (OsobaPrawnaFRM okno = Pokaz(new OsobaPrawnaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaWierzyciela))))
        {
            bool anulowano = false;
            okno.anulujEdycjeEV += () => anulowano = true;
            Kliknij(okno, "anulujBT");
            Assert.True(anulowano);
        }
    }

    [Fact]
    public void PrawnaZapisujeWlascicielaZUdzialami()
    {
        using (OsobaPrawnaFRM okno = Pokaz(new OsobaPrawnaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela))))
        {
            Assert.Equal(new[] { true, false }, Wlaczone(okno));
            Wpisz(okno, "nazwaTB", "ABC");
            Wpisz(okno, "siedzibaTB", "Warszawa");
            // Fourteen digits is one of the two REGON lengths that validation accepts.
            Wpisz(okno, "regonTB", "12345678901234");
            Pole<CheckBox>(okno, "stanPrzejsciowyCB").Checked = true;
            DodajUdzial(okno, "1", "1");
            OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp wlasciciel = Assert.IsType<OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp>(Zapisz(okno));
            Assert.Equal(new[] { "ABC", "Warszawa", "12345678901234" }, new[] { wlasciciel.nazwa, wlasciciel.siedziba, wlasciciel.regon });
            Assert.True(wlasciciel.stanPrzejsciowy);
            Assert.Equal("1", Assert.Single(wlasciciel.udzial).mianownik);
        }
    }

    [Fact]
    public void PrawnaZapisujeGenerycznaIWierzyciela()
    {
        using (OsobaPrawnaFRM okno = Pokaz(new OsobaPrawnaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaZWlasnosciWsp))))
        {
            Wpisz(okno, "nazwaTB", "ABC");
            Wpisz(okno, "siedzibaTB", "Warszawa");
            Assert.Equal(typeof(OsPrawnaJednoOrganizacyjnaTyp), Zapisz(okno).GetType());

            // Changing Tryb on a live dialog must re-enable the controls at once without reloading
            // data. The name typed earlier carries over into the creditor object.
            okno.Tryb = Tryb(Utils.AppTrybPracy.dodanieOsobePrawnejWierzycielaDoHipoteki);
            Assert.Equal(new[] { false, true }, Wlaczone(okno));
            Pole<CheckBox>(okno, "administratorCB").Checked = true;
            OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp wierzyciel = Assert.IsType<OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp>(Zapisz(okno));
            Assert.True(wierzyciel.administratorHipoteki);
            Assert.Equal("ABC", wierzyciel.nazwa);
        }
    }

    [Fact]
    public void PrawnaUstawDaneWybieraTrybPoTypie()
    {
        using (OsobaPrawnaFRM okno = Pokaz(new OsobaPrawnaFRM()))
        {
            okno.UstawDane(new OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp { nazwa = "ABC", udzial = new[] { new UdzialTyp { licznik = "1", mianownik = "2" } } });
            Assert.Equal(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela), okno.Tryb);
            Assert.Equal(new[] { true, false }, Wlaczone(okno));
            Assert.Equal(new[] { "1/2" }, Udzialy(okno));

            okno.UstawDane(new OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp { nazwa = "Bank", administratorHipoteki = true });
            Assert.Equal(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaWierzyciela), okno.Tryb);
            Assert.Equal(new[] { false, true }, Wlaczone(okno));
            Assert.Equal("Bank", Pole<TextBox>(okno, "nazwaTB").Text);

            // The base legal-entity type switches back to co-ownership mode, with both controls
            // disabled.
            okno.UstawDane(new OsPrawnaJednoOrganizacyjnaTyp());
            Assert.Equal(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaZWlasnosciWsp), okno.Tryb);
            Assert.Equal(new[] { false, false }, Wlaczone(okno));
        }
    }

    [Fact]
    public void PrawnaSprawdzOdrzucaBledneDane()
    {
        using (OsobaPrawnaFRM okno = Pokaz(new OsobaPrawnaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela))))
        {
            DodajUdzial(okno, "1", "1");
            Wpisz(okno, "siedzibaTB", "Warszawa");
            // A ten-digit REGON is neither 9 nor 14 digits, so it fails together with the missing
            // name. The two messages must come back in this order.
            Wpisz(okno, "regonTB", "1234567890");
            List<string> bledy = Pole<DravoliaEKW.UserControls.Zadania.Common.OsobaPrawnaUC>(okno, "osobaPrawnaUC1").Sprawdz();
            Assert.Equal(new[] { "Pole Nazwa jest wymagane.", "Pole Numer REGON musi mieć 9 albo 14 cyfr." }, bledy);
            Assert.False(okno.Sprawdz());

            Wpisz(okno, "nazwaTB", "ABC");
            Wpisz(okno, "regonTB", "123456789");
            Assert.True(okno.Sprawdz());
        }
    }

    /// <summary>
    /// Finds the copy dialog by form name. Single throws if none or more than one is open, so each
    /// copy dialog must close before the next one opens.
    /// </summary>
    private static Form OknoKopiowania()
    {
        return Application.OpenForms.Cast<Form>().Single(f => f.Name == "KopiujDaneFRM");
    }

    private static void UstawWniosek()
    {
        // Replaces the static request with three entries. The natural-person copy dialog is
        // expected to list the two of kind "O", and the legal-entity one the single entry of kind
        // "P".
        Program.Wniosek = new WniosekStorage();
        Program.Wniosek.DaneOsobowe.Add(new DaneOsobowe { Rodzaj = "O", Imie1 = "Jan", Nazwisko1 = "Kowalski" });
        Program.Wniosek.DaneOsobowe.Add(new DaneOsobowe { Rodzaj = "O", Imie1 = "Anna", Nazwisko1 = "Nowak", ImieMatki = "Ewa", Pesel = "90010112345" });
        Program.Wniosek.DaneOsobowe.Add(new DaneOsobowe { Rodzaj = "P", Nazwa = "ABC", Siedziba = "Warszawa", Krs = "0000012345" });
    }

    [Fact]
    public void FizycznaKopiujeWybranaOsobeZNaglowka()
    {
        UstawWniosek();
        using (OsobaFizycznaFRM okno = Pokaz(new OsobaFizycznaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaFizycznaWlasciciela))))
        {
            Kliknij(okno, "kopiujBT");
            Form kopiowanie = OknoKopiowania();
            DataGridView osoby = Pole<DataGridView>(kopiowanie, "osobyDGV");
            // Column 1 holds the display string, and the expected text keeps its exact spacing,
            // including the double and trailing spaces.
            Assert.Equal(new[] { "Jan  Kowalski ", "Anna  Nowak " }, osoby.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
            // Makes the second row current, so the select button must copy that row and not the
            // first.
            osoby.CurrentCell = osoby.Rows[1].Cells[1];
            Kliknij(kopiowanie, "wybierzBT");
            Assert.Equal(new[] { "Anna", "Nowak", "Ewa", "90010112345" },
                new[] { "imie1TB", "nazwisko1TB", "imieMatkiTB", "peselTB" }.Select(n => Pole<TextBox>(okno, n).Text));
            // After a choice, the copy dialog must have closed itself.
            Assert.DoesNotContain(kopiowanie, Application.OpenForms.Cast<Form>());
        }
    }

    [Fact]
    public void PrawnaKopiujeTylkoPodmiotyZNaglowka()
    {
        UstawWniosek();
        using (OsobaPrawnaFRM okno = Pokaz(new OsobaPrawnaFRM(Tryb(Utils.AppTrybPracy.edycjaOsobaPrawnaWlasciciela))))
        {
            Kliknij(okno, "kopiujBT");
            Form kopiowanie = OknoKopiowania();
            // Only the "P" entry is listed. With a single row, pressing select without choosing a
            // row still copies it.
            Assert.Equal(1, Pole<DataGridView>(kopiowanie, "osobyDGV").Rows.Count);
            Kliknij(kopiowanie, "wybierzBT");
            Assert.Equal(new[] { "ABC", "Warszawa", "0000012345" }, new[] { "nazwaTB", "siedzibaTB", "krsTB" }.Select(n => Pole<TextBox>(okno, n).Text));

            Kliknij(okno, "kopiujBT");
            kopiowanie = OknoKopiowania();
            // Cancel must close the dialog as well.
            Kliknij(kopiowanie, "anulujBT");
            Assert.DoesNotContain(kopiowanie, Application.OpenForms.Cast<Form>());
        }
    }

    [Fact]
    public void StartWypisujeOsobeJakoXmlDoPonownegoWczytania()
    {
        OsobaFizycznaDaneWlascicielaTyp wlasciciel = new OsobaFizycznaDaneWlascicielaTyp
            { imie1 = "Jan", nazwisko1 = "Kowalski", udzial = new[] { new UdzialTyp { licznik = "1", mianownik = "2" } } };
        // Console.Out is swapped for a StringWriter and restored in finally, so an exception in
        // Wypisz cannot leave the process writing into this buffer.
        StringWriter wyjscie = new StringWriter();
        TextWriter konsola = System.Console.Out;
        System.Console.SetOut(wyjscie);
        try { Program.Wypisz(wlasciciel); }
        finally { System.Console.SetOut(konsola); }
        string plik = Path.GetTempFileName();
        // Saved as UTF-16 with a byte order mark and read back through WczytajOsobe. The round
        // trip must keep the runtime type and the shares.
        File.WriteAllText(plik, wyjscie.ToString(), System.Text.Encoding.Unicode);
        OsobaFizycznaDaneWlascicielaTyp wczytany = Assert.IsType<OsobaFizycznaDaneWlascicielaTyp>(Program.WczytajOsobe(plik));
        Assert.Equal("Kowalski", wczytany.nazwisko1);
        Assert.Equal("2", Assert.Single(wczytany.udzial).mianownik);
    }

    [Fact]
    public void StartZNieznanymArgumentemKonczySieKodem2()
    {
        // An unknown word and wczytaniePrawoASM are both expected to end with exit code 2 and a
        // usage text on standard error.
        foreach (string argument in new[] { "nieznanyTryb", "wczytaniePrawoASM" })
        {
            // Runs the executable from the test output folder under mono, and quotes the path so
            // spaces in it don't split the arguments.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DravoliaEKW.exe") + "\" " + argument)
                { UseShellExecute = false, RedirectStandardError = true };
            using (Process proces = Process.Start(start))
            {
                // Standard error is read to the end before WaitForExit, so a full pipe cannot
                // block the child while the test waits.
                string bledy = proces.StandardError.ReadToEnd();
                proces.WaitForExit();
                Assert.Equal(2, proces.ExitCode);
                Assert.StartsWith("Użycie:", bledy);
            }
        }
    }

    /// <summary>
    /// A minimal ISite whose DesignMode is true. It gives no container and no services.
    /// </summary>
    private class WitrynaProjektanta : System.ComponentModel.ISite
    {
        public System.ComponentModel.IComponent Component { get; set; }
        public System.ComponentModel.IContainer Container => null;
        public bool DesignMode => true;
        public string Name { get; set; }
        public object GetService(System.Type serviceType) => null;
    }

    // IsDesignMode caches its first answer for the whole process, so this is its only call.
    [Fact]
    public void KontrolkaWPaneluProjektantaJestWTrybieProjektowania()
    {
        Panel panel = new Panel();
        // Only the panel gets the site. The text box has none of its own, so design mode can only
        // be found through its parent.
        panel.Site = new WitrynaProjektanta { Component = panel };
        TextBox pole = new TextBox();
        panel.Controls.Add(pole);
        Assert.True(AKT3.Controls.Extensions.ControlExtension.IsDesignMode(pole));
    }
}
