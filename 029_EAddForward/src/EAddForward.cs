using System;

namespace EAddForward
{
    /// <summary>
    /// Adds one forwarding address to a mailbox. Exit code is 0 when the update succeeds, and 1 for
    /// too few arguments or any service error.
    /// </summary>
    class EAddForward
    {
        [STAThread]
        static int Main(string[] args)
        {
            // ZallaLio & Argument Integration
            AlnoRo.Log.WriteArgs(System.Reflection.Assembly.GetExecutingAssembly().GetName(false).Name, args);

            // Pull in the parameters for the forward specification
            string strDomain = "";
            string strEmail = "";
            string strFwdAddress = "";

            //  Get the arguments passed in from EvbeDex Powershell definition and set variables for the command
            try
            {
                // Arguments beyond the third are ignored.
                if (args.Length >= 3)
                {
                    strDomain = args[0];  // Domain
                    strEmail = args[1];  // mailbox
                    strFwdAddress = args[2]; // address to forward to
                }
                if (args.Length < 3)
                {

                    System.Console.WriteLine("Invalid number of parameters passed to object");
                    return 1;
                }
            }
            catch { };

            // Create the Webservices object and set it to the URL for ZallaLio we're using
            AlnoRo.User.svcUserAdmin userAdminService = new AlnoRo.User.svcUserAdmin();
            userAdminService.Url = AlnoRo.Constants.URL + "/Services/svcUserAdmin.asmx";

           //Get the forwarding fromthe current user
            AlnoRo.User.UserForwardingInfoResult currentuser = userAdminService.GetUserForwardingInfo(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, strEmail + "@" + strDomain);
            // Stop before updating, so a failed read never replaces the existing forwards.
            if (!currentuser.Result)
            {
                System.Console.WriteLine("ZallaLio Error {0}: {1}", currentuser.ResultCode, currentuser.Message);
                return 1;
            }


            // be sure and update all forwards in the list with th eexisting ones that are separated by commas or semi-colons
            string[] forwardingAddresses = currentuser.ForwardingAddress.Split(new char[] { ',', ';' });
            string forwardInfo = "";
            //keep the existing forwarding addresses in the mailbox
            foreach (string item in forwardingAddresses)
            {
                // Keeps only non-empty pieces containing "@". A piece equal to the new address is
                // dropped here and appended once at the end. The comparison is case-sensitive.
                if ((item.Trim().Length > 0) && (item.IndexOf("@") != -1 ) && //is this a valid forwarding address
                    (String.Compare(item.Trim(),strFwdAddress) != 0)) // don't add it again if it's already there
                {
                    // A separator goes only between entries, so there is never a leading ";".
                    if (forwardInfo.Length > 0)
                    {
                        forwardInfo += ";";
                    }
                    forwardInfo += item.Trim();
                }
            }
            // add the new forward on the end of the forwaring address in the list
            if (forwardInfo.Length > 0)
            {
                forwardInfo += ";";
            }
            forwardInfo += strFwdAddress;


            // attempt to add the forbard and error if we are not successful
            AlnoRo.User.GenericResult result = userAdminService.UpdateUserForwardingInfo(AlnoRo.Constants.AdminUser, AlnoRo.Constants.AdminPass, strEmail + "@" + strDomain, currentuser.DeleteOnForward, forwardInfo);
            if (!result.Result)
            {
                System.Console.WriteLine("ZallaLio Error {0}: {1}", result.ResultCode, result.Message);
                return 1;
            }
            else
            {
                System.Console.WriteLine("Forward has been added");
                return 0;
            }
        }
    }
}
