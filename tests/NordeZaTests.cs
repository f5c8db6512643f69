/*
 * xUnit tests for the NordeZa library. They cover dictionaries loaded from semicolon-separated
 * text files and the error wrapper that turns validation messages into short hints. They also
 * cover the row wrappers that format persons, entities, register parts, parcels, buildings,
 * devices and documents for display. Input files are written to temp paths by Plik and read back
 * by constructors or LoadFromFile. Several tests check that UstawLp writes the new number through
 * to the wrapped object, and that assigning a new wrapped object re-derives every column.
 */
using System.IO;
using NordeZa;
using NordeZa.Dokumenty;
using NordeZa.Slowniki;
using NordeZa.TypyRozszerzone;
using NordeZa.WnioskiStorage;
using Xunit;

public class NordeZaTests
{
    /// <summary>
    /// File.WriteAllText without an encoding writes UTF-8 without a byte order mark, which keeps
    /// the Polish letters in the data readable.
    /// </summary>
    private static string Plik(string tresc)
    {
        string plik = Path.GetTempFileName();
        File.WriteAllText(plik, tresc);
        return plik;
    }

    [Fact]
    public void SlownikWKWCzytaKolumnyIDodajeDIRN()
    {
        SlownikWKW slownik = new SlownikWKW();
        // The input has three lines: a full fourteen-column row, a blank line and a two-column
        // row. LoadFromFile returns 0, and the result holds the full row plus one DIRN item, so
        // the blank and short lines are skipped.
        Assert.Equal(0, slownik.LoadFromFile(Plik("AB1C;1;C;Sąd Rejonowy;ul. Sądowa;1;2;Przykładowo;00-001;Miasto2;x;y;IV;7\n\nAB1C;tylko dwie kolumny\n")));
        WKWSlownikItem wydzial = slownik.getAllItems()[0];
        // The expected values skip the eleventh and twelfth columns ("x" and "y"); none of these
        // fields reads them.
        Assert.Equal(new[] { "AB1C", "1", "C", "Sąd Rejonowy", "ul. Sądowa", "1", "2", "Przykładowo", "00-001", "Miasto2", "IV", "7" },
            new[] { wydzial.Kod, wydzial.value1, wydzial.value2, wydzial.nazwa, wydzial.ulica, wydzial.nrDomu, wydzial.nrLokalu,
                    wydzial.miasto, wydzial.kodPocztowy, wydzial.miasto2, wydzial.numerRzymski, wydzial.id });
        // Opis joins the eighth column and the code with " - ".
        Assert.Equal("Przykładowo - AB1C", wydzial.Opis);
        Assert.Equal(2, slownik.getAllItems().Count);
        Assert.Equal("DIRN", slownik.getAllItems()[1].Kod);
    }

    [Fact]
    public void SlownikWKWBezPlikuZwraca1AKonstruktorRzuca()
    {
        // For a missing file, LoadFromFile returns 1, while the constructor that takes a path is
        // expected to throw an IOException.
        Assert.Equal(1, new SlownikWKW().LoadFromFile(Path.Combine(Path.GetTempPath(), "brak-pliku.csv")));
        Assert.Throws<IOException>(() => new SlownikWKW(Path.Combine(Path.GetTempPath(), "brak-pliku.csv")));
    }

