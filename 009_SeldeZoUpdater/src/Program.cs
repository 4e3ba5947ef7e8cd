/*
 * Runs an UpdaterEngine for the API system type with the running assembly and the command-line
 * arguments, and returns its result as the process exit code.
 */
using System;
using System.Reflection;

using Database.Updater.Common;
using Database.Updater.Common.Helpers;

namespace SeldeZo.Updater
{
    class Program
    {
	    static int Main(string[] args)
        {
	        try
	        {
		        var updatePackagerEngine = new UpdaterEngine(Assembly.GetExecutingAssembly(), SystemType.API, args);
				return updatePackagerEngine.Execute();
	        }
	        finally
	        {
		        // This is in finally, so the console waits for input even when construction or
		        // Execute throws.
		        Console.Write("Press enter to close the console ...");
		        Console.Read();
	        }
        }
    }
}
