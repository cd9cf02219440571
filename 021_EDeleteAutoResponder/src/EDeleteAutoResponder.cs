/*
 * Command-line tool that switches off a mailbox's auto-responder through the svcUserAdmin web
 * service, taking the domain and mailbox as its first two arguments. It exits with 0 on success
 * and 1 on too few arguments or a failed service result.
 */
namespace EDeleteAutoResponder
{
    using AlnoRo;
    using AlnoRo.User;
    using System;
    using System.Reflection;
    using System.Web.Services.Protocols;

    internal class EDeleteAutoResponder
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // Arguments are logged before any validation, so short argument lists are logged too.
            AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);
            string domain = "";
            string mailbox = "";
            try
            {
                // Any arguments after the second are ignored.
                if (args.Length >= 2)
                {
                    domain = args[0];
                    mailbox = args[1];
                }
                if (args.Length < 2)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch
            {
            }
            svcUserAdmin admin = new svcUserAdmin();
            admin.Url = Constants.URL + "/Services/svcUserAdmin.asmx";
            // The target address is joined as mailbox, then "@", then domain, and it is sent with
            // false and two empty strings.
            GenericResult result = admin.UpdateUserAutoResponseInfo(Constants.AdminUser, Constants.AdminPass, mailbox + "@" + domain, false, "", "");
            // A failed call prints the service's own code and message.
            if (!result.Result)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
                return 1;
            }
            Console.WriteLine("Auto responder deleted");
            return 0;
        }
    }
}
