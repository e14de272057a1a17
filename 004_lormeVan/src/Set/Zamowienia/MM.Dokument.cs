namespace lormeVan.Set.Zamowienia
{
    /// <summary>The transfer keeps the id of the header subiekt_api writes for it.</summary>
    public partial class MM : subiekt_api.cdn.IDokumentMM
    {
    }
}
