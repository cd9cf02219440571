/*
 * Deletes the domain named by the first command-line argument through the domain administration
 * web service, then exits with 0 on success, or prints the service's code and message and exits
 * with 1 on failure.
 */
namespace EDeleteDomain
{
    using System;
    using System.Reflection;
    using AlnoRo;
    
    class EDeleteDomain
    {
        [STAThread]
        static int Main(string[] args)
        {
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName().Name, args);
            String strDomain = "";
            try
            {
                if (args.Length >= 1)
                    strDomain = args[0];

                // With no arguments, the program exits with 1 before contacting the service.
                if (args.Length < 1)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch {}

            AlnoRo.Domain.svcDomainAdmin serv1 = new AlnoRo.Domain.svcDomainAdmin();
            // The endpoint is the configured base URL followed by a fixed service path.
            serv1.Url = AlnoRo.Constants.URL + "/Services/svcDomainAdmin.asmx";
            AlnoRo.Domain.GenericResult r1 = serv1.DeleteDomain(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, strDomain, true);
            if (!r1.Result)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", r1.ResultCode, r1.Message);
                return 1;
            }
            else
                Console.WriteLine("Domain has been deleted");

            return 0;
        }
    }
}
