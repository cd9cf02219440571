/*
 * Turns on an email account's auto responder through a web service, using domain, user name,
 * subject and message from the first four arguments; exits 0 on success, 1 otherwise.
 */
using System;
using System.Reflection;
using AlnoRo;
using AlnoRo.User;

namespace ESetAutoResponder
{
	class ESetAutoResponder
	{
		[STAThread]
		static int Main(string[] args)
		{
			Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

			string strDomain = "";
			string strUserName = "";
			string strResponderSubject = "";
			string strMessage = "";

			try
			{
				if (args.Length >= 4)
				{
					strDomain = args[0];
					strUserName = args[1];
					strResponderSubject = args[2];
					strMessage = args[3];
				}

				// Arguments past the fourth are ignored, and fewer than four stop the run before
				// any service call.
				if (args.Length < 4)
				{
					Console.WriteLine("Invalid number of parameters passed to object");
					return 1;
				}
			}
			catch
			{
			}

			svcUserAdmin user = new svcUserAdmin();
			user.Url = Constants.URL + "/Services/svcUserAdmin.asmx";

			//update the auto responder information for the specified email account
			GenericResult result = user.UpdateUserAutoResponseInfo(Constants.AdminUser, Constants.AdminPass, strUserName + "@" + strDomain, true, strResponderSubject, strMessage);
			if (!result.Result)
			{
				Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
				return 1;
			}

			Console.WriteLine("Auto responder updated");
			return 0;
		}
	}
}