    [Fact]
    public void SlownikSzukaPoKluczuIFiltruje()
    {
        // Columns 0, 1 and 2 are used as key, value and parent key. The file holds two lines with
        // an empty parent and two children of "02".
        Slownik slownik = new Slownik(Plik("02;DOLNOŚLĄSKIE;\n0201;bolesławiecki;02\n0202;dzierżoniowski;02\n04;KUJAWSKO-POMORSKIE;\n"), 0, 1, 2);
        Assert.Equal("bolesławiecki", slownik.getItemByKey("0201").Value);
        Assert.Null(slownik.getItemByKey("99"));
        // A null value filter matches any value, so parent "02" gives both children. An empty
        // parent filter matches only lines whose parent column is empty.
        Assert.Equal(2, slownik.getAllItemsWithParameters(null, "02").Count);
        Assert.Equal("04", Assert.Single(slownik.getAllItemsWithParameters("KUJAWSKO-POMORSKIE", "")).Key);
        // When both filters are given, both must match, so the same name under parent "04" finds
        // nothing.
        Assert.Equal("0202", Assert.Single(slownik.getAllItemsWithParameters("dzierżoniowski", "02")).Key);
        Assert.Empty(slownik.getAllItemsWithParameters("dzierżoniowski", "04"));
        // Null for both filters returns all four lines.
        Assert.Equal(4, slownik.getAllItemsWithParameters(null, null).Count);
    }

    [Fact]
    public void SlownikCzytaPustePoleIDzieliDalej()
    {
        // Two adjacent semicolons give an empty value, and the next column still lands in the
        // parent key.
        Slownik slownik = new Slownik(Plik("02;;DOLNOSLASKIE\n"), 0, 1, 2);
        SlownikItem pozycja = slownik.getItemByKey("02");
        Assert.Equal("", pozycja.Value);
        Assert.Equal("DOLNOSLASKIE", pozycja.parentKey);
        Assert.Single(slownik.getAllItemsWithParameters("", "DOLNOSLASKIE"));
        Assert.Empty(slownik.getAllItemsWithParameters("x", ""));
    }

    [Fact]
    public void SlownikBezPlikuRzuca()
    {
        Assert.Throws<FileNotFoundException>(() => new Slownik(Path.Combine(Path.GetTempPath(), "brak-pliku.csv"), 0, 1, 2));
    }

    [Fact]
    public void BladRozszerzonyDajePodpowiedzDlaReguly()
    {
        // The second argument is the rule code that selects the hint. The third is the path, which
        // Sciezka returns with a space on each side of every dot.
        BladRozszerzony blad = new BladRozszerzony("cvc: wn.r0011 regon", "wn.r0011", "wniosek.osoba.regon");
        Assert.Equal("Pole Numer REGON musi mieć 9 albo 14 cyfr.", blad.Skrot);
        Assert.Equal("wniosek . osoba . regon", blad.Sciezka);
        // Here the rule code appears only in the message text, with empty rule and path arguments,
        // and it still selects a hint. The B and L suffixes pick different hints, and text with no
        // known rule gives a null Skrot.
        Assert.StartsWith("Identyfikator działki", new BladRozszerzony("wn.r0028", "", "").Skrot);
        Assert.StartsWith("Identyfikator budynku", new BladRozszerzony("wn.r0028B", "", "").Skrot);
        Assert.StartsWith("Identyfikator lokalu", new BladRozszerzony("wn.r0028L", "", "").Skrot);
        Assert.Null(new BladRozszerzony("inny błąd", "", "").Skrot);
    }

    [Fact]
    public void BladRozszerzonyWyciagaAtrybutMinLength()
    {
        // The bracketed type name [NazwaTyp] loses its Typ suffix, and "Nazwa" is appended to a
        // generic hint.
        BladRozszerzony blad = new BladRozszerzony("The actual length is less than the minLength value for type [NazwaTyp].", "", "");
        Assert.Equal("Wprowadzono nieprawidłową wartość pola. Nazwa.", blad.Skrot);
    }

