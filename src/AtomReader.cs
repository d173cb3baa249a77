namespace NorvarioSolutions.Tools.Syndication.Atom
{
    /// <summary>
    /// The Atom reader product that this program registers.
    /// </summary>
    public static class AtomReader
    {
        public const string ProductName = "Titanium Atom Reader";
    }
}
