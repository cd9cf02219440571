/*
 * Prints a notice that lists are managed elsewhere, then exits with status 1 without doing any
 * lookup.
 */
using System;





using AlnoRo;



using System.Data.Common;



namespace EGetMailingListMemberList

{
    class EGetMailingListMemberList

    {

        [STAThread]

        static int Main(string[] args)

        {
            Console.WriteLine("Mailing Lists must be administrated through the ZallaLio web interface.");
            // A nonzero exit status reports failure to the calling process.
            return 1;
  


        }

    }

}
