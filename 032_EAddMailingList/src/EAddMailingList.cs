using System;
namespace EAddMailingList
{
	/// <summary>
	/// Mailing Lists can only be administrated through the web interface now.
	/// </summary>
	internal class EAddMailingList
	{
		[STAThread]		
		static int Main(string[] args)
		{
            Console.WriteLine("Mailing Lists must be administrated through the ZallaLio web interface.");
            // Nonzero exit code lets calling scripts detect that no list was added.
            return 1;
		}
	}
}
