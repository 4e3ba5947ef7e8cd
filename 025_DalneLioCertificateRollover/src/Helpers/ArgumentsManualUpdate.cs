/*
 * Options for the manual verb, marked as the default verb so it runs when no verb is given.
 */
using CommandLine;

namespace DalneLio.CertificateRollover.Helpers
{
	[Verb("manual", true, HelpText = "Certificate rollover")]
	public class ArgumentsManualUpdate
	{
		[Option('i', Required = false, HelpText = "Apply certificate rollover to the indicated DalneLio website")]
		public string DalneLioWebsite { get; set; }
	}
}
