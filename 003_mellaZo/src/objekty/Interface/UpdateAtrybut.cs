/*
 * Holds the values for one attribute update together with an error flag and message. It has no
 * logic and no constructor, so the numbers start at 0, Error at false, and Symbol and ErrMsg at
 * null.
 */
namespace mellaZo.objekty.Interface
{
    internal class UpdateAtrybut
    {
        private int _produkt;
        private int _atrybut;
        private long _idAtrybutu;
        private string _symbol;
        private decimal _ilosc;
        private decimal _cena;
        private bool _error;
        private string _errMsg;

        public int Produkt
        {
            get { return _produkt; }
            set { _produkt = value; }
        }

        public int Atrybut
        {
            get { return _atrybut; }
            set { _atrybut = value; }
        }

        /// <summary>
        /// Declared long while Atrybut is int, so it can hold ids beyond the int range.
        /// </summary>
        public long IdAtrybutu
        {
            get { return _idAtrybutu; }
            set { _idAtrybutu = value; }
        }

        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public decimal Ilosc
        {
            get { return _ilosc; }
            set { _ilosc = value; }
        }

        public decimal Cena
        {
            get { return _cena; }
            set { _cena = value; }
        }

        /// <summary>
        /// Nothing here ties Error to ErrMsg; setting one leaves the other as it was.
        /// </summary>
        public bool Error
        {
            get { return _error; }
            set { _error = value; }
        }

        public string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }
    }
}
