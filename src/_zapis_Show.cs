namespace Finances
{
    /// <summary>
    /// Класс Запись в бухгалтерию, только для показа
    /// не используется при записи измений в базу данных
    /// </summary>
    public class _zapis_Show
    {
        /// <summary>
        /// ID записи в базе, автоинкримент
        /// </summary>
        public int N;
        /// <summary>
        /// имя клиента
        /// </summary>
        public string CLIENT;
        /// <summary>
        /// Сумма
        /// </summary>
        public double SUMMA;
        /// <summary>
        /// Тип валюты в котором измеряется сумма
        /// </summary>
        public string VALUTA;
        /// <summary>
        /// Тип Приход(1), Расход(2), Дебет(3), Кредит(4)
        /// </summary>
        public int ID_TYP = 1;
        /// <summary>
        /// Dата записи 01.01.2001
        /// </summary>
        public string DATA;
        /// <summary>
        /// Примечание
        /// </summary>
        public string PRYM;
        /// <summary>
        /// Поле погашения для дебитов и кредитов (listView - не отображается)
        /// </summary>
        public double SUMMA_POGASH;
    }
}
