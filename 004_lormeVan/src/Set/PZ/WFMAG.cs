/*
 * Implements IPZ as a holder for source and destination connection settings, an error text, a
 * connection and transaction handle and input data, with two entry points that build a list of
 * Message results. The properties only store what a caller assigns, and neither method reads them.
 * AddPZ and B2BPZ ignore their arguments and each return a new one-element list whose only Message
 * has Result false and a fixed text. A caller checking Result therefore sees false on every call.
 */
using lormeVan.Set.Zamowienia;
using System.Collections.Generic;

namespace lormeVan.Set.PZ
{
    class WFMAG : IPZ
    {
        
        private ConnectionInfo sourceConnectionInfo;
        private ConnectionInfo destinationConnectionInfo;
        private string errMsg;
        /// <summary>
        /// Typed as object, so any kind of connection can be stored, and callers must cast it back
        /// to the concrete type they put in; the same holds for trans.
        /// </summary>
        private object conn;
        private object trans;
        private Connection.Wejcie dane;

        public ConnectionInfo SourceConnectionInfo
        {
            get
            {
                return sourceConnectionInfo;
            }

            set
            {
                sourceConnectionInfo = value;
            }
        }

        public ConnectionInfo DestinationConnectionInfo
        {
            get
            {
                return destinationConnectionInfo;
            }

            set
            {
                destinationConnectionInfo = value;
            }
        }

        public string ErrMsg
        {
            get
            {
                return errMsg;
            }

            set
            {
                errMsg = value;
            }
        }

        public object Conn
        {
            get
            {
                return conn;
            }

            set
            {
                conn = value;
            }
        }

        public object Trans
        {
            get
            {
                return trans;
            }

            set
            {
                trans = value;
            }
        }

        public Connection.Wejcie Dane
        {
            get
            {
                return dane;
            }

            set
            {
                dane = value;
            }
        }

        public List<Message> AddPZ(List<DropShippingOrder> lines, bool one2one)
        {
            List<Message> Mess = new List<Message>();
            Mess.Add(new Message() { Result = false, Msg = "brak implementacji" });
            return Mess;
        }

        /// <summary>
        /// Inside this method the dane parameter, of type Dane, hides the dane field of type
        /// Connection.Wejcie, and the field is left untouched.
        /// </summary>
        public List<Message> B2BPZ(List<DropShippingOrder> lines, Dane dane)
        {
            List<Message> Mess = new List<Message>();
            Mess.Add(new Message() { Result = false, Msg = "brak implementacji" });
            return Mess;
        }
    }
}
