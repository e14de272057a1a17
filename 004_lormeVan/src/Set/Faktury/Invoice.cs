/*
 * Plain data types for asking the ERP to make a sales document and for reading back what came of
 * it. An Invoice carries its Customer, its Lines, the shop's custom fields and the ERP payment
 * forms to choose from. A Message carries the outcome, the document made and the shop's own
 * figures. ReceiptPrintInput, with its WzorzecWydruku entries, says how to print a receipt. The
 * types hold no logic: most strings and the lists start empty, so callers can fill them without
 * null checks, while nullable members stay null until set.
 */
using System;
using System.Collections.Generic;

namespace lormeVan.Set.Faktury
{
    /// <summary>
    /// A sales document (invoice or receipt) a shop asks the ERP to make for one of its orders.
    /// </summary>
    public partial class Invoice
    {
        public long InvoiceId { get; set; }
        /// <summary>
        /// Nullable, so a new Invoice has no ERP id at all rather than an id of 0.
        /// </summary>
        public int? ErpId { get; set; }
        public long? OrderID { get; set; }
        public string Numer { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public Customer Customer { get; set; } = new Customer();
        public List<Lines> Lines { get; set; } = new List<Lines>();
        public List<Zamowienia.UwagiPolaWlasne> PolaWlasne { get; set; } = new List<Zamowienia.UwagiPolaWlasne>();
        /// <summary>
        /// A new Invoice is in PLN until Currency is set; Total carries no currency of its own.
        /// </summary>
        public string Currency { get; set; } = "PLN";
        public decimal Total { get; set; }
        public string TAXID { get; set; } = string.Empty;
        public bool CenyNetto { get; set; }
        public int PriceId { get; set; }
        public int Magazyn { get; set; }
        public int Oddzial { get; set; }
        public int Category { get; set; }
        public bool InvoiceOrderCategory { get; set; }
        /// <summary>1 a receipt, otherwise an invoice.</summary>
        public int ReceiptType { get; set; }
        public bool IsRetailInvoice { get; set; }
        public int IsAdditionalType { get; set; }
        /// <summary>Stock effect of the document (4: none for goods).</summary>
        public int SkutekMagazynowy { get; set; }
        public string Payment { get; set; } = string.Empty;
        public int PaymentId { get; set; }
        public int DefaultPayment { get; set; }
        /// <summary>
        /// Each entry pairs a payment form id with its kind (fp_Typ, as ERPPayment describes); the
        /// list starts empty, and PaymentId and DefaultPayment are plain ints that stay 0 until
        /// set.
        /// </summary>
        public List<ERPPayment> CurrentPaymens { get; set; } = new List<ERPPayment>();
        public int CurrentWZ { get; set; }
        public int FiscalDevice { get; set; }
        public bool BlockDocumentsiIfProductNotExist { get; set; }
    }

    /// <summary>The buyer of an Invoice.</summary>
    public partial class Customer
    {
        public int Id { get; set; }
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string FullName { get; set; } = string.Empty;
        public string CompanyName { get; set; } = string.Empty;
        public string TAXID { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string PostalCode { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
    }

    /// <summary>A line of an Invoice.</summary>
    public partial class Lines
    {
        public string SKU { get; set; } = string.Empty;
        public string EAN { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Unit { get; set; } = string.Empty;
        public decimal Qty { get; set; }
        public decimal Net { get; set; }
        public decimal Gross { get; set; }
        /// <summary>The VAT rate in percent.</summary>
        public decimal VAT { get; set; }
        public bool IsService { get; set; }
    }

    /// <summary>
    /// The kind of document a Message reports; a new Message's Typ is 0, which is neither member
    /// until it is set.
    /// </summary>
    public enum Typ
    {
        Fv = 1,
        Wz = 2
    }

    /// <summary>
    /// What a document operation answers: success, message, the document made, and for sales
    /// documents what the shop sent.
    /// </summary>
    public partial class Message
    {
        public int Id { get; set; }
        /// <summary>
        /// Navireo.AddGMAGADV sets both Result and Success when it adds its document, but on an
        /// exception it sets only Success to false along with Error, leaving Result at its default
        /// false.
        /// </summary>
        public bool Result { get; set; }
        public string Msg { get; set; } = string.Empty;
        public string StackTrace { get; set; } = string.Empty;
        public Typ Typ { get; set; }
        /// <summary>
        /// Unlike most strings in this file, Mdc, Error, Numer and Adnotacja start as null.
        /// </summary>
        public string Mdc { get; set; }
        public int Kraj { get; set; }
        public string KrajISO { get; set; } = string.Empty;
        public long ShopId { get; set; }
        public decimal ShopTotal { get; set; }
        public string ShopCurrency { get; set; } = string.Empty;
        public long ShopOrderID { get; set; }
        public string ShopNumer { get; set; } = string.Empty;
        public string ShopCustomer { get; set; } = string.Empty;
        public int IsAdditionalType { get; set; }
        public string InputPayment { get; set; } = string.Empty;
        /// <summary>
        /// ContentFile and ContentWZ are null until set.
        /// </summary>
        public byte[] ContentFile { get; set; }
        public byte[] ContentWZ { get; set; }
        public DateTime? DocumentDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public bool IsExist { get; set; }
        public string NumerWZ { get; set; } = string.Empty;
        public int SUId { get; set; }
        public int WZId { get; set; }
        public bool Success { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Navireo.AddGMAGADV puts the new document's id in both FakturaId and FormbramaId and a
        /// fresh Guid in LinkedGuid.
        /// </summary>
        public int? FakturaId { get; set; }
        public int? FormbramaId { get; set; }
        public Guid? LinkedGuid { get; set; }
        public string Numer { get; set; }
        public DateTime? Data { get; set; }
        public string Adnotacja { get; set; }
        public decimal CenaSprzedazyNetto { get; set; }
        public decimal CenaSprzedazyBrutto { get; set; }
        public decimal CenaZakupuNetto { get; set; }
        public decimal CenaZakupuBrutto { get; set; }
    }

    /// <summary>What to print a receipt with.</summary>
    public partial class ReceiptPrintInput
    {
        public int DokId { get; set; }
        public int IsDetal { get; set; }
        public int ReceiptType { get; set; }
        public int Printer { get; set; }
        public string PrintName { get; set; } = string.Empty;
        /// <summary>Milliseconds between the checks whether the receipt is printed.</summary>
        public int Time { get; set; }
        /// <summary>
        /// Null until set, unlike the lists of Invoice; each entry pairs a country number (Kraj)
        /// with an optional template id.
        /// </summary>
        public List<WzorzecWydruku> WybranyWzorzec { get; set; }
    }

    /// <summary>A print template chosen for a country.</summary>
    public partial class WzorzecWydruku
    {
        public int Kraj { get; set; }
        public int? Wzorzec { get; set; }
    }
}
