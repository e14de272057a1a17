
/*
 * Holds a document type, document id and flag id as one input.
 */
namespace lormeVan.Set.Faktury
{
    public class FlagInput
    {
        public int TypeDocument { get; set; }
        public int DocumentId { get; set; }
        public int FlagID { get; set; }
    }
}
