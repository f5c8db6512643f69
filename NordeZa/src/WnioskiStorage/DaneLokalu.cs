namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// Dane wybranego lokalu (przekazywane przez WybranoLokal)
    /// </summary>
    public class DaneLokalu
    {
    }
}
