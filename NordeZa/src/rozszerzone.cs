/*
 * Wraps records of persons or entities, register sections and the locations of devices, buildings
 * and plots in classes that expose them as flat display strings. Each class keeps the original
 * object and fills its string fields in a private Wczytaj, which its constructor calls once. For
 * the person and section wrappers, assigning a new object through the object property runs Wczytaj
 * again. In those two wrappers, UstawLp writes a new number both into the display string and into
 * the wrapped record, so a later re-read gives back the same number.
 */
using System;
using System.Xml.Serialization;

namespace NordeZa
{
    /// <summary>
    /// Klasa rozszerzona dla struktury Podmioty 
    /// </summary>
    public class PodmiotyRozszerzony
    {
        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        private string lp;
        /// <summary>
        /// Typ (Typ string)
        /// </summary>
        private string typ;
        /// <summary>
        /// Dane (Typ string)
        /// </summary>
        private string dane;
        /// <summary>
        /// Objekt Typu (object)
        /// </summary>
        private object podmiot;

        /// <summary>
        /// Pobiera lub ustawia Lp (Typ string)
        /// </summary>
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Typ (Typ string)
        /// </summary>
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Dane (Typ string)
        /// </summary>
        public string Dane
        {
            get { return dane; }
            set { dane = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Objekt Typu (object)
        /// </summary>
        public object Podmiot
        {
            get { return podmiot; }
            // Assigning a new object re-derives Lp, Typ and Dane from it right away; setting those
            // three string properties only changes the display copy and is lost on the next
            // re-read.
            set { podmiot = value; Wczytaj(); }
        }
       
        /// <summary>
        /// Konstruktor klasy PodmiotyRozszerzony
        /// </summary>
        /// <param name="_podmiot">Objekt (EKW)</param>
        public PodmiotyRozszerzony(Object _podmiot)
        {
            // The field is set directly rather than through the Podmiot property, so Wczytaj runs
            // exactly once here.
            podmiot = _podmiot;
            Wczytaj();

        }
        /// <summary>
        /// Ustawienie pola LP
        /// </summary>
        /// <param name="numer">nowe Lp</param>
        public void UstawLp(int numer)
        {
            // The number is also written into the wrapped record so that Wczytaj, on a later
            // reassignment of Podmiot, reads back the same value; if the object is neither record
            // type, only the display string changes.
            lp = numer.ToString();
            if (podmiot is DaneOsobowePodmiotuUprawnionegoTyp)
                ((DaneOsobowePodmiotuUprawnionegoTyp)podmiot).lp = numer;
            if (podmiot is DaneWierzycielaTyp)
                ((DaneWierzycielaTyp)podmiot).lp = numer;
        }

        /// <summary>
        /// Metoda uzupelnia dane pola klasy PodmiotyRozszerzony
        /// </summary>
        private void Wczytaj()
        {
            // The two record types are tested with separate ifs; an object of neither type leaves
            // lp, typ and dane unchanged, which in the constructor means null.
            if (podmiot is DaneOsobowePodmiotuUprawnionegoTyp)
            {
                DaneOsobowePodmiotuUprawnionegoTyp typ1 = (DaneOsobowePodmiotuUprawnionegoTyp)podmiot;
                // The record's numeric lp is turned into its decimal text, e.g. 3 becomes "3".
                lp = typ1.lp.ToString();

                // Each Item type sets typ to a fixed label and dane to selected fields joined by
                // single spaces; a null field concatenates as empty text, so imie1 "A", nazwisko1
                // "B", nazwisko2 null and pesel "C" give "A B  C" with a double space.
                if (typ1.Item is OsobaFizycznaTyp)
                {
                    OsobaFizycznaTyp osoba_fizyczna = (OsobaFizycznaTyp)typ1.Item;
                    typ = "OSOBA FIZYCZNA";
                    dane = osoba_fizyczna.imie1 + " " + osoba_fizyczna.nazwisko1 + " " +
                        osoba_fizyczna.nazwisko2 + " " + osoba_fizyczna.pesel;
                }
                // An Item of none of the four handled types leaves typ and dane as they were.
                if (typ1.Item is JednostkaSamorzTerytTyp)
                {
                    JednostkaSamorzTerytTyp jed_sam = (JednostkaSamorzTerytTyp)typ1.Item;
                    dane = jed_sam.nazwa + " " + jed_sam.uprawionyNazwa + " " + jed_sam.siedziba
                        + " " + jed_sam.regon;
                    typ = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYMINNY)";
                }
                if (typ1.Item is OsPrawnaJednoOrganizacyjnaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaTyp sam = (OsPrawnaJednoOrganizacyjnaTyp)typ1.Item;
                    // For this entity kind the order is name, REGON, seat, KRS, unlike the
                    // local-government branch, which puts the REGON last.
                    dane = sam.nazwa + " " + sam.regon + " " + sam.siedziba + " " + sam.krs;
                    typ = "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ";
                }
                if (typ1.Item is SkarbPanstwaTyp)
                {
                    SkarbPanstwaTyp skarb = (SkarbPanstwaTyp)typ1.Item;
                    dane = skarb.nazwa + " " + skarb.rolaInstytucji + " " + skarb.siedziba + " " + skarb.regon;
                    typ = "SKARB PAŃSTWA";
                }

            }
            // The creditor branch mirrors the branch above, field for field and label for label,
            // but tests the creditor-specific Item types.
            if (podmiot is DaneWierzycielaTyp)
            {
                DaneWierzycielaTyp typ1 = (DaneWierzycielaTyp)podmiot;
                lp = typ1.lp.ToString();

                if (typ1.Item is OsobaFizycznaDaneWierzycielaTyp)
                {
                    // Here typ is set before the cast, while the other branches set it after; the
                    // result is the same.
                    typ = "OSOBA FIZYCZNA";
                    OsobaFizycznaDaneWierzycielaTyp osoba_fizyczna = (OsobaFizycznaDaneWierzycielaTyp)typ1.Item;
                    dane = osoba_fizyczna.imie1 + " " + osoba_fizyczna.nazwisko1 + " " +
                        osoba_fizyczna.nazwisko2 + " " + osoba_fizyczna.pesel;
                }
                if (typ1.Item is JednostkaSamorzTerytDaneWierzycielaTyp)
                {
                    JednostkaSamorzTerytDaneWierzycielaTyp jed_sam = (JednostkaSamorzTerytDaneWierzycielaTyp)typ1.Item;
                    dane = jed_sam.nazwa + " " + jed_sam.uprawionyNazwa + " " + jed_sam.siedziba
                        + " " + jed_sam.regon;
                    typ = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYMINNY)";
                }
                if (typ1.Item is OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)
                {
                    typ = "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ";
                    OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp sam = (OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)typ1.Item;
                    dane = sam.nazwa + " " + sam.regon + " " + sam.siedziba + " " + sam.krs;
                }
                if (typ1.Item is SkarbPanstwaDaneWierzycielaTyp)
                {
                    SkarbPanstwaDaneWierzycielaTyp skarb = (SkarbPanstwaDaneWierzycielaTyp)typ1.Item;
                    dane = skarb.nazwa + " " + skarb.rolaInstytucji + " " + skarb.siedziba + " " + skarb.regon;
                    typ = "SKARB PAŃSTWA";
                }

            }

        }
    }
    /// <summary>
    /// Klasa rozszerzona dla struktury Dzialy 
    /// </summary>
    public class DzialyRozszerzone
    {
        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        private string lp;
        /// <summary>
        /// Tresc (Typ string)
        /// </summary>
        private string tresc;
        /// <summary>
        /// Podmiot (Typ string)
        /// </summary>
        private string podmiot;
        /// <summary>
        /// Objekt Typu (object)
        /// </summary>
        private object dzial;


