namespace lormeVan.Set.Produkty
{
    public enum TypAktualizacji
    {
        /// <summary>
        /// Wszystko is 0, the enum default, so a value left unset means a full update.
        /// </summary>
        Wszystko = 0,
        TylkoCeny = 1,
        TylkoZdjecia = 2,
        TylkoKategorie = 3,
        TylkoOpis = 4,
        TylkoWaga = 5,
        TylkoNazwa = 6,
        TylkoOpisSkrocony = 7,
        /// <summary>
        /// TylkoCeny and TylkoCena are separate members with different values (1 and 9). Swapping
        /// them changes which update runs.
        /// </summary>
        TylkoEAN = 8,
        TylkoCena = 9,
        /// <summary>
        /// Full and Produkty are the nexo code's names of the whole update (Wszystko): the product
        /// sync passes Produkty, and Nexo.Dodaj creates a new product only under Full.
        /// </summary>
        Full = Wszystko,
        Produkty = Wszystko
    }
}
