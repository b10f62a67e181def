/*
 * Lets installer tools register the program as a Windows service. RunInstaller(true) makes them
 * load ProjectInstaller, whose InitializeComponent adds a process installer running under
 * LocalSystem and a service installer. That service is named "Service1", and the display name and
 * description are as shown. The AfterInstall handler is attached but does nothing.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace PushReportAPI
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;
        private System.ComponentModel.IContainer components = null;
        public ProjectInstaller()
        {
            InitializeComponent();
        }
        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.Description = "Ws_SyncReportNorthwind";
            this.serviceInstaller1.DisplayName = "Ws_SyncReportNorthwind";
            this.serviceInstaller1.ServiceName = "Service1";
            this.serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller1_AfterInstall);

            this.Installers.AddRange(new Installer[] { serviceProcessInstaller1, serviceInstaller1 });
        }

        #endregion
    }
}
