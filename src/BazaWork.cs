/*
 * Wraps one OLE DB connection to a file database under the application's Data folder and exposes
 * read, insert, update and delete calls for currencies (VALUTA), clients, records (ZAPIS),
 * currency exchanges and balance totals. The constructor builds the connection once and tests it;
 * every later method opens that same connection, runs its command and closes it again before
 * returning, so calls must not overlap on one instance. Reads map each row by column position into
 * small entity objects, and on any error they return whatever was gathered so far. Writes go
 * through DBExecuteNonQuery, which reports success as a bool, while the two Insert methods that
 * pick their own key return the new ID or -1.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Finances
{
    public class BazaWork
    {
        /// <summary>
        /// True only when the constructor's trial Open succeeded; every failure path in the
        /// constructor leaves it false.
        /// </summary>
        public bool IsConected;

        #region global connection
        /// <summary>
        /// Shared by every method; each one opens it at its start and closes it in a finally block
        /// or at its end, so it is closed between calls.
        /// </summary>
        protected OleDbConnection connection;
        #endregion

        #region Открытие\Закрытие соединеня с БД
        /// <summary>
        /// Builds the connection string from StartupPath plus the fixed relative file path, then
        /// opens and immediately closes the connection as a test. On failure it shows the exception
        /// message in a message box and leaves IsConected false, so callers should check that flag
        /// instead of catching.
        /// </summary>
        public BazaWork(string StartupPath, string DBPass)
        {
            IsConected = false;
            try
            {
                string connect_sting;
                // An empty or null password leaves the password clause out of the string entirely,
                // so an unprotected file opens without it.
                if (DBPass == "" || DBPass == null)
                {
                    connect_sting = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + StartupPath +
                        "\\Data\\finance.fdb; Persist Security Info = False";
                }
                else
                {
                    connect_sting = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + StartupPath +
                        "\\Data\\finance.fdb; Persist Security Info = False" +
                        "; Jet OLEDB:Database Password = " + DBPass;
                }
                connection = new OleDbConnection(connect_sting);
                try
                {
                    // The connection is closed again right away; only the fact that Open succeeded
                    // is kept.
                    connection.Open(); connection.Close(); IsConected = true;
                }
                catch (Exception exc)
                { IsConected = false; System.Windows.Forms.MessageBox.Show(exc.Message, StringsUA.S_DBErrorConn); }
            }
            catch (Exception exc1)
            { IsConected = false; System.Windows.Forms.MessageBox.Show(exc1.Message, StringsUA.S_DBErrorConn); }

        }
        #endregion

        #region VALUTA

        /// <summary>
        /// Returns every VALUTA row with status set to Status.Nothing. If a cast or the query
        /// fails, the rows read before the error are still returned, and an empty list means either
        /// no rows or an early failure.
        /// </summary>
        public List<_valuta> GetValuta()
        {
            List<_valuta> valuta_list = new List<_valuta>();
            try
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT ID_VALUTA,SHORT_NAME,FULL_NAME FROM VALUTA", connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    _valuta v = new _valuta();
                    // The (short) cast requires the column to come back as a 16-bit integer; any
                    // other type throws and ends the read.
                    v.ID_VALUTA = (short)odr.GetValue(0);
                    v.SHORT_NAME = odr.GetValue(1).ToString();
                    v.FULL_NAME = odr.GetValue(2).ToString();
                    v.status = Status.Nothing;
                    valuta_list.Add(v);
                }
                odr.Close();
                connection.Close();
                return valuta_list;
            }
            catch { return valuta_list; }
            finally { connection.Close(); }
        }

        /// <summary>
        /// When no row matches, the new _valuta is returned with its default field values, so the
        /// caller cannot tell a missing ID from a read error by the result alone.
        /// </summary>
        public _valuta GetValutaByID(int ID_VALUTA)
        {
            _valuta v = new _valuta();
            try
            {
                connection.Open();
                string odr_str = "SELECT ID_VALUTA,SHORT_NAME,FULL_NAME FROM VALUTA WHERE ID_VALUTA = " + ID_VALUTA.ToString();
                OleDbCommand cmd = new OleDbCommand(odr_str, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                // ID_VALUTA is the filter, so at most one row is expected; if several came back,
                // the last one would win.
                while (odr.Read())
                {
                    v.ID_VALUTA = (short)odr.GetValue(0);
                    v.SHORT_NAME = odr.GetValue(1).ToString();
                    v.FULL_NAME = odr.GetValue(2).ToString();
                    v.status = Status.Nothing;
                }
                odr.Close();
                connection.Close();
                return v;
            }
            catch { return v; }
            finally { connection.Close(); }
        }

        /// <summary>
        /// The ID is written into the SQL as a literal, while the two names are sent as positional
        /// ? parameters in the order they appear in the statement.
        /// </summary>
        public bool InsertValuta(_valuta vinsert)
        {
            string query = "INSERT INTO VALUTA(ID_VALUTA,SHORT_NAME,FULL_NAME) VALUES (" +
                vinsert.ID_VALUTA.ToString() + ",?,?)";
            return DBExecuteNonQuery(query, vinsert.SHORT_NAME, vinsert.FULL_NAME);
        }
        /// <summary>
        /// Returns false when no row has this ID, because DBExecuteNonQuery treats zero affected
        /// rows as failure.
        /// </summary>
        public bool UpdateValuta(_valuta v)
        {
            string query = string.Format("Update VALUTA set SHORT_NAME=?,FULL_NAME=? WHERE ID_VALUTA={0}",
                v.ID_VALUTA);
            return DBExecuteNonQuery(query, v.SHORT_NAME, v.FULL_NAME);
        }
        /// <summary>
        /// Calling DBExecuteNonQuery with one string binds to the public overload without
        /// parameters, since a non-params overload wins over the params form.
        /// </summary>
        public bool DeleteValuta(_valuta v)
        {
            string query = string.Format("Delete * from VALUTA WHERE ID_VALUTA={0}",
                v.ID_VALUTA);
            return DBExecuteNonQuery(query);
        }
        #endregion

        #region CLIENT

        /// <summary>
        /// Maps FORTYP1–FORTYP4 in order to show_in_prihod, show_in_rozhod, show_in_debit and
        /// show_in_credit. A null in any of those columns makes the bool cast throw, so the list
        /// stops at that row.
        /// </summary>
        public List<_client> GetClient()
        {
            List<_client> _alist = new List<_client>();
            try
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT ID_CLIENT,NAME,FORTYP1,FORTYP2,FORTYP3,FORTYP4 FROM CLIENT", connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    _client c = new _client();
                    c.ID_CLIENT = (int)odr.GetValue(0);
                    c.NAME = odr.GetValue(1).ToString();
                    c.show_in_prihod = (bool)odr.GetValue(2);
                    c.show_in_rozhod = (bool)odr.GetValue(3);
                    c.show_in_debit = (bool)odr.GetValue(4);
                    c.show_in_credit = (bool)odr.GetValue(5);
                    c.status = Status.Nothing;
                    _alist.Add(c);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return _alist;
        }

        /// <summary>
        /// Same column mapping as GetClient, for one ID. If no row matches, a default _client is
        /// returned.
        /// </summary>
        public _client GetClientByID(int ID_CLIENT)
        {
            _client c = new _client();
            try
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT ID_CLIENT,NAME,FORTYP1,FORTYP2,FORTYP3,FORTYP4 FROM CLIENT WHERE ID_CLIENT=" + ID_CLIENT, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    c.ID_CLIENT = (int)odr.GetValue(0);
                    c.NAME = odr.GetValue(1).ToString();
                    c.show_in_prihod = (bool)odr.GetValue(2);
                    c.show_in_rozhod = (bool)odr.GetValue(3);
                    c.show_in_debit = (bool)odr.GetValue(4);
                    c.show_in_credit = (bool)odr.GetValue(5);
                    c.status = Status.Nothing;
                }
                odr.Close();
            }
            catch { }
            finally
            {
                connection.Close();
            }
            return c;
        }

        public bool InsertClient(_client cinsert)
        {
            // Index {1} is not used in the pattern, so NAME reaches the database only through the
            // ? parameter. The bools are formatted as the literals True and False.
            string query = "INSERT INTO CLIENT(ID_CLIENT,NAME,FORTYP1,FORTYP2,FORTYP3,FORTYP4) VALUES ({0},?,{2},{3},{4},{5})";
            query = string.Format(query, cinsert.ID_CLIENT.ToString(),
                  cinsert.NAME, cinsert.show_in_prihod, cinsert.show_in_rozhod,
                  cinsert.show_in_debit, cinsert.show_in_credit);
            return DBExecuteNonQuery(query, cinsert.NAME);
        }
        /// <summary>
        /// The ? for NAME is the only parameter; the flags and the ID are formatted into the text.
        /// A missing ID yields false.
        /// </summary>
        public bool UpdateClient(_client c)
        {
            string query = "Update CLIENT set NAME=?,FORTYP1={2},FORTYP2={3},FORTYP3={4},FORTYP4={5} WHERE ID_CLIENT={0} ";
            query = string.Format(query, c.ID_CLIENT.ToString(),
                 c.NAME, c.show_in_prihod, c.show_in_rozhod, c.show_in_debit, c.show_in_credit);
            return DBExecuteNonQuery(query, c.NAME);
        }
        public bool DeleteClient(_client v)
        {
            string query = string.Format("Delete * from CLIENT WHERE ID_CLIENT={0}",
                v.ID_CLIENT);
            return DBExecuteNonQuery(query);
        }

        #endregion

        #region ZAPIS

        /// <summary>
        /// PRYM is the one parameter; placeholder {4} is absent from the pattern, so the value
        /// passed in that slot is ignored.
        /// </summary>
        public bool UpdateZapis(_zapis z)
        {
            string query = "Update ZAPIS SET ID_TYP={1},ID_CLIENT={2},DATA={3},PRYM=?,SUMMA={5},ID_VALUTA={6},SUMMA_POGASH={7} WHERE N={0}";
            // Doubles are printed with the current culture and any comma is turned into a dot, so
            // the SQL literal parses. For example, an OADate of 45000,5 becomes 45000.5 and a
            // SUMMA of 12,75 becomes 12.75.
            query = string.Format(query, z.N, z.ID_TYP, z.ID_CLIENT, z.DATA.ToOADate().ToString().Replace(",", "."),
                z.PRYM, z.SUMMA.ToString().Replace(",", "."), z.ID_VALUTA, z.SUMMA_POGASH.ToString().Replace(",", "."));
            return DBExecuteNonQuery(query, z.PRYM);
        }
        public bool DeleteZapis(int ID_ZAPIS)
        {
            string query = string.Format("Delete * from ZAPIS WHERE N={0}", ID_ZAPIS);
            return DBExecuteNonQuery(query);
        }

        #endregion

        #region CURRENCY_EXCHANGE
        /// <summary>
        /// Follows the same pattern as UpdateZapis: PRYM is passed as the only parameter and slot
        /// {3} is not used in the text.
        /// </summary>
        public bool UpdateCE(_currency_exchange ce)
        {
            string query = "Update CurrencyExchange SET ID_CLIENT = {1},DATA={2},PRYM=?," +
                "SUMM_P={4},SUMM_V={5},ID_VALUTA_P={6},ID_VALUTA_V={7} WHERE ID_CE={0}";
            query = string.Format(query, ce.ID_CE, ce.ID_CLIENT, ce.DATA.ToOADate().ToString().Replace(",", "."),
                ce.PRYM, ce.SUMM_P.ToString().Replace(",", "."), ce.SUMM_V.ToString().Replace(",", "."),
                ce.ID_VALUTA_P, ce.ID_VALUTA_V.ToString().Replace(",", "."));
            return DBExecuteNonQuery(query, ce.PRYM);
        }
        public bool DeleteCE(int ID_CE)
        {
            string query = string.Format("Delete * from CurrencyExchange WHERE ID_CE={0}", ID_CE);
            return DBExecuteNonQuery(query);
        }
        #endregion

        #region Общ запросы в базу
        /// <summary>
        /// Runs a statement with no parameters on the shared connection. It returns false when the
        /// statement throws or touches fewer than one row, so an UPDATE or DELETE that matches
        /// nothing also counts as failure.
        /// </summary>
        public bool DBExecuteNonQuery(string insertStr)
        {
            bool rt = true;
            try
            {
                OleDbCommand insertCommand = new OleDbCommand(insertStr, connection);
                connection.Open();
                // An INSERT, UPDATE or DELETE reports rows affected; 0 means nothing matched.
                if (insertCommand.ExecuteNonQuery() < 1)
                {
                    rt = false;
                }
                insertCommand.Dispose();
            }
            catch { rt = false; }
            finally { connection.Close(); }
            return rt;
        }

        /// <summary>
        /// OLE DB binds ? markers by position, not by name, so the values must be passed in the
        /// same order as the ? marks in insertStr. The "?" name given to each parameter has no
        /// effect on binding.
        /// </summary>
        private bool DBExecuteNonQuery(string insertStr, params object[] values)
        {
            bool rt = true;
            try
            {
                OleDbCommand insertCommand = new OleDbCommand(insertStr, connection);
                foreach (object value in values)
                {
                    // A null value becomes an empty string, so a null name or note is stored as
                    // empty text rather than NULL.
                    insertCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                }
                connection.Open();
                if (insertCommand.ExecuteNonQuery() < 1)
                {
                    rt = false;
                }
                insertCommand.Dispose();
            }
            catch { rt = false; }
            finally { connection.Close(); }
            return rt;
        }
        #endregion

        #region Проверка на использование

        /// <summary>
        /// Lists the ZAPIS rows that use this currency, one line each as type name, date and note.
        /// An empty string means no record refers to it.
        /// </summary>
        public string ValutaInZapis(int ID_VALUTA)
        {
            string query = string.Format("SELECT b.NAZVA,a.DATA, a.PRYM FROM ZAPIS a, TYP b WHERE a.ID_VALUTA ={0} AND a.ID_TYP=b.ID_TYP ",
                ID_VALUTA);
            return FoundInZapis(query);
        }

        public string ClientInZapis(int ID_CLIENT)
        {
            string query = string.Format("SELECT b.NAZVA,a.DATA, a.PRYM FROM ZAPIS a, TYP b WHERE a.ID_CLIENT ={0} AND a.ID_TYP=b.ID_TYP ",
                 ID_CLIENT);
            return FoundInZapis(query);
        }

        /// <summary>
        /// Runs any query whose first three columns can be turned into text and joins them as "col0
        /// col1 col2" with a newline after each row. For example, two matching rows give two lines.
        /// A query error gives an empty string, the same result as no match.
        /// </summary>
        public string FoundInZapis(string odcstr)
        {
            string found = "";
            try
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand(odcstr, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    found += odr.GetValue(0).ToString() + " " +
                        odr.GetValue(1).ToString() + " " +
                        odr.GetValue(2).ToString() + "\n";
                }
                odr.Close();
            }
            catch (Exception) { }
            finally
            {
                connection.Close();
            }
            return found;
        }

        #endregion

        #region Запись
        /// <summary>
        /// Picks the next record number as MAX(N)+1, inserts the record under that number and
        /// returns it. It returns -1 if the insert throws. The key is chosen and used while the
        /// connection stays open between the two steps.
        /// </summary>
        public int InsertZapis(_zapis z)
        {
            // On an empty table MAX(N) is NULL, so ID_NEW keeps its starting value of 1; with a
            // highest N of 41 the new record gets 42.
            OleDbCommand cmd = new OleDbCommand("SELECT MAX(N)+1 FROM ZAPIS", connection);
            int ID_NEW = 1;
            // Open sits outside the try blocks, so a failure to open is not caught here and
            // reaches the caller.
            connection.Open();
            try
            {
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    if (odr.GetValue(0) != DBNull.Value) ID_NEW = (int)odr.GetValue(0);
                }
                odr.Close();
            }
            catch { ID_NEW = 1; }
            //записать полученные записи в базу
            try
            {
                // z.N is not used; the number chosen above goes into slot {0}, and PRYM in slot
                // {4} is replaced by the ? parameter.
                string query = "INSERT INTO ZAPIS(N,ID_TYP,ID_CLIENT,DATA,PRYM,SUMMA,ID_VALUTA,SUMMA_POGASH) VALUES ({0},{1},{2},{3},?,{5},{6},{7})";
                query = string.Format(query, ID_NEW, z.ID_TYP, z.ID_CLIENT, z.DATA.ToOADate().ToString().Replace(",", "."),
                    z.PRYM, z.SUMMA.ToString().Replace(",", "."), z.ID_VALUTA, z.SUMMA_POGASH.ToString().Replace(",", "."));
                OleDbCommand ins_cmd = new OleDbCommand(query, connection);
                ins_cmd.Parameters.AddWithValue("?", z.PRYM ?? string.Empty);
                // The affected-row count is ignored; success is judged only by the absence of an
                // exception.
                ins_cmd.ExecuteNonQuery();
                ins_cmd.Dispose();
            }
            catch { ID_NEW = -1; }
            // Reached on both the success and the -1 path, so the connection is closed either way
            // unless Open itself threw.
            connection.Close();
            return ID_NEW;
        }
        #endregion

        #region Currension
        /// <summary>
        /// Same flow as InsertZapis, but for CurrencyExchange and its ID_CE key: it returns
        /// MAX(ID_CE)+1, or 1 on an empty table, and -1 if the insert throws.
        /// </summary>
        public int InsertCE(_currency_exchange ce)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT MAX(ID_CE)+1 FROM CurrencyExchange", connection);
            int ID_NEW = 1;
            connection.Open();
            try
            {
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    if (odr.GetValue(0) != DBNull.Value) ID_NEW = (int)odr.GetValue(0);
                }
                odr.Close();
            }
            catch { ID_NEW = 1; }
            //записать полученные записи в базу
            try
            {
                string query = "INSERT INTO CurrencyExchange(ID_CE,ID_CLIENT,DATA,PRYM,SUMM_P,SUMM_V,ID_VALUTA_P,ID_VALUTA_V) " +
                    "VALUES ({0},{1},{2},?,{4},{5},{6},{7})";
                query = string.Format(query, ID_NEW, ce.ID_CLIENT, ce.DATA.ToOADate().ToString().Replace(",", "."),
                    ce.PRYM, ce.SUMM_P.ToString().Replace(",", "."), ce.SUMM_V.ToString().Replace(",", "."),
                    ce.ID_VALUTA_P, ce.ID_VALUTA_V.ToString().Replace(",", "."));
                OleDbCommand ins_cmd = new OleDbCommand(query, connection);
                ins_cmd.Parameters.AddWithValue("?", ce.PRYM ?? string.Empty);
                ins_cmd.ExecuteNonQuery();
                ins_cmd.Dispose();
            }
            catch { ID_NEW = -1; }
            connection.Close();
            return ID_NEW;
        }
        #endregion

        
        #region Получение данных из БД

        /// <summary>
        /// Fills one _zapis by record number. DATA is kept as a DateTime and the sums as doubles;
        /// on no match or any failed cast, the object comes back with whatever fields were set
        /// before the error.
        /// </summary>
        public _zapis GetZapis(int N)
        {
            _zapis z = new _zapis();
            try
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand("SELECT N,ID_TYP,ID_CLIENT,DATA,PRYM,SUMMA,ID_VALUTA,SUMMA_POGASH FROM ZAPIS WHERE N=" + N.ToString(), connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    z.N = (int)odr.GetValue(0);
                    z.ID_TYP = (int)odr.GetValue(1);
                    z.ID_CLIENT = (int)odr.GetValue(2);
                    z.DATA = ((DateTime)odr.GetValue(3));
                    z.PRYM = odr.GetValue(4).ToString();
                    z.SUMMA = (double)odr.GetValue(5);
                    z.ID_VALUTA = (short)odr.GetValue(6);
                    z.SUMMA_POGASH = (double) odr.GetValue(7);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return z;
        }

        /// <summary>
        /// WHERE and OrderBy are appended directly after the fixed join condition, so WHERE has to
        /// start with " AND …" or be empty, and OrderBy with " ORDER BY …". For example, " AND
        /// a.ID_TYP=1" and " ORDER BY a.DATA". Dates are turned into short date strings in the
        /// current culture.
        /// </summary>
        public List<_zapis_Show> GetZapisForShow(string WHERE, string OrderBy)
        {
            List<_zapis_Show> za_list = new List<_zapis_Show>();
            try
            {
                connection.Open();
                // The inner join on Client and Valuta drops any record whose client or currency ID
                // has no matching row.
                OleDbCommand cmd = new OleDbCommand("SELECT a.N,a.ID_TYP,c.NAME,a.DATA,a.PRYM,a.SUMMA,v.SHORT_NAME,a.SUMMA_POGASH " +
                    "FROM ZAPIS a,Client c,Valuta v WHERE a.ID_CLIENT=c.ID_CLIENT AND a.ID_VALUTA=v.ID_VALUTA" + WHERE + OrderBy, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    _zapis_Show z = new _zapis_Show();
                    z.N = (int)odr.GetValue(0);
                    z.ID_TYP = (int)odr.GetValue(1);
                    z.CLIENT = odr.GetValue(2).ToString();
                    z.DATA = ((DateTime)odr.GetValue(3)).ToShortDateString();
                    z.PRYM = odr.GetValue(4).ToString();
                    z.SUMMA = (double)odr.GetValue(5);
                    z.VALUTA = odr.GetValue(6).ToString();
                    z.SUMMA_POGASH = (double)odr.GetValue(7);
                    za_list.Add(z);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return za_list;
        }

        /// <summary>
        /// The select lists the columns in the order SUMM_V, ID_VALUTA_V, SUMM_P, ID_VALUTA_P, and
        /// the reader indexes below follow that order, not the order used in UpdateCE.
        /// </summary>
        public _currency_exchange GetCE(int ID_CE)
        {
            _currency_exchange ce = new _currency_exchange();
            try
            {
                connection.Open();
                string execstr = "SELECT ID_CE,ID_CLIENT,DATA,PRYM,SUMM_V,ID_VALUTA_V,SUMM_P,ID_VALUTA_P " +
                    "FROM CurrencyExchange WHERE ID_CE = " + ID_CE.ToString();
                OleDbCommand cmd = new OleDbCommand(execstr, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    ce.ID_CE = (int)odr.GetValue(0);
                    ce.ID_CLIENT = (int)odr.GetValue(1);
                    ce.DATA = ((DateTime)odr.GetValue(2));
                    ce.PRYM = odr.GetValue(3).ToString();
                    ce.SUMM_V = (double)odr.GetValue(4);
                    ce.ID_VALUTA_V = (short)odr.GetValue(5);
                    ce.SUMM_P = (double)odr.GetValue(6);
                    ce.ID_VALUTA_P = (short)odr.GetValue(7);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return ce;
        }

        /// <summary>
        /// Joins Valuta twice under the aliases v_v and v_p, so each row carries the short names of
        /// both currencies. Filter and order text follow the same rules as GetZapisForShow.
        /// </summary>
        public List<_currency_exchange_Show> GetCEForShow(string WHERE, string OrderBy)
        {
            List<_currency_exchange_Show> ce_list = new List<_currency_exchange_Show>();
            try
            {
                connection.Open();
                string execstr = "SELECT a.ID_CE,c.NAME,a.DATA,a.PRYM,a.SUMM_V,v_v.SHORT_NAME," +
                    "a.SUMM_P,v_p.SHORT_NAME " +
                    "FROM CurrencyExchange a,Client c,Valuta v_v,Valuta v_p " +
                    "WHERE a.ID_CLIENT=c.ID_CLIENT AND a.ID_VALUTA_V=v_v.ID_VALUTA AND a.ID_VALUTA_P=v_p.ID_VALUTA" 
                    + WHERE + OrderBy;
                OleDbCommand cmd = new OleDbCommand(execstr, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    _currency_exchange_Show ce = new _currency_exchange_Show();
                    ce.ID_CE = (int)odr.GetValue(0);
                    ce.CLIENT = odr.GetValue(1).ToString();
                    ce.DATA = ((DateTime)odr.GetValue(2)).ToShortDateString();
                    ce.PRYM = odr.GetValue(3).ToString();
                    ce.SUMM_V = (double)odr.GetValue(4);
                    ce.VALUTA_V = odr.GetValue(5).ToString();
                    ce.SUMM_P = (double)odr.GetValue(6);
                    ce.VALUTA_P = odr.GetValue(7).ToString();
                    ce_list.Add(ce);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return ce_list;
        }

        /// <summary>
        /// Sums SUMM over all of balanceTotal for each pair of type and currency. For example, two
        /// rows of type 1 in one currency with 100 and 50 give a single _balance of 150. Ordering
        /// by the currency ID keeps the rows of each currency next to each other.
        /// </summary>
        public List<_balance> GetBalanceTotal()
        {
            List<_balance> balanceList = new List<_balance>();
            try
            {
                connection.Open();
                //Расчеты по всем записям
                OleDbCommand cmd = new OleDbCommand("SELECT a.ID_TYP as ID_TYP,v.SHORT_NAME as SHORT_NAME,(SUM(a.SUMM)) as _SUMMA " +
                        "FROM balanceTotal a, VALUTA v WHERE a.ID_VALUTA=v.ID_VALUTA GROUP BY a.ID_TYP, a.ID_VALUTA,v.SHORT_NAME " +
                        "ORDER BY a.ID_VALUTA", connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    _balance b = new _balance();
                    b.ID_TYP = (int)odr.GetValue(0);
                    b.VALUTA = odr.GetValue(1).ToString();
                    b.Total_summ = (double)odr.GetValue(2);
                    balanceList.Add(b);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return balanceList;
        }

        /// <summary>
        /// Gives the same grouped sums as GetBalanceTotal, limited by a filter that begins with "
        /// AND". Client is joined so that filters on c. columns can be used.
        /// </summary>
        public List<_balance> GetBalanceSelected(string WHERE)
        { 
            List<_balance> balanceList = new List<_balance>(); 
            try
            {
                // Just below, the exact text "a.SUMMA<>a.SUMMA_POGASH AND" is removed from the
                // filter before use. For example, " AND a.SUMMA<>a.SUMMA_POGASH AND a.ID_TYP=3"
                // becomes " AND  a.ID_TYP=3". The same condition written with other spacing is
                // left in place.
                connection.Open();
                //заменим запросеы появившиеся из-за изменения главной таблицы
                WHERE = WHERE.Replace("a.SUMMA<>a.SUMMA_POGASH AND", "");
                // The filter goes into slot {0} right after the join conditions and before GROUP
                // BY, so it cannot contain its own ORDER BY.
                string sql = string.Format(
                      "SELECT a.ID_TYP,v.SHORT_NAME,SUM(a.SUMM) FROM BalanceTotal a, VALUTA v, Client c " +
                      "WHERE a.ID_VALUTA=v.ID_VALUTA AND a.ID_CLIENT=c.ID_CLIENT {0} " +
                      "GROUP BY a.ID_TYP, a.ID_VALUTA,v.SHORT_NAME " +
                      "ORDER BY a.ID_VALUTA", WHERE);
                OleDbCommand cmd = new OleDbCommand(sql, connection);
                OleDbDataReader odr = cmd.ExecuteReader();
                while (odr.Read())
                {
                    _balance b = new _balance();
                    b.ID_TYP = (int)odr.GetValue(0);
                    b.VALUTA = odr.GetValue(1).ToString();
                    b.Total_summ = (double)odr.GetValue(2);
                    balanceList.Add(b);
                }
                odr.Close();
            }
            catch { }
            finally { connection.Close(); }
            return balanceList;
        }

        #endregion
    }
}
