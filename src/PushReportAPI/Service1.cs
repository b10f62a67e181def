/*
 * Windows service that writes start and stop entries through a DataLog and, on start, calls load
 * on a PushReport created with the service.
 */
#region using
using System;
using System.ServiceProcess;
#endregion

namespace PushReportAPI
{
    public partial class Service1 : ServiceBase
    {
        public void onDebug()
        {
            InitializeComponent();
        }
        DataLog dl = new DataLog();
        PushReport PushReport = new PushReport();
        public Service1()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                dl.strPrefix = "Start";
                dl.GeneralLog("Application Started on " + DateTime.Now);
                // Any exception from load is logged as its base exception and caught here, so
                // OnStart still returns and the service counts as started.
                PushReport.load();
            }
            catch (Exception exc)
            {
                dl.GeneralLog(exc.GetBaseException().ToString());
            }
        }
        protected override void OnStop()
        {
            dl.strPrefix = "Stop";
            dl.GeneralLog("Application Stoped on " + DateTime.Now);
        }
    }
}
