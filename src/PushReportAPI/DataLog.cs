/*
 * Writes text logs under the application's base directory and reads one kind back. General
 * messages go to DataLog/yyyyMMdd_<prefix>.txt, and whole DataTables go to
 * Result/yyyyMMdd_<prefix>.txt with one line per row in the form "Column:value,Column:value".
 * Single rows go to Result/yyyyMMdd_Synced<prefix>.txt in the same form. Read_ResultLog parses the
 * result format back into a caller's table, so writing and reading with the same strPrefix on the
 * same day moves rows through the file. strPrefix is the only instance state and picks the file
 * each call touches, so set it before calling. ApiLog has no catch, so its IO exceptions reach the
 * caller, while the other methods catch theirs.
 */
using System;
using System.IO;
using System.Data;

namespace PushReportAPI
{
    public class DataLog
    {
        /// <summary>
        /// Starts empty, so an unset prefix gives file names ending in "_.txt".
        /// </summary>
        string _strPrefix = "";
        public string strPrefix
        {
            get { return _strPrefix; }
            set { _strPrefix = value; }
        }
        /// <summary>
        /// Appends exp as one line, but only when Util.getApp("CreateLog") returns "1". Otherwise
        /// the call does nothing.
        /// </summary>
        public void GeneralLog(string exp)
        {
            try
            {

                if (Util.getApp("CreateLog") == "1")
                {
                    // File.Create does not create missing folders, so the DataLog folder must
                    // exist before the file is opened.
                    if (!Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "/DataLog"))
                    { Directory.CreateDirectory(System.AppDomain.CurrentDomain.BaseDirectory + "/DataLog"); }

                    // The name comes from the local date and the prefix, so each prefix gets its
                    // own file per day. For example, prefix "Error" gives
                    // DataLog/yyyyMMdd_Error.txt.
                    String filepath = System.AppDomain.CurrentDomain.BaseDirectory + "/DataLog/" + System.DateTime.Now.ToString("yyyyMMdd") + "_" + _strPrefix + ".txt";
                    if (File.Exists(filepath))
                    {
                        StreamWriter sw = File.AppendText(filepath);
                        sw.WriteLine(exp);
                        sw.Close();
                        sw.Dispose();
                    }
                    else
                    {
                        FileStream fs = File.Create(filepath);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.WriteLine(exp);
                        sw.Close();
                        sw.Dispose();
                        fs.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // A failure is logged once through a fresh instance with prefix "Error". If that
                // also fails, its prefix is "Error", so the exception is dropped instead of
                // recursing.
                if (_strPrefix != "Error")
                {
                    DataLog objDataLog = new DataLog();
                    objDataLog.strPrefix = "Error";
                    objDataLog.GeneralLog(e.Message);
                }
            }
        }

        /// <summary>
        /// Replaces today's result file for this prefix with the rows of dt. With zero rows the old
        /// file is only deleted, so a later Read_ResultLog adds nothing.
        /// </summary>
        public void Write_ResultLog(DataTable dt)
        {
            try
            {
                if (!Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "/Result"))
                { Directory.CreateDirectory(System.AppDomain.CurrentDomain.BaseDirectory + "/Result"); }

                String filepath = System.AppDomain.CurrentDomain.BaseDirectory + "/Result/" + System.DateTime.Now.ToString("yyyyMMdd") + "_" + _strPrefix + ".txt";

                // Deleting first makes the file hold only this call's table rather than piling
                // onto earlier calls.
                if (File.Exists(filepath)) { File.Delete(filepath); }

                if (dt.Rows.Count == 0)
                {
                    return;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    string strResult = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Columns are written in table order, and DBNull becomes an empty value.
                        // For example, Id=5 and Name="A,B" give "Id:5,Name:A,B". Commas inside
                        // values are not escaped, and the reader's join rule handles them.
                        if (strResult == "") strResult = dc.ColumnName + ":" + dr[dc].ToString();
                        else strResult += "," + dc.ColumnName + ":" + dr[dc].ToString();
                    }

                    if (File.Exists(filepath))
                    {
                        StreamWriter sw = File.AppendText(filepath);
                        sw.WriteLine(strResult);
                        sw.Close();
                        sw.Dispose();
                    }
                    else
                    {
                        FileStream fs = File.Create(filepath);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.WriteLine(strResult);
                        sw.Close();
                        sw.Dispose();
                        fs.Close();
                    }

                }
            }
            catch (Exception e)
            {
                // Errors go to DataLog/yyyyMMdd_Exception.txt, subject to the same CreateLog
                // switch as every GeneralLog call.
                DataLog objDataLog = new DataLog();
                objDataLog.strPrefix = "Exception";
                objDataLog.GeneralLog(e.Message);
            }
        }

