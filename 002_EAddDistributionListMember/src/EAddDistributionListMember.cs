/*
 * Adds one address to a distribution list, given the domain, list name and address as arguments.
 * It reads the list's addresses from the alias admin web service, rebuilds them with the new
 * address first and sends them back. The exit code is 0 on success, and 1 on missing arguments or
 * a failed call.
 */
using System;
using AlnoRo.Alias;
using AlnoRo;
using System.Collections;

namespace EAddDistributionListMember
{
	class EAddDistributionListMember
	{
		[STAThread]
		static int Main(string[] args)
		{
			Log.WriteArgs( System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name , args ); 

			string domain = "";
			string distributionList = "";
			string addressToAdd = "";

			try
			{
				if(args.Length >= 3)
				{
					domain               = args[0]; //domain name
					distributionList     = args[1]; //list
					addressToAdd	     = args[2]; //address to add
				}

				// Arguments beyond the third are ignored, and fewer than three return 1.
				if(args.Length < 3)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch
			{
			}

			svcAliasAdmin admin = new svcAliasAdmin();
			admin.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";

			AliasInfoResult aliasInfo = admin.GetAlias(Constants.AdminUser, Constants.AdminPass, domain, distributionList);

			if(!aliasInfo.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", aliasInfo.ResultCode, aliasInfo.Message);
				return 1;
			}

			ArrayList addressList = new ArrayList();
			addressList.Add(addressToAdd);

			// Existing entries equal to the new address, ignoring case, are dropped so it appears
			// once; e.g. adding Bob@x to [bob@x, ann@x] yields [Bob@x, ann@x].
			foreach(string address in aliasInfo.AliasInfo.Addresses)
			{
				if(string.Compare(addressToAdd, address, true) != 0)
				{
					addressList.Add(address);
				}
			}

			AlnoRo.Alias.GenericResult result = admin.UpdateAlias(Constants.AdminUser, Constants.AdminPass, domain, distributionList, (string[])addressList.ToArray(typeof(string)));

			if(!result.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
				return 1;
			}

			Console.WriteLine("Distribution List updated successfully");
			return 0;
		}
	}
}
