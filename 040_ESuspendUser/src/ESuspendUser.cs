using System;
using System.Reflection;
using AlnoRo;
using User = AlnoRo.User;

namespace ESuspendUser
{
    /// <summary>
    /// ESuspendUser Command Line Utility - Suspends a user in ZallaLio
    /// </summary>
    class ESuspendUser
    {
        /// <summary>
        /// Entry point of console application
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static int Main(string[] args)
        {
            //  Log the parameters passed to this utility
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);
            //  Store the username and domain name
            string domainName = "";
            // Both values start empty rather than null, so the address built below is never null,
            // but by then both have always been set from the arguments.
            string username = "";
            //  Attempt to get domain name and username from the arguments
            try
            {
                //  Was there at least 2 arguments passed?
                if (args.Length >= 2)
                {
                    //  Domain name is the first argument
                    domainName = args[0];
                    //  Username is the second argument
                    username = args[1];
                }
                //  Are we missing arguments?
                if (args.Length < 2)
                {
                    //  Write to console
                    Console.WriteLine("Invalid number of parameters passed to object");
                    //  Errors exist
                    return 1;
                }
            }
            catch
            {
            }
            //  Instantiate the Web service
            User.svcUserAdmin objService = new User.svcUserAdmin();
            //  Set URL string
            objService.Url = Constants.URL + "/Services/svcUserAdmin.asmx";
            //  Create generic result object
            User.GenericResult objResult;
            //  Execute Web service call
            objResult = objService.SetRequestedUserSettings(Constants.AdminUser, Constants.AdminPass, username + "@" + domainName, new string[] { "isenabled=false" });
            //  Did we have a problem?
            if (objResult.Result == false)
            {
                //  Display message
                Console.WriteLine("ZallaLio Error {0}: {1}", objResult.ResultCode, objResult.Message);
                //  Return exit code for failure
                return 1;
            }
            else
            {
                // Success only means the server accepted the setting "isenabled=false" for the
                // address username@domainName; exit code 0 lets calling scripts tell this apart
                // from the failure path, which also returns 1 like a missing argument.
                Console.WriteLine("User is now suspended");
                //  Return exit code for success
                return 0;
            }
        }
    }
}
