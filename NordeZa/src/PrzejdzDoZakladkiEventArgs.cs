/*
 * Delegate types used as callbacks between views for switching tabs, cancelling, adding, removing
 * and saving WniosekStorage requests, and closing editors for plots, buildings, devices,
 * participants and applicants. Each one fixes only the signature, while handlers and firing order
 * are set wherever they are subscribed.
 */
namespace NordeZa
{
    public delegate void NextTab(int numerTAB);

    public delegate void Anuluj();

    public delegate void AddWniosek();

    public delegate void UsunWniosek(int idWniosku);

    public delegate void ZapiszWniosek(WniosekStorage wniosek);

    public delegate void ZapiszWniosekIZamknij(WniosekStorage wniosek);

    public delegate void ZakonczEdycjeDzialkiiZamknij(PolozenieDzialkiTyp _dzialka);

    public delegate void ZakonczEdycjeIZamknij(object _edytowanyObiekt);

    public delegate void AnulujEdycje();

    /// <summary>
    /// Saving and cancelling a participant or applicant both pass the edited object, so a cancel
    /// handler can still see which object was open.
    /// </summary>
    public delegate void ZapiszUczestnikaIZamknij(UczestnikPostepowaniaNotariuszTyp wnioskodawcaPostepowania);

    public delegate void AnulujEdycjeUczestnika(UczestnikPostepowaniaNotariuszTyp wnioskodawcaPostepowania);

    public delegate void ZapiszWnioskodawceIZamknij(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawcaPostepowania);

    public delegate void AnulujEdycjeWnioskodawcy(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawcaPostepowania);

    public delegate void WybranoLokal(NordeZa.WnioskiStorage.DaneLokalu wybranaOsoba);

    public delegate void ZakonczEdycjeBudynekiZamknij(PolozenieBudynkuDoWpisuTypDzialka0 _dzialka);

    public delegate void ZakonczEdycjeUrzadzeniaiZamknij(PolozenieUrzadzeniaTypDzialka0 _dzialka);

    public delegate void ZakonczEdycjeZadaniaiZamknij(int numerFormularza);
}
