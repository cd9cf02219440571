/*
 * Refuses to delete any mailing list member: prints a notice, then returns exit code 1.
 */
using System;

namespace EDeleteMailingListMember
{
	class EDeleteMailingListMember
	{
		[STAThread]
		static int Main(string[] args)
		{
			Console.WriteLine ( "Mailing Lists must be administrated through the ZallaLio web interface." );
			return 1;
		}
	}
}
