using System;

namespace calbetro.Core.Helpers.New
{
    /// <summary>
    /// Событие
    /// </summary>
    public enum EventType
    {
        /// <summary>
        /// Ошибка
        /// </summary>
        Error = 1,

        /// <summary>
        /// Предупреждение
        /// </summary>
        Warning = 2,

        /// <summary>
        /// Информация
        /// </summary>
        Info = 3,

        /// <summary>
        /// Исключение
        /// </summary>
        Exception = 4,

        /// <summary>
        /// Товар
        /// </summary>
        ProductNotExists = 5,

        /// <summary>
        /// Продукт
        /// </summary>
        ProductManager = 6,

        /// <summary>
        /// Функционал недоступен
        /// </summary>
        NotImplemented = 7,

        /// <summary>
        /// Неверный логин или пароль
        /// </summary>
        IncorrectLogin = 8
    }
}
