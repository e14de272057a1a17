/*
 * Defines an XML-serializable description of one parameter, whose five string properties are each
 * stored as an XML attribute of the same lowercase name. The properties only store values and do
 * no checking.
 */
using System;
using System.Xml.Serialization;

namespace mellaZo.objekty
{
    public class parametr
    {

        string nazwa;
        string opis;
        string jm;
        string typ;
        string pole;

        [XmlAttribute("nazwa")]
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        [XmlAttribute("opis")]
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        [XmlAttribute("jm")]
        public string JM
        {
            get { return jm; }
            set { jm = value; }
        }

        [XmlAttribute("typ")]
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// ERP field the value is written to, as "a.b.c"; empty when none.
        /// </summary>
        [XmlAttribute("pole")]
        public string Pole
        {
            get { return pole; }
            set { pole = value; }
        }

        /// <summary>
        /// Sets every field to String.Empty rather than leaving it null. XmlSerializer runs this
        /// constructor before reading attributes, so any attribute missing from the XML stays empty
        /// instead of null.
        /// </summary>
        public parametr()
        {
            nazwa = String.Empty;
            opis = String.Empty;
            jm = String.Empty;
            typ = String.Empty;
            pole = String.Empty;
        }

    }
}
