using CommandLine;

namespace Database.Updater.Common.Helpers
{
	/// <summary>
	/// Writes the scripts of the versions after "from" up to "to" as numbered files, for a database
	/// that is updated by hand.
	/// </summary>
	[Verb("export", false, HelpText = "Exports the scripts between two versions to a folder")]
	public class ArgumentsExport
	{
		[Option('o', Required = true, HelpText = "Folder the scripts are written to")]
		public string Directory { get; set; }

		[Option('f', Required = true, HelpText = "Version already installed (its scripts are not exported)")]
		public string From { get; set; }

		[Option('t', Required = true, HelpText = "Version to export up to (included)")]
		public string To { get; set; }

		[Option('m', "m1", Required = false, HelpText = "The DalneLio database is the M1 database (M1IDENTITY schema)")]
		public bool IsM1Database { get; set; }
	}
}