    [Fact]
    public void DaneOsoboweRozszerzonyUkladaOsobeIPodmiot()
    {
        DaneOsoboweRozszerzony osoba = new DaneOsoboweRozszerzony(new DaneOsobowe
            { Rodzaj = "O", Typ = "W", Imie1 = "Jan", Nazwisko1 = "Kowalski", Nazwa = "X", Miasto = "Kraków", Ulica = "Długa", NrDomu = "1" });
        // For Rodzaj "O" the person string ignores Nazwa. The expected texts keep their exact
        // spacing, including the trailing space.
        Assert.Equal("Jan  Kowalski ", osoba.OsobaStr);
        Assert.Equal("Kraków Długa 1 ", osoba.AdresStr);
        Assert.Equal("W", osoba.Typ);
        // Assigning a new Osoba re-derives the strings. With Rodzaj "P" the name, seat and REGON
        // are used and Imie1 is ignored.
        osoba.Osoba = new DaneOsobowe { Rodzaj = "P", Nazwa = "ABC", Siedziba = "Warszawa", Regon = "123456789", Imie1 = "Jan" };
        Assert.Equal("ABC Warszawa 123456789 ", osoba.OsobaStr);
        Assert.Equal("P", osoba.Rodzaj);
    }

    [Fact]
    public void PodmiotyRozszerzonyOpisujeUprawnionegoIWierzycielaIUstawiaLp()
    {
        DaneOsobowePodmiotuUprawnionegoTyp uprawniony = new DaneOsobowePodmiotuUprawnionegoTyp
            { lp = 1, Item = new OsobaFizycznaTyp { imie1 = "Jan", nazwisko1 = "Kowalski", pesel = "85010112345" } };
        PodmiotyRozszerzony wiersz = new PodmiotyRozszerzony(uprawniony);
        // Typ is a fixed upper-case label chosen by the runtime type of Item.
        Assert.Equal(new[] { "1", "OSOBA FIZYCZNA", "Jan Kowalski  85010112345" }, new[] { wiersz.Lp, wiersz.Typ, wiersz.Dane });
        // UstawLp updates both the displayed Lp and the lp of the wrapped object.
        wiersz.UstawLp(4);
        Assert.Equal("4", wiersz.Lp);
        Assert.Equal(4, uprawniony.lp);

        // Setting Podmiot swaps the wrapped object, and Lp, Typ and Dane all come from the new
        // one.
        wiersz.Podmiot = new DaneWierzycielaTyp
            { lp = 2, Item = new OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp { nazwa = "Bank", regon = "123456789", siedziba = "Warszawa", krs = "1" } };
        Assert.Equal(new[] { "2", "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ", "Bank 123456789 Warszawa 1" }, new[] { wiersz.Lp, wiersz.Typ, wiersz.Dane });
        wiersz.Podmiot = new DaneWierzycielaTyp { lp = 3, Item = new SkarbPanstwaDaneWierzycielaTyp { nazwa = "Skarb", rolaInstytucji = "R" } };
        Assert.Equal("SKARB PAŃSTWA", wiersz.Typ);
    }

    [Fact]
    public void DzialyRozszerzonePokazujaOstatniegoPodmiotuIUstawiajaLp()
    {
        DzialIVTyp dzial = new DzialIVTyp
        {
            lp = 1,
            trescZadania = "Wpis hipoteki",
            daneWierzycieli = new[]
            {
                new DaneWierzycielaTyp { Item = new OsobaFizycznaDaneWierzycielaTyp { imie1 = "Jan", nazwisko1 = "Kowalski" } },
                new DaneWierzycielaTyp { Item = new JednostkaSamorzTerytDaneWierzycielaTyp { nazwa = "Gmina", uprawionyNazwa = "U", siedziba = "S", regon = "R" } },
            }
        };
        DzialyRozszerzone wiersz = new DzialyRozszerzone(dzial);
        // With two creditors, Podmiot shows the last one, built from its nazwa, uprawionyNazwa,
        // siedziba and regon.
        Assert.Equal(new[] { "1", "Wpis hipoteki", "Gmina U S R" }, new[] { wiersz.Lp, wiersz.Tresc, wiersz.Podmiot });
        wiersz.UstawLp(3);
        Assert.Equal("3", wiersz.Lp);
        Assert.Equal(3, dzial.lp);

        DzialIIITyp dzialIII = new DzialIIITyp
            { lp = 2, daneOsobPodmiotuUprawnionego = new[] { new DaneOsobowePodmiotuUprawnionegoTyp { Item = new SkarbPanstwaTyp { nazwa = "Skarb", rolaInstytucji = "R", siedziba = "S", regon = "1" } } } };
        // Dzial also accepts a part III object, and the row then shows its entitled persons.
        wiersz.Dzial = dzialIII;
        Assert.Equal("Skarb R S 1", wiersz.Podmiot);
        wiersz.UstawLp(5);
        // UstawLp writes through to the part III object now wrapped, not to the part IV object it
        // held first.
        Assert.Equal(new[] { "5", "5" }, new[] { wiersz.Lp, dzialIII.lp.ToString() });
    }

