using System;
using System.Reflection;
using AlnoRo;

namespace ESuspendDomain{
	class ESuspendDomain{
		[STAThread]
		static int Main(string[] args){
			// Logs the tool name and raw arguments before any validation.
			Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name,args);
			
			string strDomain = "";
			try{
				// Sets the command-line arguments
				if (args.Length >= 1)
				{
					strDomain = args[0];
				}
				// Validates we have all the correct number of arguments
				if (args.Length < 1)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					// Exit code 1 is used both for a missing domain argument and for a
					// server-reported failure, so callers cannot tell them apart by exit code.
					return(1);
				}
			}catch{}
			
			// Initiate the webservice
			AlnoRo.Domain.svcDomainAdmin objZallaLio = new AlnoRo.Domain.svcDomainAdmin();
			objZallaLio.Url = Constants.URL + "/Services/svcDomainAdmin.asmx";
			// Only the enabled flag is sent, as a "name=value" string; other domain settings are
			// left as they are.
			string[] settingsString = new string[] {
				"isenabled=false"
			};
			AlnoRo.Domain.GenericResult objResult = objZallaLio.SetRequestedDomainSettings(Constants.AdminUser, Constants.AdminPass, strDomain, settingsString);

			// Load the result
			if (!objResult.Result)
			{
				// There was an error
				Console.WriteLine("ZallaLio Error " + objResult.ResultCode + ": " + objResult.Message);
				return(1);
			}

			// Reached only when the server reports success; exit code 0 signals the suspension to
			// calling scripts.
			Console.WriteLine("Domain is now suspended");
			return(0);			
		}
	}
}
