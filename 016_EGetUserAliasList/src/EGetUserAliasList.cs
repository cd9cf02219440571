/*
 * Prints the name of each alias in a domain whose only address is the given name plus "@" plus the
 * domain. It logs the arguments, fetches the domain's aliases from a web service using admin
 * credentials, and returns 1 on too few arguments or a failed call, otherwise 0.
 */
using System;
using AlnoRo;
using Alias = AlnoRo.Alias;
namespace EGetUserAliasList
{
	class EGetUserAliasList
	{
		[STAThread]
		static int Main(string[] args)
		{
			Log.WriteArgs( System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name, args );
			string Domain = "";
			string EmailName = "";
			try
			{
				if( args.Length >= 2 )
				{
					Domain = args[0];
					EmailName = args[1];
				}
				if( args.Length < 2 )
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch {}

			Alias.svcAliasAdmin aal = new Alias.svcAliasAdmin();
			aal.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";
			Alias.AliasInfoListResult ailr = aal.GetAliases( Constants.AdminUser, Constants.AdminPass, Domain );
			if( !ailr.Result )
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", ailr.ResultCode, ailr.Message);
				return 1;
			}
			foreach( Alias.AliasInfo ai in ailr.AliasInfos )
			{
				if( ai.Addresses.Length == 1 && String.Compare(ai.Addresses[0].Trim(), EmailName + "@" + Domain) == 0 )
				{
					Console.WriteLine(ai.Name);
				}
			}
			return 0;
		}
	}
}
