/*
 * Holds plain get/set settings and payment data with no logic of its own. The constructor gives
 * every string property an empty string, both payment lists a new empty list, and TypeDoc the
 * value 1, so none of those start as null.
 */
using System.Collections.Generic;

namespace lormeVan.Set.PZ
{
    public class Dane
    {
        #region Properties
        private bool _debug;
        public bool Debug { get { return _debug; } set { _debug = value; } }

        private string _priceList;
        public string PriceList { get { return _priceList; } set { _priceList = value; } }

        private int _typeDoc;
        public int TypeDoc { get { return _typeDoc; } set { _typeDoc = value; } }

        private string _deploymentsPath;
        public string DeploymentsPath { get { return _deploymentsPath; } set { _deploymentsPath = value; } }

        private int _shopId;
        public int ShopId { get { return _shopId; } set { _shopId = value; } }

        private bool _one2One;
        public bool One2One { get { return _one2One; } set { _one2One = value; } }

        private int _destinationPaymentId;
        public int DestinationPaymentId { get { return _destinationPaymentId; } set { _destinationPaymentId = value; } }

        private int _sourcePaymentId;
        public int SourcePaymentId { get { return _sourcePaymentId; } set { _sourcePaymentId = value; } }

        private string _destinationTaxID;
        public string DestinationTaxID { get { return _destinationTaxID; } set { _destinationTaxID = value; } }

        private string _sourceTaxID;
        public string SourceTaxID { get { return _sourceTaxID; } set { _sourceTaxID = value; } }

        private List<lormeVan.Set.Faktury.ERPPayment> _destinationPayments;
        public List<lormeVan.Set.Faktury.ERPPayment> DestinationPayments { get { return _destinationPayments; } set { _destinationPayments = value; } }

        private List<lormeVan.Set.Faktury.ERPPayment> _sourcePayments;
        public List<lormeVan.Set.Faktury.ERPPayment> SourcePayments { get { return _sourcePayments; } set { _sourcePayments = value; } }

        /// <summary>
        /// Title of the sales document made on the selling side.
        /// </summary>
        private string _typeName;
        public string TypeName { get { return _typeName; } set { _typeName = value; } }
        #endregion

        #region Constructors

        /// <summary>
        /// Booleans and the int ids keep their language defaults of false and 0. TypeDoc is the
        /// only number given a non-zero starting value.
        /// </summary>
        public Dane()
        {
            _priceList = string.Empty;
            _typeDoc = 1;
            _deploymentsPath = string.Empty;

            _destinationTaxID = string.Empty;
            _sourceTaxID = string.Empty;
            _typeName = string.Empty;
            // Empty lists let callers add payments at once without a null check. The setters take
            // any value, so assigning null later puts null back.
            _destinationPayments = new List<Faktury.ERPPayment>();
            _sourcePayments = new List<Faktury.ERPPayment>();
        }
        #endregion
    }
}
