/*
 * Command-line tool that logs its arguments, reads an organisation and a username, and asks the
 * user-admin web service to delete that user. It exits with 1 on too few arguments or a failed
 * call, and 0 otherwise.
 */
using System;
using System.Reflection;
using AlnoRo;

namespace EDeleteUser
{
    class EDeleteUser
    {
        [STAThread]
        static int Main(string[] args)
        {
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

            string org = "";
            string username = "";

            try
            {
                if (args.Length >= 2)
                {
                    org = args[0];
                    username = args[1];
                }
                // With fewer than two arguments nothing is read and the tool exits before
                // contacting the service.
                if (args.Length < 2)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch
            {
              //This is just to catch argument extractions
            }

            AlnoRo.User.svcUserAdmin sc = new AlnoRo.User.svcUserAdmin();
            sc.Url = Constants.URL + "/Services/svcUserAdmin.asmx";
            AlnoRo.User.GenericResult gr = sc.DeleteUser(Constants.AdminUser, Constants.AdminPass, username, org);
            // A result code of -3 counts as success even when Result is false, so it also prints
            // the deletion message and returns 0.
            if (!gr.Result && gr.ResultCode != -3)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", gr.ResultCode, gr.Message);
                return 1;
            }
            Console.WriteLine("User has been deleted");
            return 0;
        }
    }
}
