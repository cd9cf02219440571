/*
 * Changes a mail domain's menu visibility and mailbox limit through two web services, from the
 * command line. The domain name and mailbox limit are required, and menu flags are taken from the
 * arguments only when there are ten or more of them. The code checks the arguments, takes the menu
 * flags from the arguments or from the server's domain defaults, sends them, checks the limit
 * against the current user count, and then sends the limit. It returns 0 on success; on any
 * failure it prints a message and returns 1.
 */
using System;
using System.Reflection;
using AlnoRo;
using AlnoRo.Domain;
using AlnoRo.User;

namespace EEditDomain
{
	class EEditDomain
	{
		[STAThread]
		static int Main(string[] args)
		{
			AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

			// Each menu flag starts as "1" and changes only through explicit arguments or the
			// server defaults below.
			string domainName = "";
			string maxUsers = "";
			string showListMenu = "1";
			string showAliasMenu = "1";
			string domainMaintBool = "1";
			string spamMenu = "1";

			try
			{
				if (args.Length >= 2)
				{
					domainName = args[0];
					maxUsers = args[1];

					// Any integer except 0 passes, including -1; for example "abc" or "0" ends the
					// run with exit code 1.
					if (maxUsers == "0" || !Int32.TryParse(maxUsers, out _))
					{
						Console.WriteLine("Max Mailboxes must be unlimited or set to at least 1");
						return 1;

					}
				}

				// Flags come from the arguments only when at least ten are given; otherwise the
				// server defaults fill them.
				if (args.Length >= 10)
				{
					showListMenu = args[2];
					showAliasMenu = args[3];
					domainMaintBool = args[4];
					spamMenu = args[5];
				}

				// With fewer than two arguments, the run ends with exit code 1 before any service
				// call.
				if (args.Length < 2)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}

			}
			catch { }

			AlnoRo.Domain.svcDomainAdmin svcDomain = new AlnoRo.Domain.svcDomainAdmin();
			svcDomain.Url = Constants.URL + "/Services/svcDomainAdmin.asmx";
			AlnoRo.User.svcUserAdmin svcUser = new AlnoRo.User.svcUserAdmin();
			svcUser.Url = Constants.URL + "/Services/svcUserAdmin.asmx";

			// domainMaintBool is not taken from the defaults, so it keeps its "1".
			if (args.Length < 10)
			{
				AlnoRo.Domain.DomainSettingsResult rDomain = svcDomain.GetDomainDefaults(Constants.AdminUser, Constants.AdminPass);
				if (!rDomain.Result)
				{
					Console.WriteLine("ZallaLio Error {0}: {1}", rDomain.ResultCode, rDomain.Message);
					return 1;
				}

				showListMenu = rDomain.ShowListMenu ? "1" : "0";
				showAliasMenu = rDomain.ShowDomainAliasMenu ? "1" : "0";
				spamMenu = (rDomain.ShowSpamMenu ? "1" : "0");
			}

			// Any flag value other than "1" becomes "false". Because of the OR, showlistmenu is
			// true whenever either flag is "1", so it is always true with fewer than ten
			// arguments.
			AlnoRo.Domain.GenericResult rsetDomain = svcDomain.SetRequestedDomainSettings(
				Constants.AdminUser,
				Constants.AdminPass,
				domainName,
				new string[] { 
					"showlistmenu=" + (showListMenu == "1" || domainMaintBool == "1" ? "true" : "false"),
					"showdomainaliasmenu=" + (showAliasMenu == "1" ? "true" : "false"),
					"showspammenu=" + (spamMenu == "1" ? "true" : "false")
				}
			);
			if (!rsetDomain.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", rsetDomain.ResultCode, rsetDomain.Message);
				return 1;
			}

			// A limit of -1 means unlimited and is sent to the server as "0"; a literal "0" was
			// already rejected, so 0 here can only come from -1; a non-numeric limit was rejected too.
			int intUsers = Int32.Parse(maxUsers);
			if (intUsers == -1)
			{
				maxUsers = "0";
			}
			else
			{

                //Get # of users in the domain
                AlnoRo.User.UserInfoListResult rUsers = svcUser.GetUsers(
                    Constants.AdminUser,
                    Constants.AdminPass,
                    domainName
                );

                if (!rUsers.Result)
                {
                    Console.WriteLine("ZallaLio Error {0}: {1}", rUsers.ResultCode, rUsers.Message);
                    return 1;
                }

                int curUsers = rUsers.Users.Length;
                // A limit equal to the current count passes; for example, a limit of 5 passes with
                // 5 users and fails with 7.
                if (intUsers < curUsers)
                {
                    Console.WriteLine("Too many users are already defined for this domain.");
                    return 1;
                }
			}

			// The limit goes in a second call after the menu settings, so if this call fails, the
			// menu changes are already applied.
			AlnoRo.Domain.GenericResult rsetUsers = svcDomain.SetRequestedDomainSettings(
				Constants.AdminUser,
				Constants.AdminPass,
				domainName,
				new string[] { 
					"maxusers=" + maxUsers,
				}
			);
			if (!rsetUsers.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", rsetUsers.ResultCode, rsetUsers.Message);
				return 1;
			}


			Console.WriteLine("Domain modified successfully");

			return 0;
		}
	}
}
