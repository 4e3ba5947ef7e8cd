/*
 * Entry point that runs the certificate manager and always waits for input before closing, even
 * after an exception.
 */
using System;

namespace DalneLio.CertificateRollover
{
	internal class Program
	{
		private static int Main(string[] args)
		{
			try
			{
				var certificateManager = new CertificateManager(args);
				return certificateManager.Execute();
			}
			finally
			{
				Console.Write("Press enter to close the console ...");
				Console.Read();
			}
		}
	}
}
