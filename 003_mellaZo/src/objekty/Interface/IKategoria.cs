namespace mellaZo.objekty.Interface
{
    using mellaZo.objekty.Interface.Kategoria;

    /// <summary>
    /// A category adapter of one ERP (Fabryka.GetCategory): writes a shop category through the
    /// caller's connection and transaction.
    /// </summary>
    internal partial interface IKategoria
    {
        object Trans { get; set; }
        object Conn { get; set; }
        Status InsertAndUpdate(Category cat);
    }
}