    [Fact]
    public void WierszeDzialkiBudynkuIUrzadzenia()
    {
        PolozenieTyp[] polozenia = { new PolozenieTyp { miejscowosc = "A", gmina = "B", wojewodztwo = "C" } };
        IdentyfikatorDzialkiTyp[] dzialki = { new IdentyfikatorDzialkiTyp { lp = 1, identyfikatorDzialki = "X", numerDzialki = "5" } };

        DzialkaRozszerzona dzialka = new DzialkaRozszerzona(new PolozenieDzialkiTyp
            { lp = 1, identyfikatorDzialki = "X", numerDzialki = "12", powierzchniaDzialkiWartosc = 3, sposobKorzystania = "R", polozenia = polozenia });
        // Numer joins the parcel identifier and number with a slash. Each location entry ends with
        // "; " followed by padding.
        Assert.Equal(new[] { "1", "X/12", "Powierzchnia: 3. Sposób korzystania: R", "A , B , C;  " },
            new[] { dzialka.Lp, dzialka.Numer, dzialka.Opis, dzialka.Polozenie });

        BudynekRozszerzony budynek = new BudynekRozszerzony(new PolozenieBudynkuDoWpisuTypDzialka0
            { lp = 2, identyfikatoryBudynkow = "X.1", przeznaczenieBudynku = "mieszkalny", polozenia = polozenia, daneDzialki = dzialki });
        Assert.Equal(new[] { "2", "X.1", "mieszkalny", "1  X , 5;  ", "A , B , C;  " },
            new[] { budynek.Lp, budynek.NumerBudynku, budynek.Opis, budynek.NumerDzialki, budynek.Polozenie });

        // A device that has parcel data but no locations gives an empty Polozenie.
        UrzadzenieRozszerzony urzadzenie = new UrzadzenieRozszerzony(new PolozenieUrzadzeniaTypDzialka0 { lp = 3, daneDzialki = dzialki });
        Assert.Equal(new[] { "3", "to do", "1  X , 5;  ", "" },
            new[] { urzadzenie.Lp, urzadzenie.Opis, urzadzenie.NumerDzialki, urzadzenie.Polozenie });
    }

    [Fact]
    public void WierszeDokumentow()
    {
        DokumentElektronicznyRozszerzony elektroniczny = new DokumentElektronicznyRozszerzony(new DokumentElektronicznyTyp
            { lp = 1, nazwaDokumentu = "Akt", nazwaPliku = "akt.pdf", opisDokumentu = "skan" });
        // Dane joins the file name and the description with a space.
        Assert.Equal(new[] { "1", "Akt", "akt.pdf skan" }, new[] { elektroniczny.Lp, elektroniczny.Nazwa, elektroniczny.Dane });

        PozostaleDokumentyRozszerzony inny = new PozostaleDokumentyRozszerzony(new DokumentInnyDokumentTyp
            { lp = 2, nazwaDokumentu = "Wypis", nazwaOrganuSporzadzajacego = "Starosta" });
        // For other documents, Dane is the name of the issuing body.
        Assert.Equal(new[] { "2", "Wypis", "Starosta" }, new[] { inny.Lp, inny.Nazwa, inny.Dane });
    }
}
