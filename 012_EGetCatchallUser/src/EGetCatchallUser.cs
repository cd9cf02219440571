/*
 * Takes a domain name as its first argument, asks the domain admin web service for that domain's
 * catchall setting and, if one is set, asks the alias admin web service for that alias and prints
 * each of its addresses on its own line. Both services use the base URL and admin credentials from
 * Constants. It returns 0 on success, or 1 when the argument is missing or either service reports
 * failure.
 */
using System;
using System.Reflection;

namespace EGetCatchallUser
{
    class EGetCatchallUser
    {
        [STAThread]
        static int Main(string[] args)
        {
            AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

            string domain = "";
            try
            {
                if(args.Length >= 1)
                {
                    domain = args[0];
                }
                if (args.Length < 1)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return (1);
                }
            }
            catch
            {
            }

            //Creating the DomainWebService reference.
            AlnoRo.Domain.svcDomainAdmin ws = new AlnoRo.Domain.svcDomainAdmin();
            ws.Url = AlnoRo.Constants.URL + "/Services/svcDomainAdmin.asmx";

            //Creating the AliasWebService reference.
            AlnoRo.Alias.svcAliasAdmin aliaswebser = new AlnoRo.Alias.svcAliasAdmin();
            aliaswebser.Url = AlnoRo.Constants.URL + "/Services/svcAliasAdmin.asmx";


            string catchall = "";

            //Get the requested domain setting
            AlnoRo.Domain.SettingsRequestResult result = ws.GetRequestedDomainSettings(AlnoRo.Constants.AdminUser,
                AlnoRo.Constants.AdminPass, 
                domain,
                new string[] { "catchall" });

            //Check the result
            if (result.Result == false)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
                return 1;
            }


            // Entries come back as name=value strings, and the prefix test ignores case; Length >
            // 9 skips a bare "catchall=" with no value. If several entries match, the last one
            // wins, so "CatchAll=info" yields "info".
            foreach(string setting in result.settingValues)
            {
                if (setting.ToLower().StartsWith("catchall=") && setting.Length > 9)
                {
                    catchall = setting.Substring(9);
                }
            }

            //If the catchall is not empty then look up its alias in ZallaLio
            if (catchall != "")
            {
                AlnoRo.Alias.AliasInfoResult aresult = aliaswebser.GetAlias(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, domain, catchall); 

                if (aresult.Result == false)
                {
                    Console.WriteLine("ZallaLio Error {0}: {1}", aresult.ResultCode, aresult.Message);
                    return 1;
                }

                foreach (string address in aresult.AliasInfo.Addresses)
                {
                    Console.WriteLine(address);
                }



                //If the alias has no addresses print an empty line
                if(aresult.AliasInfo.Addresses.Length == 0)
                {
                    Console.WriteLine("");
                }
            }
            // Also reached with no output when the domain has no catchall value.
            return 0;

        }
    }
}
