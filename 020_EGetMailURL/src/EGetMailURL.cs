/*
 * Writes AlnoRo.Constants.URL to the console, then exits with code 0.
 */
using System;


namespace EGetMailURL
{
	internal class EGetMailURL
	{

		[STAThread]
		static int Main(string[] args)
		{
			Console.WriteLine(AlnoRo.Constants.URL);
			return 0;
		}
	}
}
