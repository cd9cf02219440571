/*
 * Creates a mail domain from command-line arguments through the domain and alias admin web
 * services, then adds an alias for it. Main checks the arguments first, then must load the
 * server's domain defaults before AddDomain, because ports, limits and, with fewer than fifteen
 * arguments, three menu flags come from them. A failed defaults or AddDomain call prints the
 * server's code and message and exits with 1. After the domain is added, an alias to person@domain
 * is created and a catchall setting is stored.
 */
using AlnoRo;
using AlnoRo.Alias;
using AlnoRo.Domain;
using System;
using System.Reflection;

namespace EAddDomain
{
	class EAddDomain
	{
		[System.STAThread]
		static int Main(string[] args)
		{
			Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

			string DomainName			= "";
			string IPAddress			= "";
			string MaxMailboxes			= "";
			string Password				= "";
			string Person				= "";
			string PostmasterPassword   = "";
			string ShowListMenu			= "1";
			string ShowNewDomainMenu    = "1";
			string AllowSmtp			= "1";
			string ShowSpamFilters		= "1";

			try
			{
				if (args.Length >= 6)
				{
					DomainName          = args[0];
					IPAddress           = args[1];
					Password            = args[2];
					MaxMailboxes        = args[3];
					Person              = args[4];
					PostmasterPassword  = args[5];
				}

				// Only indexes 7 to 10 are read here; with 6 to 14 arguments every flag keeps its
				// default of "1".
				if (args.Length >= 15)
				{
					ShowListMenu			= args[7];
					ShowNewDomainMenu		= args[8];
					AllowSmtp				= args[9];
					ShowSpamFilters			= args[10];
				}

				// The reads above are guarded, so this check can follow them safely.
				if (args.Length < 6)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}

				// "-1" passes this check and becomes 0 below; text such as "unlimited" fails and
				// exits with 1.
				if (!int.TryParse(MaxMailboxes, out _))
				{
					Console.WriteLine("Max Mailboxes must be unlimited or set to at least 1");
					return 1;
				}
			}
			catch {}

			// Instantiate Domain Administration Service Object
			svcDomainAdmin objDomainService = new svcDomainAdmin();
			objDomainService.Url = Constants.URL + "/Services/svcDomainAdmin.asmx";

			svcAliasAdmin objAliasService = new svcAliasAdmin();
			objAliasService.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";

			DomainSettingsResult objDomainDefaults = objDomainService.GetDomainDefaults(Constants.AdminUser, Constants.AdminPass);
            
			if (!objDomainDefaults.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", objDomainDefaults.ResultCode, objDomainDefaults.Message);
				return 1;
			}

			// With fewer than fifteen arguments the three menu flags come from the server defaults.
			if (args.Length < 15)
			{
				ShowListMenu		= objDomainDefaults.ShowListMenu ? "1" : "0";
				ShowNewDomainMenu	= objDomainDefaults.ShowDomainAliasMenu ? "1" : "0";
				ShowSpamFilters		= objDomainDefaults.ShowSpamMenu ? "1" : "0";
			}

			// A mailbox limit of -1 is sent as 0; a non-numeric value was already rejected.
			if (int.Parse(MaxMailboxes) == -1)
			{
				MaxMailboxes = "0";
			}

			// Person is passed twice. Flags become booleans by comparison with "1"; for example,
			// args[7]="0" and args[9]="1" still give true for the combined list-or-SMTP setting.
			AlnoRo.Domain.GenericResult objResult = objDomainService.AddDomain(Constants.AdminUser, Constants.AdminPass, DomainName, Password, Person, PostmasterPassword, Person, "", IPAddress, objDomainDefaults.ImapPort, objDomainDefaults.PopPort, objDomainDefaults.SmtpPort, objDomainDefaults.MaxAliases, objDomainDefaults.MaxDomainSizeInMB, int.Parse(MaxMailboxes), objDomainDefaults.MaxMailboxSizeInMB, objDomainDefaults.MaxMessageSize, objDomainDefaults.MaxRecipients, objDomainDefaults.MaxDomainAliases, objDomainDefaults.MaxLists, ShowNewDomainMenu == "1", objDomainDefaults.ShowContentFilteringMenu, ShowSpamFilters == "1", objDomainDefaults.ShowSpamMenu, objDomainDefaults.RequireSmtpAuthentication, ShowListMenu == "1" || AllowSmtp == "1", objDomainDefaults.ListCommandAddress);

			if (!objResult.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", objResult.ResultCode, objResult.Message);
				return 1;
			}

			string type = "CatchAll";

			// The match ignores case, so Person "CatchAll" selects "CatchAllAlias".
			if (string.Compare(Person, "catchall", true) == 0)
				type = "CatchAllAlias";

			objAliasService.AddAlias(Constants.AdminUser, Constants.AdminPass, DomainName, type, new string[] { Person + "@" + DomainName });
			objDomainService.SetRequestedDomainSettings(Constants.AdminUser, Constants.AdminPass, DomainName, new string[] { "catchall=" + type });

			Console.WriteLine("Domain added successfully");

			// Zero signals success to the caller; every reported failure above returns 1.
			return 0;
		}
	}
}
