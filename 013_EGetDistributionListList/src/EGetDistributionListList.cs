/*
 * Logs its arguments, takes a domain from the first one, asks the alias admin web service for that
 * domain's aliases with the admin credentials, and prints each alias name on its own line. Exit
 * code 0 means success and 1 means failure.
 */
using System;
namespace EGetDistributionListList
{
    class EGetDistributionListList
    {
        // Function that retrieves all aliases for a given email domain.
        [STAThread]
        static int Main(string[] args)
        {
            AlnoRo.Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name, args);
            string domain = "";
            try
            {
                if (args.Length >= 1)
                {
                    domain = args[0];
                }
                // Without a domain argument the program exits with 1 before any service call is
                // made.
                if (args.Length < 1)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch
            {
            }
            AlnoRo.Alias.svcAliasAdmin wsAliasAdmin = new AlnoRo.Alias.svcAliasAdmin();
            wsAliasAdmin.Url = AlnoRo.Constants.URL + "/Services/svcAliasAdmin.asmx";
            AlnoRo.Alias.AliasInfoListResult result = wsAliasAdmin.GetAliases(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, domain);
            // A failed result prints its code and message instead of any alias names.
            if (!result.Result)
            {
                System.Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
                return 1;
            }
            else
            {
                foreach (AlnoRo.Alias.AliasInfo alias in result.AliasInfos)
                {
                    System.Console.WriteLine(alias.Name);
                }
            }
            return 0;
        }
    }
}
