/*
 * Deletes a distribution list: logs the arguments, reads the domain and list name from the first
 * two arguments, calls the alias admin web service's DeleteAlias with the configured admin
 * credentials, and exits with 0 on success or 1 on too few arguments or a failed result.
 */
using System;
using System.Reflection;
using AlnoRo;
using AlnoRo.Alias;

namespace EDeleteDistributionList
{
	class EDeleteDistributionList
	{
		[STAThread]
		static int Main(string[] args)
		{
			AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

			string domainName = "";
			string listName = "";

			try
			{
				// Any arguments after the second are ignored.
				if (args.Length >= 2)
				{
					domainName = args[0];
					listName = args[1];
				}

				if (args.Length < 2)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch {}

			svcAliasAdmin svcAlias = new svcAliasAdmin();
			svcAlias.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";
			
			GenericResult result = svcAlias.DeleteAlias(Constants.AdminUser, Constants.AdminPass, domainName, listName);
			if (result.Result == false)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
				return 1;
			}

			Console.WriteLine("Distribution List deleted successfully");
			return 0;
		}
	}
}
