namespace Finances
{
    /// <summary>
    /// Total for one entry type (1 to 4) in one currency, with the currency given by its name.
    /// </summary>
    public class _balance
    {
        /// <summary>
        /// ID_TYP (1,2,3,4)
        /// </summary>
        public int ID_TYP;
        /// <summary>
        /// Сумма баланса
        /// </summary>
        public double Total_summ;
        /// <summary>
        /// Тип валюты в котором измеряется сумма
        /// </summary>
        public string VALUTA;
    }
}
