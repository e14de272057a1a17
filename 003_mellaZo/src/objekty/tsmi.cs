/*
 * Extends a WinForms menu item with extra ids, names, a link and two strings whose names begin
 * with "emo". Anything holding the item, such as the sender of its events, can read them back
 * without a separate lookup.
 */
using System.Windows.Forms;

namespace mellaZo.objekty
{
    public class tsmi : ToolStripMenuItem
    {
        /// <summary>
        /// These values are plain storage. They do not change the item's text or behaviour, the
        /// ints start at 0 and the strings are null until they are set.
        /// </summary>
        int _idAssembly;
        int _idPlik;
        int _idDyst;
        string _dystNazwa;
        string _plikNazwa;
        string _link;
        string _emoMetoda;
        string _emoAssembly;

        public int idAssembly
        {
            get { return _idAssembly; }
            set { _idAssembly = value; }
        }

        public int idPlik
        {
            get { return _idPlik; }
            set { _idPlik = value; }
        }

        public int idDyst
        {
            get { return _idDyst; }
            set { _idDyst = value; }
        }

        public string dystNazwa
        {
            get { return _dystNazwa; }
            set { _dystNazwa = value; }
        }

        public string plikNazwa
        {
            get { return _plikNazwa; }
            set { _plikNazwa = value; }
        }

        public string link
        {
            get { return _link; }
            set { _link = value; }
        }

        public string emoMetoda
        {
            get { return _emoMetoda; }
            set { _emoMetoda = value; }
        }

        public string emoAssembly
        {
            get { return _emoAssembly; }
            set { _emoAssembly = value; }
        }

    }
}
