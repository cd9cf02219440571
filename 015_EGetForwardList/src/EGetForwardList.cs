/*
 * Takes a domain and a user name, asks the user admin web service for that mailbox's forwarding
 * settings using the admin credentials, and prints each forwarding address on its own line. It
 * returns 0 on success and 1 when fewer than two arguments are given or the service reports
 * failure.
 */
using AlnoRo;
using System;
using System.Reflection;

namespace EGetForwardList
{
    class EGetForwardList
    {
        [STAThread]
        static int Main(string[] args)
        {
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, args);
            string DomainName = "";
            string szUsername = "";

            try
            {
                // Arguments after the second are ignored.
                if (args.Length >= 2)
                {
                    DomainName = args[0];
                    szUsername = args[1];
                }
                else
                {
                    System.Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch
            {
            }


            // To manage forwards we use the svcUserAdmin
            AlnoRo.User.svcUserAdmin svcUserAdmin = new AlnoRo.User.svcUserAdmin();
            svcUserAdmin.Url = AlnoRo.Constants.URL + "/Services/svcUserAdmin.asmx";
            AlnoRo.User.UserForwardingInfoResult ForwardingInfo = svcUserAdmin.GetUserForwardingInfo(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, szUsername + "@" + DomainName);
            if (ForwardingInfo.Result == false)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", ForwardingInfo.ResultCode, ForwardingInfo.Message);
                return 1;
            }

            string sForwardingList = ForwardingInfo.ForwardingAddress;
            char[] delimiters = new char[] { ',', ';' };

            string[] forwards = sForwardingList.Split(delimiters);

            foreach (String member in forwards)
            {
                // Empty pieces from doubled or trailing separators, and pieces without "@", are
                // skipped; accepted pieces print untrimmed.
                if (member.Trim().Length > 0 && member.IndexOf("@") != -1)
                {
                    Console.WriteLine(member);
                }
            }
            return 0;
        }
    }
}
