/*
 * Static helpers for a MySQL-backed program. They read and write appSettings, run text SQL on a
 * new connection, a caller's connection or a caller's transaction, and turn database values into
 * .NET types. The connection string comes from the "MySqlConnectionString" setting through
 * getConString, so each overload without a connection argument builds its own connection. The Get*
 * converters map null, DBNull and blank values to defaults, and exeScalar relies on GetString to
 * do this. Further helpers convert between hex and text or bytes, rewrite lab numbers to and from
 * machine codes, and remove old log files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;


using System.IO;




namespace PushReportAPI
{
    public sealed class Util
    {
        public static string getConString()
        {
            return (getApp("MySqlConnectionString"));
        }

        public static string getApp(string str) //FUNCTION TO GET CONFIG VALUE
        {
            return (ConfigurationManager.AppSettings[str]);
        }
        public static void setApp(string strKey, string strValue)//FUNCTION TO WRITE CONFIG VALUE
        {
            // AppSettings is read-only, so the value is written to the program's config file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Adding the key when it is missing and otherwise overwriting it lets one call both
            // create and update a setting.
            if (config.AppSettings.Settings[strKey] == null) config.AppSettings.Settings.Add(strKey, strValue);
            else config.AppSettings.Settings[strKey].Value = strValue;
            config.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, the next getApp would still read the cached section and return
            // the old value.
            ConfigurationManager.RefreshSection("appSettings");
        }
        public static string getHash()
        {
            // A Guid's string form is 36 characters with hyphens, so removing them leaves 32 hex
            // digits, new on each call.
            return GetString(Guid.NewGuid()).Replace("-", "");


        }
        public static MySqlConnection GetMySqlCon()
        {
            return new MySqlConnection (getConString());
        }
        public static void exeQuery(string qstr) //EXECUTE STRING QUERY / NO RESULT
        {
         

            MySqlConnection conn = new MySqlConnection(getConString());
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandText = qstr;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            conn.Open();
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // Close and Dispose run only while the connection is still Open, after the
                // statement succeeds or throws.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                }  
            }
        }
        /// <summary>
        /// The caller owns conn: it must already be open, and it is left open so several statements
        /// can share it.
        /// </summary>
        public static void exeQuery(string qstr, MySqlConnection conn) //EXECUTE STRING QUERY / NO RESULT
        {
         

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandText = qstr;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();        
        }
        public static DataSet getDS(string qstr)//RETURN A DATASET FOR SPECIDIC SQL QUERY
        {
            DataSet dSet = new DataSet();
            // Given a connection string, the adapter makes its own connection, and Fill opens and
            // closes it around the query.
            MySqlDataAdapter dAdpt = new MySqlDataAdapter(qstr, getConString());
            dAdpt.Fill(dSet);                
            return dSet;
        }
        public static DataTable getDT(string qstr)//RETURN A DATATABLE FOR FIRST OF DATASET
        {
            DataSet dSet = new DataSet();
            MySqlDataAdapter dAdpt = new MySqlDataAdapter(qstr, getConString());
            dAdpt.Fill(dSet);

            if (dSet != null)
            {
                // Only the first result set is returned. A query that yields no result set leaves
                // Tables empty, and this index throws.
                return dSet.Tables[0];
            }
            else
                return null;
        }

        public static DataTable getDT(string qstr, MySqlConnection Conn)//RETURN A DATATABLE FOR FIRST OF DATASET
        {
            DataSet dSet = new DataSet();
            // Fill opens Conn if it is closed and leaves it in the state it was in before the
            // call.
            MySqlDataAdapter dAdpt = new MySqlDataAdapter(qstr, Conn);
            dAdpt.Fill(dSet);

            if (dSet != null)
            {
                return dSet.Tables[0];
            }
            else
                return null;
        }

        /// <summary>
        /// The statement joins the caller's transaction. Commit or rollback stays with the caller.
        /// </summary>
        public static void exeTnx(MySqlTransaction tnx, string qstr)
        {
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandText = qstr;
            cmd.Connection = tnx.Connection;
            cmd.Transaction = tnx;
            cmd.CommandType = CommandType.Text;
            cmd.ExecuteNonQuery();
        }
        public static string exeScalar(string qstr)//EXECUT A SQL SCALAR
        {
            MySqlConnection conn = new MySqlConnection(getConString());
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandText = qstr;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            conn.Open();
            string res = "";
            try
            {
                // GetString turns both null (no row) and DBNull into "", so callers get an empty
                // string rather than null.
                res = GetString(cmd.ExecuteScalar());
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            return res;

        }

        public static string exeScalar(string qstr, MySqlConnection conn)//EXECUT A SQL SCALAR
        {
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandText = qstr;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            // conn must be closed on entry, since opening an open connection throws, and it is
            // still open on return.
            conn.Open();
            return GetString(cmd.ExecuteScalar());
        }
        public static string exeScalarTnx(MySqlTransaction tnx, string qstr)//EXECUT A SQL SCALAR
        {
            MySqlCommand cmd = new MySqlCommand();

            cmd.CommandText = qstr;
            cmd.Connection = tnx.Connection;
            cmd.Transaction = tnx;
            cmd.CommandType = CommandType.Text;
            // Unlike exeScalar, a query that returns no row gives null here, so ToString throws
            // NullReferenceException.
            return cmd.ExecuteScalar().ToString();

        }
        //************************************************************
        #region TYPE CONVERT
        public static int GetInt(object obj) //CONVERT TO STRING TO INT
        {
            // Null, DBNull and whitespace-only values give 0. Anything else goes to int.Parse
            // under the current culture, so "12.5" throws FormatException and out-of-range values
            // throw OverflowException. The sibling converters below follow the same pattern.
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return 0; }
            else
                return int.Parse(obj.ToString());
        }
        public static long GetLong(object obj) //CONVERT TO STRING TO LONG
        {
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return 0; }
            else
                return long.Parse(obj.ToString());
        }
        public static decimal GetDecimal(object obj) //CONVERT TO STRING TO Decimal
        {
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return 0; }
            else
                return decimal.Parse(obj.ToString());
        }
        public static float GetFloat(object obj) //CONVERT TO STRING TO FRLOAT
        {
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return 0; }
            else
                return float.Parse(obj.ToString());
              
        }
        public static double GetDouble(object obj) //CONVERT TO STRING TO DOUBLE
        {
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return 0; }
            else
                return double.Parse(obj.ToString());
        }
        public static DateTime GetDateTime(object obj)//CONVERT TO STRING TO DATETIME
        {
            // DateTime.MinValue, from GetMinDateTime, is the value for empty input, so callers can
            // compare against it.
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return GetMinDateTime(); }
            else
                return DateTime.Parse(obj.ToString());
        }
        public static DateTime GetMinDateTime()
        {
            return DateTime.MinValue;
        }

        public static string GetString(object obj)
        {
            // A whitespace-only value returns "" rather than the spaces themselves.
            if (obj == null || Convert.IsDBNull(obj) || obj.ToString().Trim() == string.Empty) { return ""; }
            else
                return obj.ToString();
        }

        public static Boolean GetBoolean(object obj) //CONVERT TO STRING TO BOOLEAN
        {
            // bool.Parse accepts "true" or "false" in any case, so "1" or "yes" throws
            // FormatException.
            return ((obj != null && !Convert.IsDBNull(obj) && obj.ToString().Trim() != string.Empty) ? bool.Parse(obj.ToString()) : false);

        }
        #endregion

        //******************************************************************
        public static bool isNumeric(string val)
        {
            double result;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but not group
            // separators, so "1e3" passes and "1,000" fails. The decimal separator follows the
            // current culture.
            return double.TryParse(val, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.CurrentCulture, out result);

        }
        public static string HexString2Ascii(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            StringBuilder sb = new StringBuilder();

            // Spaces are removed first, then each pair of digits becomes one char. An odd trailing
            // digit is ignored: "41 42 4" becomes "41424", so only 41 and 42 are read.
            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {
                sb.Append(Convert.ToChar(int.Parse(hexString.Substring(i, 2), System.Globalization.NumberStyles.HexNumber)));
            }
            return sb.ToString();
        }

        public static string ConvertToHex(string asciiString)
        {
            string hex = "";

            // ascii string converting to hex string
            foreach (char c in asciiString)
            {
                // x2 pads to at least two digits, so char code 10 gives "0a" and later "0A". Chars
                // above 0xFF give more than two digits.
                hex += string.Format("{0:x2}", (int)c);
               
            }
           
            return hex.ToUpper();

            
        }
        public static Byte[] HexStringToByteArray(String s)
        {
            s = s.Replace(" ", "");
            // Odd-length input gets a buffer one byte short, and the last Substring throws. For
            // "ABC" the buffer holds 1 byte and Substring(2, 2) fails.
            Byte[] buffer = new Byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
      
        public static string ByteArrayToHexString(Byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return sb.ToString().ToUpper();
        }

        public static string getLabNo_To_Machine(string LabNo)
        {

            ////////Lab NO Convert
            string labno = LabNo.Remove(2, 4);
            // For a 12-character lab number, Remove(2, 4) drops characters 2 to 5. The second
            // Remove drops original index 8, leaving 7 characters. "AB1234CD5EFG" becomes
            // "ABCD5EFG" and then "ABCDEFG".
            return labno.Remove(4, 1);

        }
        public static string getMachine_To_LabNo(string MachineCode)
        {
            /////Machine Code To Lab No Convert
            int day = GetInt(MachineCode.Substring(2, 2));
           int curday = DateTime.Now.Day;
               string labno;
            // A day later than today is taken as last month. On the 5th, day 28 gets last month's
            // yyMM inserted.
            if (day > curday)
            {
                labno = MachineCode.Insert(2, DateTime.Now.AddMonths(-1).ToString("yyMM"));
            }
            else
            {
                labno = MachineCode.Insert(2, DateTime.Now.ToString("yyMM"));
            }
            // A 7-character code grows to 11 characters after the yyMM insert and to 12 after this
            // "0". This undoes both Removes in getLabNo_To_Machine.
            labno = labno.Insert(8, "0");
            // PadLeft changes only input that is still shorter than 12 characters.
            return labno.PadLeft(12, '0');

        }

        public static void DeleteLogs()
        {
            DirectoryInfo di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "/DataLog");
            // Only top-level .txt files are checked. GetFiles throws if the DataLog folder does
            // not exist.
            FileInfo[] files = di.GetFiles("*.txt");
            foreach (FileInfo file in files)
                if (((DateTime.UtcNow - file.CreationTimeUtc) > TimeSpan.FromDays(10)))
                    File.Delete(file.FullName);
        }
        //************************************************************************
    }
}
