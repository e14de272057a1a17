namespace lormeVan.Set.Faktury
{
    /// <summary>
    /// A payment form of the ERP: its id and kind (0 credit, 1 and 2 card, 3 instalments).
    /// </summary>
    public class ERPPayment
    {
        public int fp_Id { get; set; }
        public int fp_Typ { get; set; }
    }
}
