namespace Finances {
    /// <summary>
    ///   Класс ресурса со строгой типизаций для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder
    // класс с помощью таких средств, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringsUA {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringsUA() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Finances.StringsUA", typeof(StringsUA).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Літера.
        /// </summary>
        internal static string Letter {
            get {
                return ResourceManager.GetString("Letter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип операції.
        /// </summary>
        internal static string OperationType {
            get {
                return ResourceManager.GetString("OperationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Про програму.
        /// </summary>
        internal static string S_About {
            get {
                return ResourceManager.GetString("S_About", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увага!.
        /// </summary>
        internal static string S_Attention {
            get {
                return ResourceManager.GetString("S_Attention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Баланс.
        /// </summary>
        internal static string S_Balance {
            get {
                return ResourceManager.GetString("S_Balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Баланс боргів.
        /// </summary>
        internal static string S_BalanceBorg {
            get {
                return ResourceManager.GetString("S_BalanceBorg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на борги.
        /// </summary>
        internal static string S_Borg {
            get {
                return ResourceManager.GetString("S_Borg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Відміна.
        /// </summary>
        internal static string S_Cancel {
            get {
                return ResourceManager.GetString("S_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продаж/Закупка.
        /// </summary>
        internal static string S_CE {
            get {
                return ResourceManager.GetString("S_CE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагент.
        /// </summary>
        internal static string S_Client {
            get {
                return ResourceManager.GetString("S_Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагенты.
        /// </summary>
        internal static string S_Clienty {
            get {
                return ResourceManager.GetString("S_Clienty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коментар.
        /// </summary>
        internal static string S_Comment {
            get {
                return ResourceManager.GetString("S_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кредит.
        /// </summary>
        internal static string S_Credit {
            get {
                return ResourceManager.GetString("S_Credit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кредитори.
        /// </summary>
        internal static string S_Creditor {
            get {
                return ResourceManager.GetString("S_Creditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата.
        /// </summary>
        internal static string S_Data {
            get {
                return ResourceManager.GetString("S_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Помилка з&apos;єднання з базою.
        /// </summary>
        internal static string S_DBErrorConn {
            get {
                return ResourceManager.GetString("S_DBErrorConn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дебет.
        /// </summary>
        internal static string S_Debet {
            get {
                return ResourceManager.GetString("S_Debet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дебітори.
        /// </summary>
        internal static string S_Debetor {
            get {
                return ResourceManager.GetString("S_Debetor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалити Закупка/Продаж.
        /// </summary>
        internal static string S_DeleteCE {
            get {
                return ResourceManager.GetString("S_DeleteCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалити замовника.
        /// </summary>
        internal static string S_DeleteClient {
            get {
                return ResourceManager.GetString("S_DeleteClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалення операція.
        /// </summary>
        internal static string S_DeleteOperatin {
            get {
                return ResourceManager.GetString("S_DeleteOperatin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалити валюта.
        /// </summary>
        internal static string S_DeleteValuta {
            get {
                return ResourceManager.GetString("S_DeleteValuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалити запис Кредит/Дебет.
        /// </summary>
        internal static string S_DeleteZapisDK {
            get {
                return ResourceManager.GetString("S_DeleteZapisDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалити запис Витрати/Надходження.
        /// </summary>
        internal static string S_DeleteZapisPR {
            get {
                return ResourceManager.GetString("S_DeleteZapisPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Борг/ Погашення.
        /// </summary>
        internal static string S_DK {
            get {
                return ResourceManager.GetString("S_DK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Довідники.
        /// </summary>
        internal static string S_Dovidniky {
            get {
                return ResourceManager.GetString("S_Dovidniky", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редагування записи Купівля/Продаж.
        /// </summary>
        internal static string S_EditCE {
            get {
                return ResourceManager.GetString("S_EditCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редагування запису валюта.
        /// </summary>
        internal static string S_EditValutaZapis {
            get {
                return ResourceManager.GetString("S_EditValutaZapis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редагувати запис.
        /// </summary>
        internal static string S_EditZapis {
            get {
                return ResourceManager.GetString("S_EditZapis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редагувати запис Борг/Погашення.
        /// </summary>
        internal static string S_EditZapisDK {
            get {
                return ResourceManager.GetString("S_EditZapisDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редагувати запис Витрати/Надходження.
        /// </summary>
        internal static string S_EditZapisPR {
            get {
                return ResourceManager.GetString("S_EditZapisPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагент повинен бути заповненим.
        /// </summary>
        internal static string S_EM_KlientMastBeSet {
            get {
                return ResourceManager.GetString("S_EM_KlientMastBeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сума повинна бути більша 0.
        /// </summary>
        internal static string S_EM_SetSumB0 {
            get {
                return ResourceManager.GetString("S_EM_SetSumB0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невірний формат суми, повинний бути в форматі 0.00.
        /// </summary>
        internal static string S_EM_SumFormat {
            get {
                return ResourceManager.GetString("S_EM_SumFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сума повинна бути заповнена.
        /// </summary>
        internal static string S_EM_SumMastBeSet {
            get {
                return ResourceManager.GetString("S_EM_SumMastBeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ви намагаєтесь записати на рахунок мінус!!!.
        /// </summary>
        internal static string S_EM_Valuta1 {
            get {
                return ResourceManager.GetString("S_EM_Valuta1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невірний пароль.
        /// </summary>
        internal static string S_EM_WrongPass {
            get {
                return ResourceManager.GetString("S_EM_WrongPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Виявлено помилку.
        /// </summary>
        internal static string S_ErrorFound {
            get {
                return ResourceManager.GetString("S_ErrorFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вихід.
        /// </summary>
        internal static string S_Exit {
            get {
                return ResourceManager.GetString("S_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на невдача.
        /// </summary>
        internal static string S_Fails {
            get {
                return ResourceManager.GetString("S_Fails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фільтр.
        /// </summary>
        internal static string S_Filter {
            get {
                return ResourceManager.GetString("S_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на з.
        /// </summary>
        internal static string S_From {
            get {
                return ResourceManager.GetString("S_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повне ім&apos;я.
        /// </summary>
        internal static string S_FullName {
            get {
                return ResourceManager.GetString("S_FullName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Додавання операції.
        /// </summary>
        internal static string S_InsertOperation {
            get {
                return ResourceManager.GetString("S_InsertOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на запис відмічена для видалення, вона буде видалена при наступній записи.
        /// </summary>
        internal static string S_IsOnNextZapis {
            get {
                return ResourceManager.GetString("S_IsOnNextZapis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на контрагент.
        /// </summary>
        internal static string S_lclient {
            get {
                return ResourceManager.GetString("S_lclient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коментар.
        /// </summary>
        internal static string S_lcomment {
            get {
                return ResourceManager.GetString("S_lcomment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата з.
        /// </summary>
        internal static string S_ldataFrom {
            get {
                return ResourceManager.GetString("S_ldataFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата по.
        /// </summary>
        internal static string S_ldataTo {
            get {
                return ResourceManager.GetString("S_ldataTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Валюта.
        /// </summary>
        internal static string S_lvaluta {
            get {
                return ResourceManager.GetString("S_lvaluta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Надходження.
        /// </summary>
        internal static string S_Nadhod {
            get {
                return ResourceManager.GetString("S_Nadhod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ім&apos;я.
        /// </summary>
        internal static string S_NAME {
            get {
                return ResourceManager.GetString("S_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Додати запис Купівля/Продаж.
        /// </summary>
        internal static string S_NewCE {
            get {
                return ResourceManager.GetString("S_NewCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Додати валюта.
        /// </summary>
        internal static string S_NewValuta {
            get {
                return ResourceManager.GetString("S_NewValuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавити запис.
        /// </summary>
        internal static string S_NewZapis {
            get {
                return ResourceManager.GetString("S_NewZapis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Додати запис Борг/Погашення.
        /// </summary>
        internal static string S_NewZapisDK {
            get {
                return ResourceManager.GetString("S_NewZapisDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Додати запис Витрати/Надходження.
        /// </summary>
        internal static string S_NewZapisPR {
            get {
                return ResourceManager.GetString("S_NewZapisPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гаразд.
        /// </summary>
        internal static string S_OK {
            get {
                return ResourceManager.GetString("S_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операція.
        /// </summary>
        internal static string S_Operation {
            get {
                return ResourceManager.GetString("S_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Витрати/Надходження.
        /// </summary>
        internal static string S_PR {
            get {
                return ResourceManager.GetString("S_PR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Програма.
        /// </summary>
        internal static string S_Program {
            get {
                return ResourceManager.GetString("S_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редагування валюта.
        /// </summary>
        internal static string S_RedagValuta {
            get {
                return ResourceManager.GetString("S_RedagValuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коротке ім&apos;я.
        /// </summary>
        internal static string S_ShortName {
            get {
                return ResourceManager.GetString("S_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показувати з нульовими залишками.
        /// </summary>
        internal static string S_Show0 {
            get {
                return ResourceManager.GetString("S_Show0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показувати в.
        /// </summary>
        internal static string S_ShowIn {
            get {
                return ResourceManager.GetString("S_ShowIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ви впевнені що бажаєте видалити валюту.
        /// </summary>
        internal static string S_ShureValutaDelete {
            get {
                return ResourceManager.GetString("S_ShureValutaDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ви впевнені що бажаєте видалити запис.
        /// </summary>
        internal static string S_ShureZapisDelete {
            get {
                return ResourceManager.GetString("S_ShureZapisDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сума.
        /// </summary>
        internal static string S_Suma {
            get {
                return ResourceManager.GetString("S_Suma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сума погашення.
        /// </summary>
        internal static string S_SumaPogash {
            get {
                return ResourceManager.GetString("S_SumaPogash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на по.
        /// </summary>
        internal static string S_To {
            get {
                return ResourceManager.GetString("S_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновлення операції.
        /// </summary>
        internal static string S_UpdateOperation {
            get {
                return ResourceManager.GetString("S_UpdateOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Валюта.
        /// </summary>
        internal static string S_Valuta {
            get {
                return ResourceManager.GetString("S_Valuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Валюта зараховання.
        /// </summary>
        internal static string S_ValutaIN {
            get {
                return ResourceManager.GetString("S_ValutaIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Валюта витрат.
        /// </summary>
        internal static string S_ValutaOut {
            get {
                return ResourceManager.GetString("S_ValutaOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Витрати.
        /// </summary>
        internal static string S_Vytraty {
            get {
                return ResourceManager.GetString("S_Vytraty", resourceCulture);
            }
        }
    }
}
