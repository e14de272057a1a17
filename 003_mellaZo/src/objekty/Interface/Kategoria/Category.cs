/*
 * Carries one category record between callers and the IKategoria writers. It has no logic, so
 * every int reads 0 and Name reads null until assigned.
 */
namespace mellaZo.objekty.Interface.Kategoria
{
    public class Category
    {
        private int _id;
        private string _name;
        private int _level;
        private int _firma;
        private int _magazyn;
        private int _katWapro;
        private int _rodzicWapro;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The only member that the Subiekt and NEXO writers read. Subiekt shortens it in place to
        /// 50 characters, and it throws NullReferenceException if Name is null.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public int Firma
        {
            get { return _firma; }
            set { _firma = value; }
        }

        public int Magazyn
        {
            get { return _magazyn; }
            set { _magazyn = value; }
        }

        public int KatWapro
        {
            get { return _katWapro; }
            set { _katWapro = value; }
        }

        public int RodzicWapro
        {
            get { return _rodzicWapro; }
            set { _rodzicWapro = value; }
        }
    }
}
