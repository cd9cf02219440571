using System;
using AlnoRo;

namespace EAddDistributionList
{
	/// <summary>
	/// Summary description for AddDistributionList.
	/// passed in values: dist list name, domain name
	/// return values: 0=success, 1=dist list not added
	/// </summary>
	class EAddDistributionList
	{
	
		/// <summary>
		/// Entry point; the exit code is the process result: 0 when the list is added, 1 for too
		/// few arguments or a server-reported failure.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,args);
			
			string domainName = "";
			string distListName = "";
			try
			{
				if (args.Length >= 2)  // Parameters have been passed
				{
					// First argument is passed to AddAlias as the domain, second as the list name;
					// extra arguments are ignored.
					domainName = args[0];
					distListName = args[1];
				}
				if (args.Length < 2)  // Too few parameters have been passed
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch {}
			
			//ZallaLio web service method calls
			AlnoRo.Alias.svcAliasAdmin aliasAdmin = new AlnoRo.Alias.svcAliasAdmin();
			aliasAdmin.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";
			// An empty member array creates the list with no recipients.
			AlnoRo.Alias.GenericResult result = aliasAdmin.AddAlias(Constants.AdminUser, Constants.AdminPass, domainName, distListName, new string[] {});
			if (!result.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
				return 1;
			}

			Console.WriteLine("Distribution List added successfully");
			return 0;
		}
	}
}
