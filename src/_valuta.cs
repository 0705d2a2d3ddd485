namespace Finances
{
    /// <summary>
    /// Валюта
    /// </summary>
    public class _valuta
    {
        /// <summary>
        /// id из базы данных
        /// </summary>
        public short ID_VALUTA;
        /// <summary>
        /// Короткое имя UAH, USD
        /// </summary>
        public string SHORT_NAME;
        /// <summary>
        /// Полное имя Korona...
        /// </summary>
        public string FULL_NAME;
        /// <summary>
        /// статус синхронизации
        /// </summary>
        public Status status = Status.Nothing;

        
        /// <summary>
        /// Вывод как строка
        /// </summary>
        public override string ToString()
        {
            // Comboboxes and the dialog's matching use the short name, such as UAH or USD.
            return SHORT_NAME;
        }
    }
}
