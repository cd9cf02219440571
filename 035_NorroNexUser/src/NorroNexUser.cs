/*
 * Command-line entry point that logs its arguments, takes a domain and a user name, then calls a
 * remote user-admin web service with admin credentials to set the account's isenabled setting to
 * true, returning 0 on success and 1 when fewer than two arguments are given or the service
 * reports failure.
 */
using System;
using AlnoRo;

namespace NorroNexUser
{
    class NorroNexUser
    {
        [STAThread]
        static int Main(string[] args)
        {
            Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, args);

            var domain = "";
            var username = "";

            try
            {
                if (args.Length >= 2)
                {
                    domain = args[0];
                    username = args[1];
                }

                if (args.Length < 2)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            } catch { }

            var admin = new AlnoRo.User.svcUserAdmin
            {
                                         Url = Constants.URL + "/Services/svcUserAdmin.asmx"
                                     };

            // The account is addressed as username@domain, so the arguments corp jsmith give
            // jsmith@corp.
            var result = admin.SetRequestedUserSettings(Constants.AdminUser, Constants.AdminPass, username + "@" + domain, new string[] { "isenabled=true" });
            if (!result.Result)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
                return 1;
            }

            Console.WriteLine("User is no longer suspended");
            return 0;
        }
    }
}
