/*
 * Prints a notice that spam filters are managed elsewhere, then exits with a failure code.
 */
using System;

namespace EGetSpamFilterList
{
    class EGetSpamFilterList
    {
        [STAThread]
        static int Main(string[] args)
        {
            Console.WriteLine("Spam filters must be administrated through the ZallaLio web interface.");
            // The nonzero status lets calling scripts detect that no work was done.
            return 1;
        }
    }
}
