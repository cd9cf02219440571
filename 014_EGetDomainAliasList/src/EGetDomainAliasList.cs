/*
 * Looks up a domain's aliases through the domain alias admin web service, using the first
 * command-line argument as the domain and shared admin credentials, then prints one alias per
 * line; exits 1 on a missing argument or service error, else 0.
 */
using System;
using AlnoRo;
using DomainAlias = AlnoRo.DomainAlias;

namespace EGetDomainAliasList
{
    class EGetDomainAliasList
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Logs the raw arguments before they are checked, so calls with bad arguments are
            // recorded too.
            Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name, args);

            string domain = "";

            try
            {
                if (args.Length >= 1)
                    domain = args[0];
                if (args.Length < 1)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }

            }//end try
            catch { }

            DomainAlias.svcDomainAliasAdmin svc = new DomainAlias.svcDomainAliasAdmin();
            svc.Url = Constants.URL + "/Services/svcDomainAliasAdmin.asmx";

            DomainAlias.DomainAliasInfoListResult r = svc.GetAliases(Constants.AdminUser, Constants.AdminPass, domain);
            // A false Result means the service refused the request.
            if (!r.Result)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", r.ResultCode, r.Message);
                return 1;
            }//end if error

            //print out the resulting list
            foreach (string alias in r.DomainAliasNames)
                Console.WriteLine(alias);
            // An empty alias list prints nothing but still exits 0.
            return 0;
        }//end   Main

    }//end   EGetDomainAliasList

}//end   namespace EGetDomainAliasList
