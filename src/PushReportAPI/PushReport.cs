/*
 * Each round logs in to the report API with the configured user name and password, then reads from
 * MySQL every report still waiting and every test that belongs to one. It groups the tests under
 * their reports and posts each report with the login token. It sets IsPushed for each report the
 * API accepts. load sets up a one-shot timer whose handler runs pushReports and restarts the timer
 * when the round ends. post is the only HTTP path, used for both login and reports.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Timers;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
#endregion

namespace PushReportAPI
{
    /// <summary>
    /// The push job: every Interval milliseconds it logs in to the report API and sends each report
    /// waiting in the database with its tests. A report is marked pushed only when the API answers
    /// success "true"; any other answer leaves it waiting for the next round.
    /// </summary>
    public class PushReport
    {
        DataLog dl = new DataLog();
        Timer timer;

        /// <summary>
        /// Interval is read as milliseconds; System.Timers.Timer throws ArgumentException for zero,
        /// negative or too-large values, so a bad setting makes load itself fail.
        /// </summary>
        public void load()
        {
            dl.strPrefix = "PushReport";
            // AutoReset is off and the timer is started again after each round, so rounds never
            // overlap.
            timer = new Timer(Convert.ToDouble(Util.getApp("Interval")));
            timer.AutoReset = false;
            timer.Elapsed += timer_Elapsed;
            timer.Start();
        }

        /// <summary>
        /// The handler runs on a thread-pool thread. Because the restart is in finally, the next
        /// round begins Interval milliseconds after this one ends.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                pushReports();
            }
            catch (Exception exc)
            {
                // GetBaseException gives the innermost exception, such as the socket error inside
                // a WebException, so the log names the root cause.
                dl.GeneralLog(DateTime.Now + " " + exc.GetBaseException().ToString());
            }
            finally
            {
                // With AutoReset off, the job would stop after its first round if this restart
                // were skipped, including after an exception.
                timer.Start();
            }
        }

        private void pushReports()
        {
            // The anonymous type's property names become the JSON keys, giving
            // {"UserName":...,"Password":...}.
            string strLogin = JsonConvert.SerializeObject(new { UserName = Util.getApp("UserName"), Password = Util.getApp("Password") });
            // Login passes a null authorization, so no Authorization header is sent. An error
            // status from the API makes WebClient throw, which ends the whole round in
            // timer_Elapsed's catch.
            LoginToken objLogin = JsonConvert.DeserializeObject<LoginToken>(post(Util.getApp("LoginUrl"), null, strLogin));
            if (!objLogin.IsSuccess)
            {
                // When Messages is null, the empty list makes the line end after "Login failed: ".
                dl.GeneralLog(DateTime.Now + " Login failed: " + string.Join(", ", objLogin.Messages ?? new List<string>()));
                return;
            }
            // A fresh token is fetched every round and shared by all reports in that round.
            string strHeader = "Bearer " + objLogin.Response.AuthToken;
            string strUrl = Util.getApp("PushReportUrl");

            // Both queries filter on IsPushed = 0, so the test table holds only tests of waiting
            // reports. ORDER BY ID sends the oldest report first and keeps tests in insertion
            // order.
            DataTable dtReport = Util.getDT("SELECT ID, crNo, facilityId, episodeCode, patName, reqNo, testDate, reportData FROM report WHERE IsPushed = 0 ORDER BY ID");
            DataTable dtTest = Util.getDT("SELECT t.ReportID, t.testCode, t.testName, t.vialNo, t.testStatus, t.testRejectReason FROM report_test t INNER JOIN report r ON r.ID = t.ReportID WHERE r.IsPushed = 0 ORDER BY t.ID");
            foreach (DataRow dr in dtReport.Rows)
            {
                // The per-report try lets one failure be logged while the loop continues. That
                // report keeps IsPushed = 0 and is sent again next round.
                try
                {
                    PushReportData objReport = new PushReportData();
                    objReport.crNo = Util.GetString(dr["crNo"]);
                    objReport.facilityId = Util.GetString(dr["facilityId"]);
                    objReport.episodeCode = Util.GetString(dr["episodeCode"]);
                    objReport.patName = Util.GetString(dr["patName"]);
                    objReport.reqNo = Util.GetString(dr["reqNo"]);
                    objReport.testDate = Util.GetString(dr["testDate"]);
                    objReport.reportData = Util.GetString(dr["reportData"]);
                    objReport.testCode_arr = new List<testCode_arr>();
                    // Every test row is scanned for every report. For example, 3 reports and 10
                    // tests make 30 ID comparisons, of which each test matches exactly one report.
                    foreach (DataRow drTest in dtTest.Rows)
                    {
                        if (Util.GetInt(drTest["ReportID"]) != Util.GetInt(dr["ID"]))
                        {
                            continue;
                        }
                        testCode_arr objTest = new testCode_arr();
                        objTest.testCode = Util.GetString(drTest["testCode"]);
                        objTest.testName = Util.GetString(drTest["testName"]);
                        objTest.vialNo = Util.GetString(drTest["vialNo"]);
                        objTest.testStatus = Util.GetString(drTest["testStatus"]);
                        objTest.testRejectReason = Util.GetString(drTest["testRejectReason"]);
                        objReport.testCode_arr.Add(objTest);
                    }

                    string strBody = JsonConvert.SerializeObject(objReport);
                    string strReply = post(strUrl, strHeader, strBody);
                    // The exchange is logged before the reply is parsed, so it is recorded even
                    // when parsing throws.
                    dl.ApiLog(strUrl, "Authorization: " + strHeader, strBody, strReply);

                    responsebody objReply = JsonConvert.DeserializeObject<responsebody>(strReply);
                    // The comparison is exact and case-sensitive. "True", null or any other value
                    // leaves the report waiting, and a null reply object throws into the
                    // per-report catch.
                    if (objReply.success == "true")
                    {
                        // Each accepted report opens its own connection, which the using block
                        // disposes after the single update.
                        using (MySqlConnection conn = Util.GetMySqlCon())
                        {
                            MySqlCommand cmd = new MySqlCommand("UPDATE report SET IsPushed = 1 WHERE ID = @ID", conn);
                            cmd.Parameters.AddWithValue("@ID", Util.GetInt(dr["ID"]));
                            conn.Open();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        dl.GeneralLog(DateTime.Now + " Report " + objReport.reqNo + " not pushed: " + objReply.message);
                    }
                }
                catch (Exception exc)
                {
                    // The reqNo is read from the row because objReport is scoped inside the try.
                    dl.GeneralLog(DateTime.Now + " Report " + Util.GetString(dr["reqNo"]) + ": " + exc.GetBaseException().ToString());
                }
            }
        }

        /// <summary>
        /// Returns the response body as a string. A network failure or a non-success HTTP status
        /// throws WebException instead of returning a body.
        /// </summary>
        private string post(string strUrl, string strAuthorization, string strBody)
        {
            using (WebClient client = new WebClient())
            {
                // WebClient uses this encoding both to encode the request string and to decode the
                // response.
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                if (strAuthorization != null)
                {
                    client.Headers[HttpRequestHeader.Authorization] = strAuthorization;
                }
                return client.UploadString(strUrl, "POST", strBody);
            }
        }
    }
}
