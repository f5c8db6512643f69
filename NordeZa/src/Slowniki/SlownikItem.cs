namespace NordeZa.Slowniki
{
    /// <summary>
    /// Dictionary entry read by Slownik: key, value and the key of the parent dictionary's entry.
    /// </summary>
    public class SlownikItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string parentKey { get; set; }
    }
}
