using System;
using System.Data.SqlClient;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// Interfejs zarządzający połączeniem z bazą danych.
    /// </summary>
    public interface iConnection : IDisposable
    {
        /// <summary>
        /// Komunikat błędu.
        /// </summary>
        string ErrMsg { get; set; }
        /// <summary>
        /// Zwraca łańcuch połączenia
        /// </summary>
        string ConnStr { get; set; }
        /// <summary>
        /// Dane wejściowe zawierające informacje o połączeniu z bazą danych.
        /// </summary>
        Wejcie Dane { get; set; }

        /// <summary>
        /// Tworzy i otwiera połączenie z bazą danych. Opcjonalnie można zmienić bazę.
        /// </summary>
        /// <param name="dbName">Nazwa bazy danych. Jako argument może być pominięty</param>
        bool Open(object dbName = null);
        /// <summary>
        /// Rozpoczyna transakcję.
        /// </summary>
        void BeginTransaction();
        /// <summary>
        /// Zatwierdza transakcję.
        /// </summary>
        void Commit();
        /// <summary>
        /// Wycofuje transakcję.
        /// </summary>
        void Rollback();
        /// <summary>
        /// Zwraca połączenie z bazą danych.
        /// </summary>
        /// <returns>Instancja klasy SqlConnection</returns>
        SqlConnection GetSQLConn();
        /// <summary>
        /// Zwraca pierwotne połączenie z bazą danych.
        /// </summary>
        /// <returns>Instancja klasy SqlConnection</returns>
        SqlConnection GetSQLConnORG();
        /// <summary>
        /// Zmienia połączenie na wskazaną bazę danych.
        /// </summary>
        /// <param name="dbName">Nazwa bazy danych.</param>
        void ChangeDatabase(string dbName);
        /// <summary>
        /// Tworzy i otwiera połączenie za pomocą wskazanego łańcucha połączenia.
        /// </summary>
        /// <param name="ConnStr">Łańcuch połączenia</param>
        bool Open(string ConnStr);
    }
}
