using System;

namespace subiekt_api
{
    /// <summary>Invoices of the ERP.</summary>
    public partial class faktura
    {
        /// <summary>
        /// The header of an invoice to add: its kind, recipient, date, currency with its rate and
        /// rate date, and payment form.
        /// </summary>
        public partial class Dane
        {
            public int Typ { get; set; }
            public long OdbiorcaId { get; set; }
            public DateTime Data { get; set; }
            public DateTime WalDate { get; set; }
            public decimal WalCurrencyRate { get; set; }
            public string WalCurrency { get; set; } = "PLN";
            public int PaymentId { get; set; }
        }
    }
}
