/*
 * Checks three helpers: DataLog writes a result log and reads it back even when a value holds a
 * comma, Util.setApp persists a setting to the executable's config file, and Util.GetDateTime
 * turns null into DateTime.MinValue under a non-default culture.
 */
#region using
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Threading;
using PushReportAPI;
using Xunit;
#endregion

namespace PushReportAPI.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ResultLogReadsBackValuesThatHoldCommas()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Comment");
            dt.Rows.Add("A", "high, repeat");
            dt.Rows.Add("B", "ok");
            DataLog objDataLog = new DataLog();
            // Ticks make the prefix differ on every run.
            objDataLog.strPrefix = "Test" + DateTime.Now.Ticks;
            objDataLog.Write_ResultLog(dt);

            // Clone copies only the columns, so Read_ResultLog gets an empty table of the same
            // shape to fill.
            DataTable dtRead = objDataLog.Read_ResultLog(dt.Clone());

            Assert.Equal(2, dtRead.Rows.Count);
            Assert.Equal("high, repeat", dtRead.Rows[0]["Comment"]);
            Assert.Equal("B", dtRead.Rows[1]["Name"]);
        }

        [Fact]
        public void SetAppWritesValueToConfigFile()
        {
            string strValue = DateTime.Now.Ticks.ToString();

            Util.setApp("TestValue", strValue);

            // OpenExeConfiguration reads the file from disk, so the assert checks what was written
            // rather than cached AppSettings.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Assert.Equal(strValue, config.AppSettings.Settings["TestValue"].Value);
        }

        [Fact]
        public void BlankDateIsMinimumDateUnderAnyCulture()
        {
            CultureInfo ciOld = Thread.CurrentThread.CurrentCulture;
            // th-TH uses the Thai Buddhist calendar by default, so culture-dependent date handling
            // would give different years here.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                Assert.Equal(DateTime.MinValue, Util.GetDateTime(null));
            }
            finally
            {
                // Restoring in finally keeps later tests on this thread out of the Thai culture
                // even when the assert fails.
                Thread.CurrentThread.CurrentCulture = ciOld;
            }
        }
    }
}
