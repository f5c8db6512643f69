/*
 * Callback delegate types: one passes a request id, one a chosen DaneOsobowe.
 */
using NordeZa.WnioskiStorage;

namespace NordeZa
{
    public delegate void EditWniosek(int idWniosku);

    public delegate void WybranoOsobe(DaneOsobowe wybranaOsoba);
}
