namespace Finances
{
    /// <summary>
    /// Клиент
    /// </summary>
    public class _client
    {
        /// <summary>
        /// id из базы данных
        /// </summary>
        public int ID_CLIENT = 0;
        /// <summary>
        /// Имя Агента
        /// </summary>
        public string NAME;
        /// <summary>
        /// статус синхронизации
        /// </summary>
        public Status status = Status.Nothing;

        /// <summary>
        /// Показывать в Приходах, при работе с этим клиентом
        /// </summary>
        public bool show_in_prihod = true;
        /// <summary>
        /// Показывать в Расходах, при работе с этим клиентом
        /// </summary>
        public bool show_in_rozhod = true;

        /// <summary>
        /// Показывать в Дебетах, при работе с этим клиентом
        /// </summary>
        public bool show_in_debit = true;
        /// <summary>
        /// Показывать в Кредитах, при работе с этим клиентом
        /// </summary>
        public bool show_in_credit = true;            

        /// <summary>
        /// Вывод как строка
        /// </summary>
        public override string ToString()
        {
            // Displays the client name. This is also the text the editing dialog matches on when
            // resolving a client.
            return this.NAME;
        }
    }
}
