namespace erp_api
{
    /// <summary>
    /// Operation mode for a business record; members are Dodadj, Aktualizuj, Usun.
    /// </summary>
    public enum TrybPracy
    {
        Dodadj,
        Aktualizuj,
        Usun
    }
}
