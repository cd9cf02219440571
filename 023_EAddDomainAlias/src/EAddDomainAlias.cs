using System;
using System.Data.SqlClient;
using System.Reflection;
using AlnoRo;
using DomainAlias = AlnoRo.DomainAlias;

namespace EAddDomainAlias
{
	class EAddDomainAlias
	{
		[STAThread]
		static int Main(string[] args)
		{
			// log
			Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

			string sDomain = "";
			string sAlias = "";

			// try to get the settings
			try
			{
				// domain name should be the first parameter, alias the second
				if(args.Length >= 2)
				{
					sDomain = args[0];
					sAlias  = args[1];
				}

				// make sure we have two parameters
				if(args.Length < 2)
				{
					Console.WriteLine( "Invalid number of parameters passed to object" );
					// Exit code 1 signals failure to the caller, and no web service call is made
					// when fewer than two arguments are given.
					return 1;
				}
			}
			catch
			{
			}

			// add the alias
			DomainAlias.svcDomainAliasAdmin da = new DomainAlias.svcDomainAliasAdmin();
			da.Url = Constants.URL + "/Services/svcDomainAliasAdmin.asmx";
			// The first argument is the existing domain and the second is the alias. The MX check
			// is skipped, so the alias is added without an MX record lookup.
			DomainAlias.GenericResult result = da.AddDomainAliasWithoutMxCheck(Constants.AdminUser, Constants.AdminPass, sDomain, sAlias);

			// check if there was an error
			if(result.Result == false)
			{
				// A failed result also returns 1, after printing the server's code and message.
				Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
				return 1;
			}
			
			// alias added
			Console.WriteLine("Alias has been added");
			return 0;
		}
	}
}
