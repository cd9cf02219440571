using System;

namespace EAddMailingListMember
{
	internal class EAddMailingListMember
	{
		/// <summary>
		/// This tool is no longer functional. Mailing lists must be administrated in the
		/// web interface now.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			Console.WriteLine("Mailing Lists must be administrated through the ZallaLio web interface.");
			// Nonzero exit code signals failure, so calling scripts see that no member was added.
			return 1;
		}
	}
}
