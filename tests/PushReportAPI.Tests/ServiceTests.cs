/*
 * End-to-end tests that drive Service1 against the real MySQL database and the API at the
 * configured URLs. The start test inserts two reports tagged with a TEST- reqNo, calls the
 * protected OnStart through reflection and polls until the timer round has run. It then checks
 * which report was marked pushed, what the API log holds and the start log line. Leftover TEST-
 * rows are deleted first so earlier runs do not interfere.
 */
#region using
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using MySql.Data.MySqlClient;
using PushReportAPI;
using Xunit;
#endregion

namespace PushReportAPI.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Log paths are built from the test's base directory, so these asserts expect the service
        /// to write its logs there.
        /// </summary>
        string strBase = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void StartPushesWaitingReportWithTestsAndKeepsOneWithoutTests()
        {
            string strReqNo = "TEST-" + DateTime.Now.Ticks;
            // The log is deleted first so the later assert sees only this run's start line.
            string strStartLog = strBase + "/DataLog/" + DateTime.Now.ToString("yyyyMMdd") + "_Start.txt";
            File.Delete(strStartLog);
            // Test rows go first because the join needs the report rows to find them.
            Util.exeQuery("DELETE t FROM report_test t INNER JOIN report r ON r.ID = t.ReportID WHERE r.reqNo LIKE 'TEST-%'");
            Util.exeQuery("DELETE FROM report WHERE reqNo LIKE 'TEST-%'");
            // B is inserted first, so it gets the lower ID and is sent first in the round. This
            // shows that a rejected report does not stop later ones.
            long lngWithoutTests = insertReport(strReqNo + "-B");
            long lngWithTests = insertReport(strReqNo + "-A", "HB", "GLU");

            call(new Service1(), "OnStart", new object[] { new string[0] });

            // The first round runs only after Interval elapses, so the test polls every 500 ms for
            // up to 30 seconds.
            DateTime dtEnd = DateTime.Now.AddSeconds(30);
            while (!isPushed(lngWithTests) && DateTime.Now < dtEnd)
            {
                Thread.Sleep(500);
            }
            Assert.True(isPushed(lngWithTests));
            Assert.False(isPushed(lngWithoutTests));
            // The ApiLog folder uses dd-MMM-yyyy, whose month name depends on the current culture,
            // unlike the yyyyMMdd DataLog names.
            string strApiLog = File.ReadAllText(strBase + "/ApiLog/" + DateTime.Now.ToString("dd-MMM-yyyy") + "/Log.txt");
            // The text comes from the API's reply message, which ApiLog records alongside the
            // request.
            Assert.Contains("Report " + strReqNo + "-A received with 2 tests", strApiLog);
            Assert.Contains("Application Started on", File.ReadAllText(strStartLog));
        }

        [Fact]
        public void StopWritesStopLog()
        {
            string strStopLog = strBase + "/DataLog/" + DateTime.Now.ToString("yyyyMMdd") + "_Stop.txt";
            File.Delete(strStopLog);

            call(new Service1(), "OnStop", new object[0]);

            Assert.Contains("Application Stoped on", File.ReadAllText(strStopLog));
        }

        private static void call(Service1 service, string strMethod, object[] args)
        {
            // NonPublic is needed because OnStart and OnStop are not public. Invoke wraps any
            // exception they throw in a TargetInvocationException.
            typeof(Service1).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, args);
        }

        /// <summary>
        /// The connection is opened here, and the caller's using block disposes it.
        /// </summary>
        private static MySqlCommand command(MySqlConnection conn, string strSql)
        {
            conn.Open();
            return new MySqlCommand(strSql, conn);
        }

        private static long insertReport(string strReqNo, params string[] testCodes)
        {
            using (MySqlConnection conn = Util.GetMySqlCon())
            {
                // IsPushed is not set, so the test relies on the column default being 0 for the
                // service to pick the row up.
                MySqlCommand cmd = command(conn, "INSERT INTO report (crNo, facilityId, episodeCode, patName, reqNo, testDate, reportData) VALUES ('CR1', 'F1', 'E1', 'Test Patient', @reqNo, '2026-12-14', 'report text')");
                cmd.Parameters.AddWithValue("@reqNo", strReqNo);
                cmd.ExecuteNonQuery();
                foreach (string strTestCode in testCodes)
                {
                    MySqlCommand cmdTest = new MySqlCommand("INSERT INTO report_test (ReportID, testCode, testName, vialNo, testStatus) VALUES (@ID, @testCode, @testCode, 'V1', 'Approved')", conn);
                    // LastInsertedId is the report's ID from the insert just above, on the same
                    // connection.
                    cmdTest.Parameters.AddWithValue("@ID", cmd.LastInsertedId);
                    cmdTest.Parameters.AddWithValue("@testCode", strTestCode);
                    cmdTest.ExecuteNonQuery();
                }
                return cmd.LastInsertedId;
            }
        }

        private static bool isPushed(long lngID)
        {
            using (MySqlConnection conn = Util.GetMySqlCon())
            {
                MySqlCommand cmd = command(conn, "SELECT IsPushed FROM report WHERE ID = @ID");
                cmd.Parameters.AddWithValue("@ID", lngID);
                // A missing row makes ExecuteScalar return null, which Convert.ToInt32 turns into
                // 0, so the result is false.
                return Convert.ToInt32(cmd.ExecuteScalar()) == 1;
            }
        }
    }
}
