/*
 * Starts the Windows service named MailService unless it is already starting or running, then
 * returns zero.
 */
using System;
using System.ServiceProcess;

namespace CalnoRio
{
	class CalnoRio
	{
		[STAThread]
		static int Main(string[] args)
		{
			ServiceController MyController = new ServiceController("MailService");
			// Checking both states first avoids calling Start on a service already starting or
			// running, where Start throws.
			if (MyController.Status != ServiceControllerStatus.StartPending && MyController.Status != ServiceControllerStatus.Running)
				MyController.Start();

			return 0;
		}
	}
}
