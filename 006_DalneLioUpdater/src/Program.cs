/*
 * Runs an updater engine for SystemType.Identity over this assembly and returns its result as the
 * process exit code.
 */
using Database.Updater.Common;
using Database.Updater.Common.Helpers;
using System;
using System.Reflection;

namespace DalneLio.Updater
{
  class Program
  {
    static int Main(string[] args)
    {
      try
      {
        UpdaterEngine engine = new UpdaterEngine(Assembly.GetExecutingAssembly(), SystemType.Identity, args);
        return engine.Execute();
      }
      finally
      {
        // This runs even if Execute throws, so the console waits for input before closing.
        Console.Write("Press enter to close the console ...");
        Console.Read();
      }
    }
  }
}