        /// <summary>
        /// Pobiera lub ustawia Lp (Typ string)
        /// </summary>
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Tresc (Typ string)
        /// </summary>
        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Podmiot (Typ string)
        /// </summary>
        public string Podmiot
        {
            get { return podmiot; }
            set { podmiot = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Objekt Typu (object)
        /// </summary>
        public object Dzial
        {
            get { return dzial; }
            // As with Podmiot in the person wrapper, assigning a new section object immediately
            // re-derives Lp, Tresc and Podmiot.
            set { dzial = value; Wczytaj(); }
        }

        /// <summary>
        /// Konstruktor klasy DzialyRozszerzone
        /// </summary>
        /// <param name="_dzial">Objekt (EKW)</param>
        public DzialyRozszerzone(Object _dzial)
        {
            dzial = _dzial;
            Wczytaj();

        }

        /// <summary>
        /// Ustawienie pola LP
        /// </summary>
        /// <param name="numer">nowe Lp</param>
        public void UstawLp(int numer)
        {
            // As in PodmiotyRozszerzony, the number goes both to the display string and back
            // into the wrapped section record.
            lp = numer.ToString();
            if (dzial is DzialIIITyp)
                ((DzialIIITyp)dzial).lp = numer;
            if (dzial is DzialIVTyp)
                ((DzialIVTyp)dzial).lp = numer;
        }
        /// <summary>
        /// Wczytanie danych
        /// </summary>
        private void Wczytaj()
        {
            // A section of neither type leaves tresc, lp and podmiot unchanged, which in the
            // constructor means null.
            if (dzial is DzialIIITyp)
            {
                DzialIIITyp typ1 = (DzialIIITyp)dzial;
                tresc = typ1.trescZadania;
                // If the list of entitled persons is null, podmiot is not touched at all.
                lp = typ1.lp.ToString();
                // Each matching entry overwrites podmiot, so with several entries only the last
                // one whose Item is a recognised type is shown; e.g. two natural persons yield the
                // second person's text.
                if (typ1.daneOsobPodmiotuUprawnionego != null)
                    foreach (DaneOsobowePodmiotuUprawnionegoTyp obj1 in typ1.daneOsobPodmiotuUprawnionego)
                    {
                        // The text built for each kind matches the dane text built in
                        // PodmiotyRozszerzony, without the type label.
                        if (obj1.Item is OsobaFizycznaTyp)
                        {
                            OsobaFizycznaTyp osoba_fizyczna = (OsobaFizycznaTyp)obj1.Item;
                            podmiot = osoba_fizyczna.imie1 + " " + osoba_fizyczna.nazwisko1 + " " +
                                osoba_fizyczna.nazwisko2 + " " + osoba_fizyczna.pesel;
                        }
                        if (obj1.Item is JednostkaSamorzTerytTyp)
                        {
                            JednostkaSamorzTerytTyp jed_sam = (JednostkaSamorzTerytTyp)obj1.Item;
                            podmiot = jed_sam.nazwa + " " + jed_sam.uprawionyNazwa + " " + jed_sam.siedziba
                                + " " + jed_sam.regon;
                        }
                        if (obj1.Item is OsPrawnaJednoOrganizacyjnaTyp)
                        {
                            OsPrawnaJednoOrganizacyjnaTyp sam = (OsPrawnaJednoOrganizacyjnaTyp)obj1.Item;
                            podmiot = sam.nazwa + " " + sam.regon + " " + sam.siedziba + " " + sam.krs;
                        }
                        if (obj1.Item is SkarbPanstwaTyp)
                        {
                            SkarbPanstwaTyp skarb = (SkarbPanstwaTyp)obj1.Item;
                            podmiot = skarb.nazwa + " " + skarb.rolaInstytucji + " " + skarb.siedziba + " " + skarb.regon;
                        }
                    }
            }

            // The creditor section follows the same steps, reading the creditor list instead of
            // the entitled-persons list.
            if (dzial is DzialIVTyp)
            {
                DzialIVTyp typ1 = (DzialIVTyp)dzial;
                tresc = typ1.trescZadania;
                lp = typ1.lp.ToString();
                // An empty or null creditor list keeps podmiot at its earlier value.
                if (typ1.daneWierzycieli != null)
                    foreach (DaneWierzycielaTyp obj1 in typ1.daneWierzycieli)
                    {
                        if (obj1.Item is OsobaFizycznaDaneWierzycielaTyp)
                        {
                            OsobaFizycznaDaneWierzycielaTyp osoba_fizyczna = (OsobaFizycznaDaneWierzycielaTyp)obj1.Item;
                            podmiot = osoba_fizyczna.imie1 + " " + osoba_fizyczna.nazwisko1 + " " +
                                osoba_fizyczna.nazwisko2 + " " + osoba_fizyczna.pesel;
                        }
                        if (obj1.Item is JednostkaSamorzTerytDaneWierzycielaTyp)
                        {
                            JednostkaSamorzTerytDaneWierzycielaTyp jed_sam = (JednostkaSamorzTerytDaneWierzycielaTyp)obj1.Item;
                            podmiot = jed_sam.nazwa + " " + jed_sam.uprawionyNazwa + " " + jed_sam.siedziba
                                + " " + jed_sam.regon;
                        }
                        if (obj1.Item is OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)
                        {
                            OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp sam = (OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)obj1.Item;
                            podmiot = sam.nazwa + " " + sam.regon + " " + sam.siedziba + " " + sam.krs;
                        }
                        if (obj1.Item is SkarbPanstwaDaneWierzycielaTyp)
                        {
                            SkarbPanstwaDaneWierzycielaTyp skarb = (SkarbPanstwaDaneWierzycielaTyp)obj1.Item;
                            podmiot = skarb.nazwa + " " + skarb.rolaInstytucji + " " + skarb.siedziba + " " + skarb.regon;
                        }
                    }
            }

        }
    }

    /// <summary>
    /// Flattens a device location record into Lp, NumerDzialki and Polozenie strings, all computed
    /// once in the constructor.
    /// </summary>
    public class UrzadzenieRozszerzony
    {
        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        private string lp;
        /// <summary>
        /// Numer działki
        /// </summary>
        private string numerDzialki;
        /// <summary>
        /// Opis 
        /// </summary>
        private string opis;
        /// <summary>
        /// Polożenie
        /// </summary>
        private string polozenie;

        /// <summary>
        /// The wrapped location record; the display fields are derived from it only when the
        /// constructor runs.
        /// </summary>
        private PolozenieUrzadzeniaTypDzialka0 dzialka;

        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        /// <summary>
        /// Numer działki (Typ string)
        /// </summary>
        public string NumerDzialki
        {
            get { return numerDzialki; }
            set { numerDzialki = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia Opis 
        /// </summary>
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Polożenie  (Typ string)
        /// </summary>
        public string Polozenie
        {
            get { return polozenie; }
            set { polozenie = value; }
        }
        /// <summary>
        /// Replacing the object through this property does not recompute the display strings; they
        /// keep the values derived in the constructor.
        /// </summary>
        public PolozenieUrzadzeniaTypDzialka0 Objekt
        {
            get { return dzialka; }
            set { dzialka = value;  }
        }


        /// <summary>
        /// Konstruktor klasy 
        /// </summary>
        /// <param name="_dzialka">Objekt (PolozenieUrzadzeniaTypDzialka0)</param>
        public UrzadzenieRozszerzony(PolozenieUrzadzeniaTypDzialka0 _dzialka)
        {
            // The record must not be null, because Wczytaj dereferences it on its first line.
            dzialka = _dzialka;
            Wczytaj();

        }

        /// <summary>
        /// Metoda uzupelnia dane pola klasy 
        /// </summary>
        private void Wczytaj()
        {
            lp = dzialka.lp.ToString();
            opis = "to do";
            // Starting from an empty string means an empty or null location list leaves Polozenie
            // as "" rather than null.
            polozenie = "";
            if (dzialka.polozenia!=null)
                foreach (PolozenieTyp pol in dzialka.polozenia)
                {
                    // Each location adds "town , commune , voivodeship;  ", so two entries give
                    // "M1 , G1 , W1;  M2 , G2 , W2;  " with a trailing separator.
                    polozenie += pol.miejscowosc + " , " + pol.gmina+" , "+pol.wojewodztwo+";  ";
                }
            // Assigning through the property has the same effect as setting the field directly,
            // since the setter only stores the value.
            NumerDzialki = "";
            if (dzialka.daneDzialki != null)
                foreach (IdentyfikatorDzialkiTyp it in dzialka.daneDzialki)
                {
                    // Each plot adds "lp  identifier , number;  ", e.g. lp 1, identifier "X" and
                    // number "12" give "1  X , 12;  ".
                    NumerDzialki += it.lp + "  " + it.identyfikatorDzialki + " , " + it.numerDzialki + ";  ";
                }

        }
    }

    /// <summary>
    /// Flattens a building location record into Lp, NumerBudynku, NumerDzialki, Opis and Polozenie
    /// strings, all computed once in the constructor.
    /// </summary>
    public class BudynekRozszerzony
    {
        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        private string lp;
        /// <summary>
        /// Numer budynku
        /// </summary>
        private string numerBudynku;
        /// <summary>
        /// Numer działki
        /// </summary>
        private string numerDzialki;
        /// <summary>
        /// Opis 
        /// </summary>
        private string opis;
        /// <summary>
        /// Polożenie
        /// </summary>
        private string polozenie;

        /// <summary>
        /// The wrapped building location record; reassigning it through Obiekt leaves the derived
        /// strings as they were.
        /// </summary>
        private PolozenieBudynkuDoWpisuTypDzialka0 dzialka;

        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        /// <summary>
        /// Numer budynku (Typ string)
        /// </summary>
        public string NumerBudynku
        {
            get { return numerBudynku; }
            set { numerBudynku = value; }
        }

        /// <summary>
        /// Numer działki (Typ string)
        /// </summary>
        public string NumerDzialki
        {
            get { return numerDzialki; }
            set { numerDzialki = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia Opis 
        /// </summary>
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Polożenie  (Typ string)
        /// </summary>
        public string Polozenie
        {
            get { return polozenie; }
            set { polozenie = value; }
        }
        /// <summary>
        /// Setting this property only stores the object; no re-read follows.
        /// </summary>
        public PolozenieBudynkuDoWpisuTypDzialka0 Obiekt
        {
            get { return dzialka; }
            set { dzialka = value; }
        }


        /// <summary>
        /// Konstruktor klasy 
        /// </summary>
        /// <param name="_dzialka">Objekt (PolozenieBudynkuDoWpisuTypDzialka0)</param>
        public BudynekRozszerzony(PolozenieBudynkuDoWpisuTypDzialka0 _dzialka)
        {
            // The record must not be null, because Wczytaj reads its fields at once.
            dzialka = _dzialka;
            Wczytaj();

        }

        /// <summary>
        /// Metoda uzupelnia dane pola klasy 
        /// </summary>
        private void Wczytaj()
        {
            lp = dzialka.lp.ToString();
            // The building identifiers and purpose are copied as they are, with no formatting, so
            // null values stay null here.
            numerBudynku = dzialka.identyfikatoryBudynkow;
            opis = dzialka.przeznaczenieBudynku;
            // The location and plot strings are built in the same format as in
            // UrzadzenieRozszerzony, each starting from "".
            polozenie = "";
            if (dzialka.polozenia != null)
                foreach (PolozenieTyp pol in dzialka.polozenia)
                {
                    polozenie += pol.miejscowosc + " , " + pol.gmina + " , " + pol.wojewodztwo + ";  ";
                }
            // With a null or empty plot list, NumerDzialki stays "".
            NumerDzialki = "";
            if (dzialka.daneDzialki != null)
                foreach (IdentyfikatorDzialkiTyp it in dzialka.daneDzialki)
                {
                    NumerDzialki += it.lp + "  " + it.identyfikatorDzialki + " , " + it.numerDzialki + ";  ";
                }

        }
    }

    /// <summary>
    /// Flattens a plot location record into Lp, Numer, Opis and Polozenie strings, all computed
    /// once in the constructor.
    /// </summary>
    public class DzialkaRozszerzona
    {
        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        private string lp;
        /// <summary>
        /// Numer działki
        /// </summary>
        private string numer;
       /// <summary>
        /// Opis 
        /// </summary>
        private string opis;
        /// <summary>
        /// Polożenie
        /// </summary>
        private string polozenie;
 
        /// <summary>
        /// The wrapped plot record; the display strings are taken from it only in the constructor.
        /// </summary>
        private PolozenieDzialkiTyp dzialka;

        /// <summary>
        /// Lp (Typ string)
        /// </summary>
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        /// <summary>
        /// Numer działki (Typ string)
        /// </summary>
        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }
       
        /// <summary>
        /// Pobiera lub ustawia Opis 
        /// </summary>
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        /// <summary>
        /// Pobiera lub ustawia Polożenie  (Typ string)
        /// </summary>
        public string Polozenie
        {
            get { return polozenie; }
            set { polozenie = value; }
        }
        /// <summary>
        /// Replacing the object here does not recompute Numer, Opis or Polozenie.
        /// </summary>
        public PolozenieDzialkiTyp Obiekt
        {
            get { return dzialka; }
            set { dzialka = value; }
        }


        /// <summary>
        /// Konstruktor klasy 
        /// </summary>
        /// <param name="_dzialka">Objekt (PolozenieDzialkiTyp)</param>
        public DzialkaRozszerzona(PolozenieDzialkiTyp _dzialka)
        {
            // The record must not be null, because Wczytaj dereferences it.
            dzialka = _dzialka;
            Wczytaj();

        }

        /// <summary>
        /// Metoda uzupelnia dane pola klasy 
        /// </summary>
        private void Wczytaj()
        {
            lp = dzialka.lp.ToString();
            // The identifier and number are joined by a slash, e.g. "X" and "12" give "X/12"; a
            // null part becomes empty text, giving "X/" or "/12".
            numer =  dzialka.identyfikatorDzialki+"/"+dzialka.numerDzialki;
            // The area value is inserted using its default text form, e.g. area 0.5 and use "R"
            // give "Powierzchnia: 0.5. Sposób korzystania: R".
            opis = "Powierzchnia: " + dzialka.powierzchniaDzialkiWartosc + ". Sposób korzystania: " + dzialka.sposobKorzystania;
            polozenie = "";
            // Unlike the device and building wrappers, no plot list is read here, because the
            // record is itself the plot; only the location list is joined.
            if (dzialka.polozenia != null)
                foreach (PolozenieTyp pol in dzialka.polozenia)
                {
                    polozenie += pol.miejscowosc + " , " + pol.gmina + " , " + pol.wojewodztwo + ";  ";
                }

        }
    }
}
