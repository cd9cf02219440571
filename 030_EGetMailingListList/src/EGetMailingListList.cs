/*
 * Prints one notice and exits with status 1 without reading any list.
 */
using System;
using System.Web;

namespace EGetMailingListList
{
    class EGetMailingListList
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
