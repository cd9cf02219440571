/*
 * Deletes one alias from a domain through an .asmx web service using admin credentials from shared
 * constants. It reports the outcome on the console and exits with 0 on success, or 1 on too few
 * arguments or a failed result.
 */
using System;

namespace EDeleteUserAlias
{
	internal class EDeleteUserAlias
	{
		[STAThread]
		private static int Main(string[] args)
		{
			AlnoRo.Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name, args);
			string domainName = "";
			string aliasToDelete = "";
			try
			{
				// Only args[0] and args[2] are read.
				if (args.Length >= 3)
				{
					domainName = args[0];
					aliasToDelete = args[2];
				}
				if (args.Length < 3)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch
			{
			}
			AlnoRo.Alias.svcAliasAdmin svcAliasAdmin = new AlnoRo.Alias.svcAliasAdmin();
			svcAliasAdmin.Url = AlnoRo.Constants.URL + "/Services/svcAliasAdmin.asmx";
			AlnoRo.Alias.GenericResult genericResult = svcAliasAdmin.DeleteAlias(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, domainName, aliasToDelete);
			// A false Result means the delete failed; the service's code and message are printed.
			if (!genericResult.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", genericResult.ResultCode, genericResult.Message);
				return 1;
			}
			Console.WriteLine("Alias has been deleted");
			return 0;
		}
	}
}
