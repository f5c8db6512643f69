namespace DravoliaEKW
{
    /// <summary>
    /// Tryby pracy okien aplikacji
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Tryb edycji osoby: właściciel (z udziałami), osoba generyczna, wierzyciel hipoteczny
        /// </summary>
        public enum AppTrybPracy
        {
            wczytaniePrawoASM,
            edycjaOsobaFizycznaWlasciciela,
            edycjaOsobaFizycznaWierzyciela,
            edycjaOsobaFizycznaZWlasnosciWsp,
            dodanieOsobeFizycznejWierzycielaDoHipoteki,
            edycjaOsobaPrawnaWlasciciela,
            edycjaOsobaPrawnaWierzyciela,
            edycjaOsobaPrawnaZWlasnosciWsp,
            dodanieOsobePrawnejWierzycielaDoHipoteki,
        }

        /// <summary>
        /// Rodzaj osób z nagłówka wniosku pokazywanych w oknie kopiowania
        /// </summary>
        public enum DaneOsoboweTryb
        {
            GlowaFizyczna,
            GlowaPrawna,
        }
    }
}
