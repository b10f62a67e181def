/*
 * Runs one Service1 instance as a Windows service; ServiceBase.Run blocks until the service stops.
 */
#region using
using System.ServiceProcess;
#endregion

namespace PushReportAPI
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun = new ServiceBase[]
            {new Service1()};

            ServiceBase.Run(ServicesToRun);
        }
    }
}
