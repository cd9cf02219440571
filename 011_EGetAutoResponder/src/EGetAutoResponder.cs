/*
 * Takes a domain and a mailbox from the command line, asks the svcUserAdmin web service for that
 * address's auto-response, and prints its subject and body, exiting with 0 on success and 1 on too
 * few arguments or a failed lookup.
 */
namespace EGetAutoResponder {
    using AlnoRo;
    using AlnoRo.User;
    using System;

    internal class EGetAutoResponder {
        [STAThread]
        private static int Main(string[] args) {
            Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, args);
            string domain = "";
            string mailbox = "";
            try {
                // The domain comes first and the mailbox second; any arguments after these two are
                // ignored.
                if (args.Length >= 2) {
                    domain = args[0];
                    mailbox = args[1];
                }
                if (args.Length < 2) {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch {
            }
            svcUserAdmin admin = new svcUserAdmin();
            admin.Url = Constants.URL + "/Services/svcUserAdmin.asmx";
            UserAutoResponseResult result = admin.GetUserAutoResponseInfo(Constants.AdminUser, Constants.AdminPass, (mailbox + "@" + domain));
            if (!result.Result) {
                Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
                return 1;
            }
            System.Console.WriteLine(result.Subject);
            System.Console.WriteLine(result.Body);
            return 0;
        }
    }
}