        /// <summary>
        /// Adds rows to the passed table without clearing it, and returns that same instance. dt
        /// must already have columns whose names match the file. If today's file is missing, dt
        /// comes back unchanged.
        /// </summary>
        public DataTable Read_ResultLog(DataTable dt)
        {
            try
            {
                if (!Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "/Result"))
                { Directory.CreateDirectory(System.AppDomain.CurrentDomain.BaseDirectory + "/Result"); }

                String filepath = System.AppDomain.CurrentDomain.BaseDirectory + "/Result/" + System.DateTime.Now.ToString("yyyyMMdd") + "_" + _strPrefix + ".txt";

                if (File.Exists(filepath))
                {
                    string[] strLines = File.ReadAllLines(filepath);

                    for (int i = 0; i < strLines.Length; i++)
                    {
                        // Blank or whitespace-only lines are skipped, so they add no empty rows.
                        if (strLines[i].Trim() != "")
                        {

                            string[] strRecord = strLines[i].Split(',');
                            DataRow dr = dt.NewRow();
                            string strColumn = "";
                            for (int j = 0; j < strRecord.Length; j++)
                            {
                                // A piece that does not start with a column name and ':' is the rest
                                // of the previous value, which held a ','.
                                if (strColumn != "" && (strRecord[j].IndexOf(':') < 0 || !dt.Columns.Contains(strRecord[j].Split(':')[0])))
                                {
                                    // For example, "Id:5,Name:A,B" splits into "Id:5", "Name:A"
                                    // and "B". "B" has no ':', so it is joined back and Name
                                    // becomes "A,B".
                                    dr[strColumn] = dr[strColumn] + "," + strRecord[j];
                                    continue;
                                }
                                // Only the first ':' separates name from value, so "Time:10:30"
                                // sets Time to "10:30". An unknown first column name throws; the
                                // empty catch below swallows it, and rows added before it stay in dt.
                                strColumn = strRecord[j].Split(':')[0];
                                dr[strColumn] = strRecord[j].Split(new char[] { ':' }, 2)[1];
                            }
                            dt.Rows.Add(dr);
                            // Marks the new rows Unchanged rather than Added in the returned
                            // table.
                            dt.AcceptChanges();
                        }
                    }
                }

            }
            catch
            { }
            return dt;
        }
        /// <summary>
        /// Appends one row to the Synced file. Unlike Write_ResultLog, it never deletes that file,
        /// so lines build up over the day. The row must belong to a table, because its columns are
        /// read from dr.Table. There is no CreateLog check, and any exception is silently dropped.
        /// </summary>
        public void Sync_Log(DataRow dr)
        {
            try
            {
                if (!Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "/Result"))
                { Directory.CreateDirectory(System.AppDomain.CurrentDomain.BaseDirectory + "/Result"); }

                // "_Synced" is placed before the prefix, so prefix "Orders" gives
                // Result/yyyyMMdd_SyncedOrders.txt, which is kept apart from the file
                // Write_ResultLog replaces.
                String filepath = System.AppDomain.CurrentDomain.BaseDirectory + "/Result/" + System.DateTime.Now.ToString("yyyyMMdd") + "_Synced" + _strPrefix + ".txt";

                string strResult = "";
                foreach (DataColumn dc in dr.Table.Columns)
                {
                    if (strResult == "") strResult = dc.ColumnName + ":" + dr[dc].ToString();
                    else strResult += "," + dc.ColumnName + ":" + dr[dc].ToString();
                }

                if (File.Exists(filepath))
                {
                    StreamWriter sw = File.AppendText(filepath);
                    sw.WriteLine(strResult);
                    sw.Close();
                    sw.Dispose();
                }
                else
                {
                    FileStream fs = File.Create(filepath);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(strResult);
                    sw.Close();
                    sw.Dispose();
                    fs.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends one request/response block to a per-day ApiLog folder named with dd-MMM-yyyy,
        /// using the current culture's month abbreviation. Writing does not depend on CreateLog.
        /// </summary>
        public void ApiLog(string RequestURL, string RequestHeader, string RequestBody,string ResponseJson)
        {

            string strfilepath = System.AppDomain.CurrentDomain.BaseDirectory + "/ApiLog/" + DateTime.Now.ToString("dd-MMM-yyyy") + "/";

            if (File.Exists(strfilepath + "Log.txt"))
            {
                StreamWriter sw = File.AppendText(strfilepath + "Log.txt");
                // Writing "\n" through WriteLine produces blank lines, which separate this block
                // from the previous one.
                sw.WriteLine("\n");
                sw.WriteLine("  **********************************************************  ");
                sw.WriteLine(" Date Time                : {0}", DateTime.Now.ToString());
                sw.WriteLine(" RequestURL                  : {0}", RequestURL);
                sw.WriteLine(" RequestHeader                  : {0}", RequestHeader);
                sw.WriteLine(" RequestBody                  : {0}", RequestBody);
                sw.WriteLine(" ResponseJson                  : {0}", ResponseJson);
                sw.Close();
            }
            else
            {
                // The file exists only if its folder does, so the folder is created only on the
                // branch where the file is new. CreateDirectory does nothing harmful if the folder
                // already exists.
                Directory.CreateDirectory(strfilepath);
                FileStream fs = File.Create(strfilepath + "Log.txt");
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("\n");
                sw.WriteLine("  **********************************************************  ");
                sw.WriteLine(" Date Time                : {0}", DateTime.Now.ToString());
                sw.WriteLine(" RequestURL                  : {0}", RequestURL);
                sw.WriteLine(" RequestHeader                  : {0}", RequestHeader);
                sw.WriteLine(" RequestBody                  : {0}", RequestBody);
                sw.WriteLine(" ResponseJson                  : {0}", ResponseJson);
                sw.Close();
                fs.Close();
            }
        }
    }
}
