/*
 * Address and contact record held in Konfiguracja.siedziba; all fields are plain strings with no
 * checks, so any of them may be null or empty.
 */
namespace NordeZa.WnioskiStorage
{
    public class SiedzibaNotariusza
    {
        public string Ulica { get; set; }
        public string Miasto { get; set; }
        public string Kod { get; set; }
        public string Poczta { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Nip { get; set; }
        public string Email { get; set; }
        public string Nazwa { get; set; }
        public string Wersja { get; set; }
    }
}
