namespace Finances
{
    using System;

    /// <summary>
    /// Класс Запись обмена валют с тем или иным клиентом
    /// Используется при записи измений в базу данных
    /// </summary>
    public class _currency_exchange
    {
        /// <summary>
        /// ID записи в базе, автоинкримент
        /// </summary>
        public int ID_CE;
        /// <summary>
        /// ID клиента из базы
        /// </summary>
        public int ID_CLIENT;
        /// <summary>
        /// Отданная сумма
        /// </summary>
        public double SUMM_V;
        /// <summary>
        /// Полученая сумма
        /// </summary>
        public double SUMM_P;
        /// <summary>
        /// ID типа валюты из базы
        /// </summary>
        public short ID_VALUTA_V;
        /// <summary>
        /// ID типа валюты из базы
        /// </summary>
        public short ID_VALUTA_P;
        /// <summary>
        /// Dаты обмена
        /// </summary>
        public DateTime DATA = DateTime.Now;
        /// <summary>
        /// Примечание
        /// </summary>
        public string PRYM = "";
    }


    /// <summary>
    /// Display form of _currency_exchange: the client and both currencies are names, and the date
    /// is already formatted text.
    /// </summary>
    public class _currency_exchange_Show
    {
        /// <summary>
        /// ID записи в базе, автоинкримент
        /// </summary>
        public int ID_CE;
        /// <summary>
        /// имя клиента
        /// </summary>
        public string CLIENT;
        /// <summary>
        /// Отданная сумма
        /// </summary>
        public double SUMM_V;
        /// <summary>
        /// Полученая сумма
        /// </summary>
        public double SUMM_P;
        /// <summary>
        /// валюта которую отдал
        /// </summary>
        public string VALUTA_V;
        /// <summary>
        /// валюта которую получил
        /// </summary>
        public string VALUTA_P;
        /// <summary>
        /// Dаты обмена
        /// </summary>
        public string DATA;
        /// <summary>
        /// Примечание
        /// </summary>
        public string PRYM = "";
    }
}
