namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// Klasa zawierająca dane osoby z metodami ułatwiającymi tworzenie podglądu tabelarycznego
    /// </summary>
    public class DaneOsoboweRozszerzony
    {
        /// <summary>
        /// Backing field for Osoba; assigning through the property rebuilds the display strings.
        /// </summary>
        private DaneOsobowe osoba;

        /// <summary>
        /// Typ osoby
        /// </summary>
        public string Typ { get; set; }

        /// <summary>
        /// Rodzaj osoby: Osoba/Podmiot
        /// </summary>
        public string Rodzaj { get; set; }

        /// <summary>
        /// Adres podglądu tabelarycznego osoby
        /// </summary>
        public string OsobaStr { get; set; }

        /// <summary>
        /// Adres podglądu tabelarycznego adresu osoby
        /// </summary>
        public string AdresStr { get; set; }

        /// <summary>
        /// Obiekt zawierający dane osobowe
        /// </summary>
        public DaneOsobowe Osoba
        {
            get
            {
                return osoba;
            }
            set
            {
                osoba = value;
                // Re-derives Typ, Rodzaj, OsobaStr and AdresStr so the table view follows a
                // replaced person object.
                WczytajDane();
            }
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="os">Obiekt z danymi osobowymi(reprezentującymi dowolnego użytkownika)</param>
        public DaneOsoboweRozszerzony(DaneOsobowe os)
        {
            // The setter already calls WczytajDane, so the explicit call below repeats the same
            // work. A null argument throws NullReferenceException inside WczytajDane.
            Osoba = os;
            WczytajDane();
        }

        /// <summary>
        /// Metoda wczytuje dane osoby i układa je w format umożliwiający podgląd tabelaryczny
        /// </summary>
        private void WczytajDane()
        {
            // Requires Osoba to be non-null.
            Typ = Osoba.Typ;
            Rodzaj = Osoba.Rodzaj;
            // Only the exact value "O" is treated as a natural person; any other value, including
            // null, uses the entity fields.
            if (Rodzaj == "O")
            {
                // Null parts become empty strings in concatenation, so missing names leave extra
                // spaces. For example, Imie2 null gives "Jan  Kowalski " with a double and a
                // trailing space.
                OsobaStr = Osoba.Imie1 + " " + Osoba.Imie2 + " " + Osoba.Nazwisko1 + " " + Osoba.Nazwisko2;
            }
            else
            {
                OsobaStr = Osoba.Nazwa + " " + Osoba.Siedziba + " " + Osoba.Regon + " " + Osoba.Krs;
            }

            // Order is city, street, house, flat. Postal code and country are not shown in the
            // table.
            AdresStr = Osoba.Miasto + " " + Osoba.Ulica + " " + Osoba.NrDomu + " " + Osoba.NrLokalu;
        }
    }
}
