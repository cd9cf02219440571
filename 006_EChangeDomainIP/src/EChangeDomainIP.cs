/*
 * Takes a domain and an IP from the command line, logs the arguments, and asks a domain-admin web
 * service to set that domain's server IP. Returns 0 on success, and 1 when arguments are missing
 * or the service reports failure.
 */
using System;
using System.Reflection;
using System.Web.Services.Protocols;
using Domain = AlnoRo.Domain;

namespace EChangeDomainIP
{
	internal class EChangeDomainIP
	{
		[STAThread]
		private static int Main(string[] args)
		{
			AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);
			String domain = "";
			String new_ip = "";
			try
			{
				if (args.Length >= 2)
				{
					domain = args[0];
					new_ip = args[1];
				}
				if (args.Length < 2)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch
			{

			}

			Domain.svcDomainAdmin sda = new Domain.svcDomainAdmin();
			sda.Url = AlnoRo.Constants.URL + "/Services/svcDomainAdmin.asmx";
			Domain.GenericResult r = sda.SetRequestedDomainSettings(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, domain, new string[1] { "serverip=" + new_ip });
			
			if (!r.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", r.ResultCode, r.Message);
				return 1;
			}
			Console.WriteLine("Domain modified successfully");
			return 0;
		}
	}
}
