/*
 * A console tool that points a domain's catch-all mail at one address through a domain-admin web
 * service and an alias-admin web service. It takes the domain and the address as its first two
 * arguments. It then reads the domain's "catchall" setting. If that setting names an alias, that
 * alias is updated to the new address. If not, the tool picks a free alias name, creates the
 * alias, and writes its name into the setting. It returns 0 on success and 1 on any failure,
 * printing the service's result code and message.
 */
using System;
using System.Reflection;
using AlnoRo;
using AlnoRo.Alias;
using AlnoRo.Domain;

namespace ESetCatchallUser
{
    class ESetCatchallUser
    {
        [STAThread]
        static int Main(string[] args)
        {
            Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, args);

            String sDomainName = "";
            String sEmail = "";

            try
            {
                // Arguments beyond the second are ignored.
                if (args.Length >= 2)
                {
                    sDomainName = args[0];
                    sEmail = args[1];
                }

                // Fewer than two arguments prints an error and exits with 1.
                if (args.Length < 2)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch
            {
            }

            // Both clients share the base URL from Constants and add their own .asmx path.
            svcDomainAdmin DS = new svcDomainAdmin();
            DS.Url = Constants.URL + "/Services/svcDomainAdmin.asmx";

            svcAliasAdmin AA = new svcAliasAdmin();
            AA.Url = Constants.URL + "/Services/svcAliasAdmin.asmx";

            String sAccount = "";
            // First check to see if a Catch-All account is already set for the domain
            SettingsRequestResult SR = DS.GetRequestedDomainSettings(Constants.AdminUser, Constants.AdminPass, sDomainName, new string[] { "catchall" });
            if (!SR.Result)
            {
                Console.WriteLine(String.Format("ZallaLio Error {0}: {1}", SR.ResultCode, SR.Message));
                return 1;
            }
            // Entries have the form "name=value" and the name is matched case-insensitively. The
            // length check requires a value after the nine-character prefix: "CatchAll=Sales"
            // yields "Sales", while "catchall=" alone leaves sAccount empty. If several entries
            // match, the last one wins.
            foreach (String sSetting in SR.settingValues)
            {
                if (sSetting.ToLower().StartsWith("catchall=") && sSetting.Length > 9)
                {
                    sAccount = sSetting.Substring(9);
                }
            }
            // An empty sAccount means no catch-all alias is configured, so one is created below.
            if (sAccount == "")
            {
                // See if CatchAll or CatchAllAlias exists...
                AliasInfoListResult ALIAS = AA.GetAliases(Constants.AdminUser, Constants.AdminPass, sDomainName);
                if (!ALIAS.Result)
                {
                    Console.WriteLine(String.Format("ZallaLio Error {0}: {1}", ALIAS.ResultCode, ALIAS.Message));
                    return 1;
                }
                Boolean bCatchAll = false;
                Boolean bCatchAllAlias = false;
                foreach (AliasInfo ALINFO in ALIAS.AliasInfos)
                {
                    if (ALINFO.Name.ToLower() == "catchall")
                    {
                        bCatchAll = true;
                    }
                    if (ALINFO.Name.ToLower() == "catchallalias")
                    {
                        bCatchAllAlias = true;
                    }
                }


                // CatchAll is preferred, and CatchAllAlias is used only when CatchAll already
                // exists. If both exist, sAccount stays empty.
                if (!bCatchAll)
                {
                    sAccount = "CatchAll";
                }
                else if (!bCatchAllAlias)
                {
                    sAccount = "CatchAllAlias";
                }

                if(sAccount.Length == 0)
                {
                    Console.WriteLine("No available catch-all alias slot.  Please delete the email account for CatchAll or " +
                        "CatchAllAlias.");
                    return 1;
                }
                // The alias is created first and only then named in the domain setting.
                AlnoRo.Alias.GenericResult AIR = AA.AddAlias(Constants.AdminUser, Constants.AdminPass, sDomainName, sAccount, new string[] { sEmail });
                if (!AIR.Result)
                {
                    Console.WriteLine(String.Format("ZallaLio Error {0}: {1}", AIR.ResultCode, AIR.Message));
                    return 1;
                }
                AlnoRo.Domain.GenericResult GR = DS.SetRequestedDomainSettings(Constants.AdminUser, Constants.AdminPass, sDomainName, new string[] { "catchall=" + sAccount });
                if (!GR.Result)
                {
                    Console.WriteLine(String.Format("ZallaLio Error {0}: {1}", GR.ResultCode, GR.Message));
                    return 1;
                }
            }
            else
            {
                // Catch-all alias exists, so we need to update it
                AlnoRo.Alias.GenericResult AIR = AA.UpdateAlias(Constants.AdminUser, Constants.AdminPass, sDomainName, sAccount, new string[] { sEmail });
                if (!AIR.Result)
                {
                    Console.WriteLine(String.Format("ZallaLio Error {0}: {1}", AIR.ResultCode, AIR.Message));
                    return 1;
                }
            }
            
            // Both branches reach this line only after every service call has reported success.
            Console.WriteLine("Catchall has been updated");
            return 0;
        }
    }
}
