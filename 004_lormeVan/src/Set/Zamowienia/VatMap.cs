/*
 * Carries eight settable values as a plain data record, each property reading or writing its own
 * private field with no checks, so null strings and any integer are stored as given. The
 * constructor is the only logic: it starts Category at zero.
 */
namespace lormeVan.Set.Zamowienia
{
    public class VatMap
    {
        private string vat;
        public string VAT
        {
            get
            {
                return vat;
            }
            set
            {
                vat = value;
            }
        }
        /// <summary>
        /// Country and CountryISO are stored separately, and nothing here keeps the number and the
        /// string consistent with each other.
        /// </summary>
        private int country;
        public int Country
        {
            get
            {
                return country;
            }
            set
            {
                country = value;
            }
        }
        private string countryIso;
        public string CountryISO
        {
            get
            {
                return countryIso;
            }
            set
            {
                countryIso = value;
            }
        }
        /// <summary>
        /// NewVAT is independent of VAT, so setting one never changes the other.
        /// </summary>
        private string newVat;
        public string NewVAT
        {
            get
            {
                return newVat;
            }
            set
            {
                newVat = value;
            }
        }
        private bool isCompany;
        public bool IsCompany
        {
            get
            {
                return isCompany;
            }
            set
            {
                isCompany = value;
            }
        }
        private string transakcja;
        public string Transakcja
        {
            get
            {
                return transakcja;
            }
            set
            {
                transakcja = value;
            }
        }
        /// <summary>
        /// Although nullable, a new instance reports 0 rather than null because of the constructor,
        /// and null appears only when a caller assigns it.
        /// </summary>
        private int? category;
        public int? Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }
        private bool isNet;
        public bool IsNet
        {
            get
            {
                return isNet;
            }
            set
            {
                isNet = value;
            }
        }

        /// <summary>
        /// Every other field keeps its default: the strings are null, Country is 0 and both flags
        /// are false.
        /// </summary>
        public VatMap()
        {
            category = 0;
        }
    }
}
