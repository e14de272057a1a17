/*
 * Carries the outcome of one operation: shop and record ids, a success flag, message text, a stack
 * trace, the document type, the order number and a list of drop-shipping order lines.
 */
using System.Collections.Generic;

namespace lormeVan.Set.PZ
{
    public class Message
    {
        #region Properties
        /// <summary>
        /// ShopId is a long here but an int in Dane, so copying this value into Dane needs an
        /// explicit narrowing cast.
        /// </summary>
        private long _shopId;
        public long ShopId { get { return _shopId; } set { _shopId = value; } }

        private int _id;
        public int Id { get { return _id; } set { _id = value; } }

        private bool _result;
        public bool Result { get { return _result; } set { _result = value; } }

        private string _msg;
        public string Msg { get { return _msg; } set { _msg = value; } }

        private string _stackTrace;
        public string StackTrace { get { return _stackTrace; } set { _stackTrace = value; } }

        private int _documentType;
        public int DocumentType { get { return _documentType; } set { _documentType = value; } }

        private string _orderNumber;
        public string OrderNumber { get { return _orderNumber; } set { _orderNumber = value; } }

        private List<lormeVan.Set.Zamowienia.DropShippingOrder> _lines;
        public List<lormeVan.Set.Zamowienia.DropShippingOrder> Lines { get { return _lines; } set { _lines = value; } }
        #endregion

        #region Constructors

        /// <summary>
        /// Only Lines is created, so it can be added to at once; Msg, StackTrace and OrderNumber
        /// start as null.
        /// </summary>
        public Message()
        {
            _lines = new List<Zamowienia.DropShippingOrder>();
        }
        #endregion
    }
}
