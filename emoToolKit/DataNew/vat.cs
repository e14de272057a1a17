namespace emoToolKit.DataNew
{
    /// <summary>A VAT rate (table vat: vat_Id, vat_Stawka) as the pricing of shop sklepId reads it.</summary>
    public partial class vat
    {
        public int vat_Id { get; set; }
        public decimal vat_Stawka { get; set; }
        public int sklepId { get; set; }
    }

    /// <summary>The rate a VAT rate has in a language (table vat_lang: vatLang_Vat, vatLang_Lang, vatLang_Stawka).</summary>
    public partial class vat_lang
    {
        public int vatLang_Vat { get; set; }
        public int vatLang_Lang { get; set; }
        public decimal vatLang_Stawka { get; set; }
    }
}
