/*
 * Deletes a domain alias through a web service from the command line. It logs the arguments, takes
 * the alias and domain name, calls the admin service with fixed credentials, and returns 0 when
 * done or 1 on bad arguments or a service error.
 */
using AlnoRo;
using System;
using System.Reflection;


namespace EDeleteDomainAlias
{
    class EDeleteDomainAlias
    {
        [STAThread]
        static int Main(string[] args)
        {
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName().Name, args);

            string DomainName = "";
            string Alias = "";

            try
            {
                // The alias comes first and the domain second; any arguments after the second are
                // ignored.
                if (args.Length >= 2)
                {
                    Alias = args[0];
                    DomainName = args[1];
                }

                if (args.Length < 2)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch
            {
                // Ignore arg parsing errors and attempt to continue
            }
            
            AlnoRo.DomainAlias.svcDomainAliasAdmin svc = new AlnoRo.DomainAlias.svcDomainAliasAdmin();
            // The endpoint is the shared base address plus a fixed service path.
            svc.Url = Constants.URL + "/Services/svcDomainAliasAdmin.asmx";

            var res = svc.DeleteDomainAlias(Constants.AdminUser, Constants.AdminPass, DomainName: DomainName, DomainAliasName: Alias);

            // A failure with result code -3 still falls through, prints the success message and
            // exits with 0.
            if (res.Result == false && res.ResultCode != -3)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", res.ResultCode, res.Message);
                return 1;
            }

            Console.WriteLine("Alias has been deleted");
            return 0;
        }
    }
}
