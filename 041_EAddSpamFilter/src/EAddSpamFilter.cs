/*
 * Prints a notice that spam filters are managed elsewhere, then exits; arguments are ignored.
 */
using System;

namespace EAddSpamFilter
{
    class EAddSpamFilter
    {
        [STAThread]
        static int Main(string[] args)
        {
            Console.WriteLine("Spam filters must be administrated through the ZallaLio web interface.");
            // Exit code 1 signals failure to callers.
            return 1;
        }
    }
}
