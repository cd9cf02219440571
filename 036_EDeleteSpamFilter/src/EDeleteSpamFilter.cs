/*
 * Prints where spam filters are managed and exits with code 1; it does nothing else.
 */
using System;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;

namespace EDeleteSpamFilter
{
	class EDeleteSpamFilter
	{
		[STAThread]
		static int Main(string[] args)
		{
			Console.WriteLine("Spam filters must be administrated through the ZallaLio web interface.");

			// A nonzero exit code signals failure to any calling script.
			return 1;
		}
	}
}
