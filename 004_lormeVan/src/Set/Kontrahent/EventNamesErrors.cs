namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// Error events a contractor handler reports through EventID.
    /// </summary>
    public enum EventNamesErrors
    {
        /// <summary>The postal code is longer than the ERP takes (10 characters).</summary>
        KodPocztowyLength = 1
    }
}
