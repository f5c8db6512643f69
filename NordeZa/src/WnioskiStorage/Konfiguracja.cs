using System.Xml.Serialization;

namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// Settings object; the XmlSerialization using suggests it is stored as XML, with property
    /// names as element names.
    /// </summary>
    public class Konfiguracja
    {
        //ścieżka do webserwisu dla wysyłania wniosków
        public string WebserviceUrl { get; set; }

        //pełna ścieżka do posiadanego certyfikatu
        public string CertPath { get; set; }

        //hasło do posiadanego certyfikatu
        public string CertPaswd { get; set; }

        //siedziba notariusza
        public SiedzibaNotariusza siedziba { get; set; }
    }
}
