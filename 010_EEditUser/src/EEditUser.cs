using System;
using System.Reflection;
using AlnoRo.User;
using AlnoRo;

namespace EEditUser
{
    class EEditUser
    {
        [STAThread()]
        static int Main(string[] args)
        {
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);

            string Domain = "";
            string Username = "";
            string Password = "";
            string FirstName = "";
            string Enabled = "";
            string LastName = "";

            try
            {
                // Exactly six or more arguments are required; extra ones are ignored.
                if (args.Length >= 6)
                {
                    Domain = args[0];
                    Username = args[1];
                    Password = args[2];
                    FirstName = args[3];
                    Enabled = args[4];
                    LastName = args[5];
                }
                if (args.Length < 6)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch { }

            var svc = new svcUserAdmin();
            svc.Url = Constants.URL + "/Services/svcUserAdmin.asmx";
            // The settings are sent as "key=value" strings; the full name is first and last name
            // joined by one space, so an empty first name still leaves a leading space. An enabled
            // flag of "1" enables the mailbox and any other value disables it.
            var obResult = svc.SetRequestedUserSettings(Constants.AdminUser, Constants.AdminPass, Username + "@" + Domain, new string[] { "password=" + Password, "fullname=" + FirstName + " " + LastName, "isenabled=" + (Enabled == "1" ? "true" : "false")});
            // A false Result means the server rejected the change, and its code and message are
            // printed with exit code 1.
            if (!obResult.Result)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", obResult.ResultCode, obResult.Message);
                return 1;
            }
            else
            {
                Console.WriteLine("User has been modified");
                return 0;
            }
        }
    }
}
