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
