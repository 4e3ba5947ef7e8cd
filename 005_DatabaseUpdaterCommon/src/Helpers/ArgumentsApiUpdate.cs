using CommandLine;

namespace Database.Updater.Common.Helpers
{
	/// <summary>
	/// The verb the updater wizard runs the SeldeZo updater with: api -a "SeldeZo site" -i "DalneLio site".
	/// </summary>
	[Verb("api", false, HelpText = "Updates the GarvaTec database of a SeldeZo website (and the DalneLio database of a DalneLio website)")]
	public class ArgumentsApiUpdate
	{
		[Option('a', Required = true, HelpText = "SeldeZo website whose GarvaTec database is updated")]
		public string SeldeZoWebsite { get; set; }

		[Option('i', Required = false, HelpText = "DalneLio website whose database is updated")]
		public string DalneLioWebsite { get; set; }

		[Option('d', "dev", Required = false, HelpText = "Also runs the dev branch scripts (x.x.x)")]
		public bool ExecuteDevBranchScripts { get; set; }
	}
}
