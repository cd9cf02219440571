/*
 * Command-line tool that adds an alias for a user. It logs its arguments, takes domain, user and
 * alias from the first three, and calls the alias admin web service with the configured admin
 * credentials. It returns 0 on success, or 1 on too few arguments or a failed service result.
 */
using System;

using AlnoRo;
using AlnoRo.Alias;

namespace EAddUserAlias
{
    class EAddUserAlias
    {


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {

            // Runs before argument checks, so calls with too few arguments are logged too.
            AlnoRo.Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name, args);

            string Domain = "";
            string User = "";
            string sAlias = "";
            
            // Test args have enough fields
            try
            {
                // Arguments after the third are ignored.
                if (args.Length >= 3)
                {
                    Domain = args[0];
                    User = args[1];
                    sAlias = args[2];
                }
                

                if (args.Length < 3)
                {
                    Console.WriteLine ("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch { }

            svcAliasAdmin svc = new svcAliasAdmin();
            // Points the service at its endpoint under the configured base URL.
            svc.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";

            GenericResult svcReturn = svc.AddAlias (
                Constants.AdminUser,
                Constants.AdminPass,
                Domain,
                sAlias,
                new string[]{User + "@" + Domain});

            // On failure, the service's result code and message are printed.
            if(!svcReturn.Result) {
                Console.WriteLine("ZallaLio Error {0}: {1}", svcReturn.ResultCode, svcReturn.Message);
                return 1;
            } else {
                Console.WriteLine("Alias has been added");
                return 0;
            }
        }
    }
}
