/*
 * Adds one user account through a SOAP web service, taking email, password, first name, last name,
 * LDAP DN and domain as positional arguments. It logs the arguments with the password masked,
 * calls AddUser with fixed admin credentials, and returns 0 on success or 1 on failure.
 */
using System;
using System.Reflection;
namespace EAddUser
{
    class EAddUser
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Masking happens on a clone so that args still holds the real password for the
            // service call.
            string[] logArgs = (string[])args.Clone();
            if (logArgs.Length > 1)
                logArgs[1] = "****";
            AlnoRo.Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, logArgs);
            string email = "";
            string password = "";
            string firstname = "";
            string lastname = "";
            string ldapdn = "";
            string domain = "";

            try
            {
                if (args.Length >= 6)
                {
                    email = args[0];
                    password = args[1];
                    firstname = args[2];
                    lastname = args[3];
                    ldapdn = args[4];
                    domain = args[5];
                }

                // Fewer than six arguments exit with 1 before any service call, and arguments past
                // the sixth are ignored.
                if (args.Length < 6)
                {
                    Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch { }

            AlnoRo.User.svcUserAdmin usr = new AlnoRo.User.svcUserAdmin();
            usr.Url = AlnoRo.Constants.URL + "/Services/svcUserAdmin.asmx";

            // ldapdn is read but never passed.
            AlnoRo.User.GenericResult Result = usr.AddUser(AlnoRo.Constants.AdminUser, 
                AlnoRo.Constants.AdminPass, email, password, domain, firstname, lastname, false);

            // A failed call prints the service's code and message and exits with 1.
            if (!Result.Result)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", Result.ResultCode, Result.Message);
                return 1;
            }

            Console.WriteLine("User has been added");
            return 0;
        }
    }
}
