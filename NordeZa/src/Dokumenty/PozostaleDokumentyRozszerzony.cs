namespace NordeZa.Dokumenty
{
    /// <summary>
    /// Table row for another attached document; Dane shows the issuing authority.
    /// </summary>
    public class PozostaleDokumentyRozszerzony
    {
        private string lp;
        private string nazwa;
        private string dane;
        private DokumentInnyDokumentTyp dokument;

        /// <summary>
        /// Numer załącznika
        /// </summary>
        public string Lp
        {
            get
            {
                return lp;
            }
            set
            {
                lp = value;
            }
        }
        /// <summary>
        /// Nazwa załącznika
        /// </summary>
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }
        /// <summary>
        /// Dane załącznika
        /// </summary>
        public string Dane
        {
            get
            {
                return dane;
            }
            set
            {
                dane = value;
            }
        }
        /// <summary>
        /// Obiekt reprezentujący załącznik w strukturze wymaganej przez webservice
        /// </summary>
        public DokumentInnyDokumentTyp Dokument
        {
            get
            {
                return dokument;
            }
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="_dokument">Zaczytany dokument</param>
        public PozostaleDokumentyRozszerzony(DokumentInnyDokumentTyp _dokument)
        {
            dokument = _dokument;
            Wczytaj();
        }

        /// <summary>
        /// Metoda wczytuje dane dokumentu i umieszcza je w formacie umożliwiającym 
        /// podgląd tabelaryczny danych załącznika
        /// </summary>
        private void Wczytaj()
        {
            // A null document leaves all three display values null.
            if (dokument != null)
            {
                Lp = dokument.lp.ToString();
                Nazwa = dokument.nazwaDokumentu;
                Dane = dokument.nazwaOrganuSporzadzajacego;
            }
        }
    }
}
