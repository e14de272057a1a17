namespace mellaZo
{
    /// <summary>
    /// Fixed values the pricing and status maths compare with: the shop type of a web shop and the
    /// status given when a distributor status has no match.
    /// </summary>
    public static partial class consts
    {
        public const string sklep_www = "www";
        public const string status_Nieznany = "Nieznany";
    }
}
