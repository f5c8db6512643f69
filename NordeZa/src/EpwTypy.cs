using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[GeneratedCode("wsdl", "4.0.30319.33440")]
public delegate void ImportujWniosekCompletedEventHandler(object sender, ImportujWniosekCompletedEventArgs e);

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema = false)]
public enum ItemChoiceType
{
    [XmlEnum(":udzialA")]
    udzialA,

    [XmlEnum(":udzialB")]
    udzialB,
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema = false)]
public enum ItemChoiceType1
{
    [XmlEnum(":stanowiGrunt")]
    stanowiGrunt,

    [XmlEnum(":stanowiPrawo")]
    stanowiPrawo,
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema = false)]
public enum ItemsChoiceType
{
    [XmlEnum(":nip")]
    nip,

    [XmlEnum(":pesel")]
    pesel,

    [XmlEnum(":posiadaNip")]
    posiadaNip,

    [XmlEnum(":posiadaPesel")]
    posiadaPesel,
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema = false)]
public enum ItemsChoiceType1
{
    [XmlEnum(":nazwaKonta")]
    nazwaKonta,

    [XmlEnum(":otrzymywanieZawiadomienOWpisieDrogaElektroniczna")]
    otrzymywanieZawiadomienOWpisieDrogaElektroniczna,

    [XmlEnum(":zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie")]
    zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie,
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01", IncludeInSchema = false)]
public enum ItemsChoiceType2
{
    [XmlEnum(":dzialISp")]
    dzialISp,

    [XmlEnum(":dzialISpModyfikowany")]
    dzialISpModyfikowany,

    [XmlEnum(":trescZadaniaISpPosiada")]
    trescZadaniaISpPosiada,

    [XmlEnum(":uzytkowanieWieczyste")]
    uzytkowanieWieczyste,

    [XmlEnum(":uzytkowanieWieczystePosiada")]
    uzytkowanieWieczystePosiada,
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public enum TypPelnomocnictwaEnum
{
    pelnomocnik,

    przedstawicielUstawowy,
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OsobaFizycznaTyp
{
    public string imie1 { get; set; }
    public string imie2 { get; set; }
    public string nazwisko1 { get; set; }
    public string nazwisko2 { get; set; }
    public string imieMatki { get; set; }
    public string imieOjca { get; set; }
    public string pesel { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OsobaFizycznaDaneWlascicielaTyp : OsobaFizycznaTyp
{
    public UdzialTyp[] udzial { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OsobaFizycznaDaneWierzycielaTyp : OsobaFizycznaTyp
{
    public bool administratorHipoteki { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OsPrawnaJednoOrganizacyjnaTyp
{
    public string nazwa { get; set; }
    public string siedziba { get; set; }
    public string regon { get; set; }
    public string krs { get; set; }
    public bool stanPrzejsciowy { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp : OsPrawnaJednoOrganizacyjnaTyp
{
    public UdzialTyp[] udzial { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp : OsPrawnaJednoOrganizacyjnaTyp
{
    public bool administratorHipoteki { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class UdzialTyp
{
    public string licznik { get; set; }
    public string mianownik { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class JednostkaSamorzTerytTyp
{
    public string nazwa { get; set; }
    public string uprawionyNazwa { get; set; }
    public string siedziba { get; set; }
    public string regon { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class JednostkaSamorzTerytDaneWierzycielaTyp : JednostkaSamorzTerytTyp
{
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class SkarbPanstwaTyp
{
    public string nazwa { get; set; }
    public string rolaInstytucji { get; set; }
    public string siedziba { get; set; }
    public string regon { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class SkarbPanstwaDaneWierzycielaTyp : SkarbPanstwaTyp
{
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneOsobowePodmiotuUprawnionegoTyp
{
    public int lp { get; set; }
    public object Item { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneWierzycielaTyp
{
    public int lp { get; set; }
    public object Item { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DzialIIITyp
{
    public int lp { get; set; }
    public string trescZadania { get; set; }
    public DaneOsobowePodmiotuUprawnionegoTyp[] daneOsobPodmiotuUprawnionego { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DzialIVTyp
{
    public int lp { get; set; }
    public string trescZadania { get; set; }
    public DaneWierzycielaTyp[] daneWierzycieli { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class PolozenieTyp
{
    public string miejscowosc { get; set; }
    public string gmina { get; set; }
    public string wojewodztwo { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class IdentyfikatorDzialkiTyp
{
    public int lp { get; set; }
    public string identyfikatorDzialki { get; set; }
    public string numerDzialki { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class PolozenieDzialkiTyp
{
    public int lp { get; set; }
    public string identyfikatorDzialki { get; set; }
    public string numerDzialki { get; set; }
    public decimal powierzchniaDzialkiWartosc { get; set; }
    public string sposobKorzystania { get; set; }
    public PolozenieTyp[] polozenia { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class PolozenieBudynkuDoWpisuTypDzialka0
{
    public int lp { get; set; }
    public string identyfikatoryBudynkow { get; set; }
    public string przeznaczenieBudynku { get; set; }
    public PolozenieTyp[] polozenia { get; set; }
    public IdentyfikatorDzialkiTyp[] daneDzialki { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class PolozenieUrzadzeniaTypDzialka0
{
    public int lp { get; set; }
    public PolozenieTyp[] polozenia { get; set; }
    public IdentyfikatorDzialkiTyp[] daneDzialki { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DokumentElektronicznyTyp
{
    public int lp { get; set; }
    public string nazwaDokumentu { get; set; }
    public string nazwaPliku { get; set; }
    public string opisDokumentu { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DokumentInnyDokumentTyp
{
    public int lp { get; set; }
    public string nazwaDokumentu { get; set; }
    public string nazwaOrganuSporzadzajacego { get; set; }
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DokumentElektroniczny
{
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class UczestnikPostepowaniaNotariuszTyp
{
}

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.33440")]
[XmlType(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class WnioskodawcaPostepowaniaPozwoleniaTyp
{
}

[GeneratedCode("wsdl", "4.0.30319.33440")]
public partial class ImportujWniosekCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    internal ImportujWniosekCompletedEventArgs(Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
    }
}
