/*
 * Options for the import verb, which rolls over to a certificate loaded from a password-protected
 * file; all three options are required.
 */
using CommandLine;

namespace DalneLio.CertificateRollover.Helpers
{
	[Verb("import", false, HelpText = "Certificate rollover")]
	public class ArgumentsImportUpdate
	{
		[Option('i', Required = true, HelpText = "DalneLio website that is going to have access to the certificate private keys")]
		public string DalneLioWebsite { get; set; }

		[Option('f', Required = true, HelpText = "Path of the certificate file to import")]
		public string CertificateFilePath { get; set; }

		[Option('p', Required = true, HelpText = "Certificate file password")]
		public string CertificatePassword { get; set; }
	}
}
