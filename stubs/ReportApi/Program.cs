// Stand-in for the remote report API, not the real one: it serves only the login and push report
// calls that PushReport makes, on the 127.0.0.1 prefix in its App.config.
#region using
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
#endregion

namespace ReportApi
{
    static class Program
    {
        static HashSet<string> tokens = new HashSet<string>();

        static void Main()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["Prefix"]);
            listener.Start();
            Console.WriteLine("Report API stand-in listening on " + ConfigurationManager.AppSettings["Prefix"]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string strBody;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    strBody = reader.ReadToEnd();
                }
                object objReply;
                string strPath = context.Request.Url.AbsolutePath.TrimEnd('/');
                if (strPath.EndsWith("/login"))
                {
                    objReply = login(strBody);
                }
                else if (strPath.EndsWith("/pushreport"))
                {
                    objReply = pushReport(context.Request.Headers["Authorization"], strBody);
                }
                else
                {
                    context.Response.StatusCode = 404;
                    objReply = new responsebody { success = "false", message = "Not found" };
                }
                byte[] buffer = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(objReply));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(buffer, 0, buffer.Length);
                context.Response.Close();
            }
        }

        static LoginToken login(string strBody)
        {
            Dictionary<string, string> credentials = JsonConvert.DeserializeObject<Dictionary<string, string>>(strBody);
            string strUser, strPassword;
            credentials.TryGetValue("UserName", out strUser);
            credentials.TryGetValue("Password", out strPassword);
            if (strUser != ConfigurationManager.AppSettings["UserName"] || strPassword != ConfigurationManager.AppSettings["Password"])
            {
                return new LoginToken { IsSuccess = false, Messages = new List<string> { "Invalid user name or password" } };
            }
            string strToken = Guid.NewGuid().ToString();
            tokens.Add(strToken);
            return new LoginToken { IsSuccess = true, Messages = new List<string>(), Response = new Response { AuthToken = strToken } };
        }

        static responsebody pushReport(string strAuthorization, string strBody)
        {
            if (strAuthorization == null || !strAuthorization.StartsWith("Bearer ") || !tokens.Contains(strAuthorization.Substring(7)))
            {
                return new responsebody { success = "false", message = "Invalid token" };
            }
            PushReportData report = JsonConvert.DeserializeObject<PushReportData>(strBody);
            List<string> missing = new List<string>();
            if (string.IsNullOrEmpty(report.crNo)) missing.Add("crNo");
            if (string.IsNullOrEmpty(report.reqNo)) missing.Add("reqNo");
            if (report.testCode_arr == null || report.testCode_arr.Count == 0) missing.Add("tests");
            if (missing.Count > 0)
            {
                return new responsebody { success = "false", message = "Report is missing " + string.Join(", ", missing) };
            }
            Console.WriteLine("Report " + report.reqNo + " crNo " + report.crNo + " tests " + string.Join(", ", report.testCode_arr.Select(t => t.testCode)));
            return new responsebody { success = "true", message = "Report " + report.reqNo + " received with " + report.testCode_arr.Count + " tests" };
        }
    }
}
