/*
 * Flat record of one party's personal or entity data plus an address, with every field a string.
 * DaneOsoboweRozszerzony reads Rodzaj: "O" selects Imie1, Imie2, Nazwisko1 and Nazwisko2, and any
 * other value selects Nazwa, Siedziba, Regon and Krs. It builds its address text from Miasto,
 * Ulica, NrDomu and NrLokalu.
 */
namespace NordeZa.WnioskiStorage
{
    public class DaneOsobowe
    {
        public string Typ { get; set; }

        public string Rodzaj { get; set; }

        public string Imie1 { get; set; }

        public string Imie2 { get; set; }

        public string Nazwisko1 { get; set; }

        public string Nazwisko2 { get; set; }

        public string Nip { get; set; }

        public string Pesel { get; set; }

        public string ImieOjca { get; set; }

        public string ImieMatki { get; set; }

        public string Ulica { get; set; }

        public string Miasto { get; set; }

        public string Kod { get; set; }

        public string Kraj { get; set; }

        public string Poczta { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Nazwa { get; set; }

        public string Siedziba { get; set; }

        public string Regon { get; set; }

        public string Krs { get; set; }

        public string InnyIdRodzaj { get; set; }

        public string InnyIdId { get; set; }
    }
}
