namespace subiekt_api.kat
{
    public partial class Kategoria
    {
        /// <summary>Takes the next id of the feature list into Id.</summary>
        public int GetId()
        {
            Id = sys.Identity("sl_CechaTw", Conn, Trans);
            return Id;
        }

        /// <summary>Id of the entry named <paramref name="nazwa"/>, 0 when there is none.</summary>
        public int GetIdByNazwa(string nazwa)
        {
            return SprawdzNazwa(nazwa);
        }
    }
}
