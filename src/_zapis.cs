namespace Finances
{
    using System;

    /// <summary>
    /// Класс Запись в бухгалтерию
    /// Используется при записи измений в базу данных
    /// </summary>
    public class _zapis
    {
        /// <summary>
        /// ID записи в базе, автоинкримент
        /// </summary>
        public int N;
        /// <summary>
        /// ID клиента из базы
        /// </summary>
        public int ID_CLIENT;
        /// <summary>
        /// Сумма
        /// </summary>
        public double SUMMA;
        /// <summary>
        /// ID типа валюты из базы
        /// </summary>
        public short ID_VALUTA;
        /// <summary>
        /// Тип Приход(1), Расход(2), Дебет(3), Кредит(4)
        /// </summary>
        public int ID_TYP = 1;
        /// <summary>
        /// Дата записи
        /// </summary>
        public DateTime DATA = DateTime.Now;
        /// <summary>
        /// Примечание
        /// </summary>
        public string PRYM = "";
        /// <summary>
        /// Поле погашение для дебитов и кредитов
        /// </summary>
        public double SUMMA_POGASH = 0;
    }
}
