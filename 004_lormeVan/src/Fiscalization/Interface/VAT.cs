/*
 * One VAT entry, with an ordering number, a name and a value kept as text.
 */
namespace lormeVan.Fiscalization.Interface
{
    [System.Reflection.Obfuscation()]
    public class VAT
    {
        public int Order { get; set; }
        public string  Name { get; set; }
        public string Value { get; set; }
    }
}
