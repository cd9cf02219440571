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
            Log.WriteArgs(Assembly.GetExecutingAssembly().GetName(false).Name, (object[])args);
            string DomainName = "";
            string szParameter2 = "";

            try
            {
                // Arguments beyond the second are ignored.
                if (args.Length >= 2)
                {
                    DomainName = args[0];
                    szParameter2 = args[1];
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


            // The parameter2 we get is the Username for the alias. 

            // To manage Aliases we use the svcUserAdmin 
            AlnoRo.User.svcUserAdmin svcUserAdmin = new AlnoRo.User.svcUserAdmin();
            svcUserAdmin.Url = AlnoRo.Constants.URL + "/Services/svcUserAdmin.asmx";
            AlnoRo.User.UserForwardingInfoResult AliasInfo = svcUserAdmin.GetUserForwardingInfo(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, szParameter2 + "@" + DomainName);
            // A failed call prints the service's code and message and exits with 1, the same exit
            // code as a bad argument count.
            if (AliasInfo.Result == false)
            {
                Console.WriteLine("ZallaLio Error {0}: {1}", AliasInfo.ResultCode, AliasInfo.Message);
                return 1;
            }

            string sForwardingList = AliasInfo.ForwardingAddress;
            char[] semicolonDelimiters = new char[] { ',', ';' };

            string[] alias = sForwardingList.Split(semicolonDelimiters);

            foreach (String member in alias)
            {
                // Entries without an "@" are skipped along with blank ones, so empty pieces from
                // doubled or trailing delimiters never print; each printed entry keeps its
                // original spaces.
                if (member.Trim().Length > 0 && member.IndexOf("@") != -1)
                {
                    Console.WriteLine(member);
                }
            }
            return 0;
        }
    }
}
