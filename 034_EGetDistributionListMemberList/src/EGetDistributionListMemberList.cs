/*
 * Prints each member address of a list in a given domain by fetching that alias from the alias
 * admin web service; exits 0 on success and 1 on too few arguments or a failed lookup.
 */
using System;
using System.Reflection;
using AlnoRo;
using AlnoRo.Alias;

namespace EGetDistributionListMemberList
{
	class EGetDistributionListMemberList
	{
		[STAThread]
		static int Main(string[] args)
		{
			AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName().Name, args);

			string targetDomain = "";
			string listName = "";

			try
			{
				// The first argument is the domain and the second the list name; any further
				// arguments are ignored.
				if (args.Length >= 2)
				{
					targetDomain = args[0];
					listName = args[1];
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

			var svc = new svcAliasAdmin();
			svc.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";
			var result = svc.GetAlias(Constants.AdminUser, Constants.AdminPass, targetDomain, listName);
			// On failure the service's result code and message are printed in place of any
			// addresses.
			if (!result.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
				return 1;
			}

			foreach (string address in result.AliasInfo.Addresses)
			{
				Console.WriteLine(address);
			}

			return 0;
		}
	}
}
