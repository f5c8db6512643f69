/*
 * Factory contract for the dictionaries: eight getters return the generic Slownik, while
 * GetSlownikWKW returns the separate SlownikWKW type.
 */
namespace NordeZa.Slowniki
{
    public interface ISlownikiFactory
    {
        Slownik GetSlownikWojewodztw();

        Slownik GetSlownikPowiatow();

        Slownik GetSlownikGmin();

        Slownik GetSlownikKorzystania();

        Slownik GetSlownikPrzeznaczenia();

        Slownik GetPomieszczeniaPrzynalezne();

        Slownik GetSlownikStanyWCzasieZalozenia();

        Slownik GetSlownikRodzajuIzb();

        SlownikWKW GetSlownikWKW();
    }
}
