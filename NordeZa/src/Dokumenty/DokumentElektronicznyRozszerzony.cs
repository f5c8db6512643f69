namespace NordeZa.Dokumenty
{
    /// <summary>
    /// Table row for an attached electronic document; Lp, Nazwa and Dane are filled from the
    /// wrapped document.
    /// </summary>
    public class DokumentElektronicznyRozszerzony
    {
        private string lp;
        private string nazwa;
        private string dane;
        private DokumentElektronicznyTyp dokument;

        /// <summary>
        /// Numer złączanego dokumentu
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
        /// Nazwa dokumentu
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
        /// Dane dokumentu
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
        /// Obiekt reprezentujący dane dokumentu z wniosku
        /// </summary>
        public DokumentElektronicznyTyp Dokument
        {
            get
            {
                return dokument;
            }
        }
        /// <summary>
        /// Informacja o dokumencie w strukturze wymaganej przez webservice
        /// </summary>
        public DokumentElektroniczny DokumentElektr { get; set; }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="_dokument">Obiekt z danymi na temat załączonego dokumentu</param>
        public DokumentElektronicznyRozszerzony(DokumentElektronicznyTyp _dokument)
        {
            // Only the document is stored; DokumentElektr stays null with this constructor.
            dokument = _dokument;
            Wczytaj();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="_dokument">Obiekt z danymi na temat załączonego dokumentu</param>
        /// <param name="docEl">Obiekt reprezentujący załączony dokument w strukturze webservice</param>
        public DokumentElektronicznyRozszerzony(DokumentElektronicznyTyp _dokument, DokumentElektroniczny docEl)
        {
            dokument = _dokument;
            DokumentElektr = docEl;
            Wczytaj();
        }

        /// <summary>
        /// Metoda wczytuje dane dokumentu elektronicznego do zaprezentowania ich w formacie
        /// umożliwiającym podgląd w tabeli
        /// </summary>
        private void Wczytaj()
        {
            // A null document leaves Lp, Nazwa and Dane null.
            if (dokument != null)
            {
                Lp = dokument.lp.ToString();
                Nazwa = dokument.nazwaDokumentu;
                // The file name and description are joined with a space; null parts become empty.
                Dane = dokument.nazwaPliku + " " + dokument.opisDokumentu;
            }
        }

    }
}
