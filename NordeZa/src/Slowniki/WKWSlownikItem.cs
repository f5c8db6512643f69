/*
 * Plain record for one line of the dictionary file: SlownikWKW.LoadFromFile fills these fields in
 * file order from the semicolon-separated columns and builds Opis from miasto and Kod.
 */
namespace NordeZa.Slowniki
{
    public class WKWSlownikItem
    {
        public string Kod { get; set; }
        public string value1 { get; set; }
        public string value2 { get; set; }
        public string nazwa { get; set; }
        public string ulica { get; set; }
        public string nrDomu { get; set; }
        public string nrLokalu { get; set; }
        public string miasto { get; set; }
        public string kodPocztowy { get; set; }
        public string miasto2 { get; set; }
        public string numerRzymski { get; set; }
        public string id { get; set; }
        public string Opis { get; set; }
    }
}
