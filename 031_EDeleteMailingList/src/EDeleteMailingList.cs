/*
 * Ignores its arguments, prints that mailing lists are managed through a web interface, and exits
 * with code 1.
 */
using System;

namespace EDeleteMailingList
{
	class EDeleteMailingList
	{
		[STAThread]
		static int Main(string[] args) {
      Console.WriteLine("Mailing Lists must be administrated through the ZallaLio web interface.");
      return 1; // return failure
    }
	}
}
