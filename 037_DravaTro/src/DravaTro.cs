/*
 * Enables the domain named by the first command-line argument through the svcDomainAdmin web
 * service, using stored admin credentials, and reports the outcome as exit code 0 or 1.
 */
namespace DravaTro {
    using AlnoRo;
    using AlnoRo.Domain;
    using System;
    using System.Reflection;
    
    internal class DravaTro {

        [STAThread()]
        private static int Main(string[] args) {
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);
            string domainArg = "";
            try {
                if (args.Length >= 1) {
                    domainArg = args[0];
                }
                // With no arguments the program exits with 1 before any service call is made.
                if (args.Length < 1) {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch {
            }
            svcDomainAdmin domainAdmin = new svcDomainAdmin();
            domainAdmin.Url = Constants.URL + "/Services/svcDomainAdmin.asmx";
            // Only the single setting isenabled=true is sent in this request.
            GenericResult rc = domainAdmin.SetRequestedDomainSettings(Constants.AdminUser, Constants.AdminPass, domainArg, new string[] {
                        "isenabled=true"});
            // A false Result prints the service's result code and message and exits with 1.
            if (rc.Result == false) {
                Console.WriteLine("ZallaLio Error {0}: {1}", rc.ResultCode, rc.Message);
                return 1;
            }
            Console.WriteLine("Domain is now running");
            return 0;
        }
    }
}
