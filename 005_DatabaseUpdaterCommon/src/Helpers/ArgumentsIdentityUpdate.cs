using CommandLine;

namespace Database.Updater.Common.Helpers
{
	/// <summary>
	/// The verb the updater wizard runs the DalneLio updater with: identity -i "DalneLio site".
	/// </summary>
	[Verb("identity", false, HelpText = "Updates the database of a DalneLio website")]
	public class ArgumentsIdentityUpdate
	{
		[Option('i', Required = true, HelpText = "DalneLio website whose database is updated")]
		public string DalneLioWebsite { get; set; }

		[Option('d', "dev", Required = false, HelpText = "Also runs the dev branch scripts (x.x.x)")]
		public bool ExecuteDevBranchScripts { get; set; }
	}
}
