/*
 * Requests a stop of the Windows service named "MailService" unless it is already stopped or
 * stopping, then exits with code 0.
 */
using System;
using System.ServiceProcess;

namespace EStopMailServer
{
    class EStopMailServer
    {
        [STAThread]
        static int Main(string[] args)
        {
            ServiceController EStopMailService = new ServiceController("MailService");
            if (EStopMailService.Status != ServiceControllerStatus.Stopped && EStopMailService.Status != ServiceControllerStatus.StopPending)
            {
                // Stop only sends the request; nothing here waits for the service to reach
                // Stopped.
                EStopMailService.Stop();
                
            }
            return 0;
        }
    }
}
