/*
 * Runs a console certificate rollover for an IIS-hosted site, either generating a new certificate
 * (manual verb) or loading a .pfx file (import verb). Both paths resolve the target website
 * through the IIS tool and read its connection string. They then look up the current signing
 * thumbprint in the site's database and find that certificate in the local machine store before
 * asking the user to confirm. Once the new certificate is in the store, the database settings are
 * rewritten with its thumbprint, and the previous certificate is kept for validation only if it
 * can sign. Any stop or failure returns 1, success returns 0.
 */
using CommandLine;
using Dapper;
using Setup.Common.Certificates;
using Setup.Common.Certificates.Models;
using Setup.Common.IIS;
using Setup.Common.IIS.Models;
using DalneLio.CertificateRollover.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DalneLio.CertificateRollover
{
	public class CertificateManager
	{
		/// <summary>
		/// Both tools are constructed directly in the constructor, and every IIS lookup and
		/// certificate-store operation in this class goes through one of them.
		/// </summary>
		private readonly ICertificateTool certificateTool;
		private readonly IIISTool iisTool;

		/// <summary>
		/// Raw command-line arguments, held until Execute parses them.
		/// </summary>
		private readonly string[] args;

		public CertificateManager(string[] args)
		{
			this.iisTool = new IISTool();
			this.certificateTool = new CertificateTool();
            this.args = args;
        }

		/// <summary>
		/// Parses the arguments into one of the two verbs and runs the matching path. A parse
		/// error, such as an unknown verb or a missing required option, yields 1 without running
		/// either path. The completion message is printed only for a 0 result, so a user who quits
		/// at a prompt sees no success line.
		/// </summary>
		public int Execute()
		{
			int result = Parser.Default.ParseArguments<ArgumentsManualUpdate, ArgumentsImportUpdate>(args)
				.MapResult(
				(ArgumentsManualUpdate options) => this.Manual(options),
				(ArgumentsImportUpdate options) => this.Import(options),
				errors => 1);

			if (result == 0)
			{
				this.Feedback("Certificate rollover completed!", FeedbackType.Success);
			}

			return result;
		}

		/// <summary>
		/// Shows the current certificate, or a warning when none was found, plus the file to import
		/// when one is given, then waits for a decision. An empty line confirms and returns true,
		/// and 'q' in any case returns false. Any other text re-prompts until one of those two
		/// arrives, so typing 'yes' does not confirm.
		/// </summary>
		private bool ConfirmCertificateRollover(Website dalneLioWebsite, Certificate certificate, string certificateFilePath = null)
		{
			if (certificate == null)
			{
				this.Feedback($"Could not find the certificate associated to {dalneLioWebsite.SiteName} website in the local computer ...", FeedbackType.Warning);
			}
			else
			{
				this.Feedback($"Signing/encryption certificate associated to {dalneLioWebsite.SiteName} website:", FeedbackType.Information);
				this.ShowCertificate(certificate);
			}

			if (certificateFilePath != null)
			{
				this.Feedback($"Certificate to import: {certificateFilePath}", FeedbackType.Information);
			}

			this.FeedbackWithInput($"Press enter to progress with the certificate rollover (or 'q' to exit): ", FeedbackType.Input);
			string result = Console.ReadLine();

			if (result.Equals("q", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

			// The loop runs only for non-empty, non-'q' input, so leaving it means the latest line
			// was empty.
			while (!string.IsNullOrEmpty(result) && !result.Equals("q", StringComparison.OrdinalIgnoreCase))
			{
				this.FeedbackWithInput($"Incorrect input! Press enter to progress with the certificate rollover (or 'q' to exit): ", FeedbackType.Error);
				result = Console.ReadLine();
				if (result.Equals("q", StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Writes a full line in the color for the type and resets the color afterwards, so later
		/// plain Console writes are not tinted.
		/// </summary>
		private void Feedback(string message, FeedbackType feedbackType)
		{
			this.SetConsoleColor(feedbackType);
			Console.WriteLine(message);
			Console.ResetColor();
		}

		private void FeedbackLines()
		{
			this.SetConsoleColor(FeedbackType.Information);
			Console.WriteLine("-----------------------------------------");
			Console.ResetColor();
		}

		/// <summary>
		/// Same as Feedback but without a newline, so the user's answer is typed on the prompt
		/// line.
		/// </summary>
		private void FeedbackWithInput(string message, FeedbackType feedbackType)
		{
			this.SetConsoleColor(feedbackType);
			Console.Write(message);
			Console.ResetColor();
		}

		/// <summary>
		/// Reads the current signing thumbprint from the site's database and returns the matching
		/// certificate from the local machine store. The query tries three sources in order: the
		/// SpGetCertificate procedure if it exists, else the IDENTITY signing setting in
		/// APISettingValue if that table exists, else the Certificate group in SettingValue.
		/// Dapper's QueryFirst throws when the chosen source returns no row. Callers treat a null
		/// certificate as not found.
		/// </summary>
		private Certificate GetDalneLioCertificate(string connectionString)
		{
			// The connection is never opened explicitly; Dapper opens and closes it around the
			// query.
			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				string currentSigningCertificateThumbprint = conn.QueryFirst<string>(@"IF EXISTS (
		                                                                                SELECT *
		                                                                                FROM sys.objects
		                                                                                WHERE OBJECT_ID = OBJECT_ID(N'[SpGetCertificate]')
			                                                                                AND TYPE IN (
				                                                                                N'P'
				                                                                                ,N'PC'
				                                                                                )
		                                                                                )
	                                                                                EXEC ('exec SpGetCertificate')
                                                                                ELSE
                                                                                BEGIN
	                                                                                IF EXISTS (
			                                                                                SELECT *
			                                                                                FROM sys.objects
			                                                                                WHERE object_id = OBJECT_ID(N'APISettingValue')
				                                                                                AND type IN (N'U')
			                                                                                )
	                                                                                BEGIN
		                                                                                EXEC ('SELECT Value FROM APISettingValue WHERE domain = ''IDENTITY'' AND GroupStructure = ''CertificateConfiguration'' AND Property = ''SigningCertificateThumbprint''')
	                                                                                END
	                                                                                ELSE
	                                                                                BEGIN
		                                                                                EXEC ('SELECT Value FROM SettingValue WHERE [Group] = ''Certificate'' AND Property = ''SigningCertificateThumbprint''')
	                                                                                END
                                                                                END");

				return this.certificateTool.GetLocalMachineCertificateByThumbprint(currentSigningCertificateThumbprint);
			}
		}

		/// <summary>
		/// Imports the .pfx into the store for the site's application pool, shows it, then writes
		/// it to the database as the new signing and encryption certificate. The previous
		/// certificate becomes the validation certificate only when it exists and the tool reports
		/// it usable for digital signatures; otherwise null is passed. An import or lookup failure
		/// is reported and returns false before the database is touched. An exception from the
		/// database step is not caught here.
		/// </summary>
		private bool ImportCertificate(Website dalneLioWebsite, Certificate certificate, string connectionString, string certificateFilePath, string certificatePassword)
		{
			this.Feedback("Importing certificate...", FeedbackType.Information);
			string importedCertificateHashString;
			Certificate importedCertificate;
			try
			{
				importedCertificateHashString = this.certificateTool.ImportCertificate(certificateFilePath, certificatePassword, dalneLioWebsite.ApplicationPool);
				importedCertificate = this.certificateTool.GetLocalMachineCertificateByThumbprint(importedCertificateHashString);
			}
			catch (Exception ex)
			{
				this.Feedback($"Could not import certificate: {ex.Message}", FeedbackType.Error);
				return false;
			}

			this.ShowCertificate(importedCertificate);

			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				string validationCertificateThumbprint = null;
				if (certificate != null)
				{
					if (this.certificateTool.CertificateCanBeUsedForDigitalSignature(certificate.CertificateHashString))
					{
						this.Feedback("Setting previous certificate as validation certificate...", FeedbackType.Information);
						validationCertificateThumbprint = certificate.CertificateHashString;
					}
					else
					{
						this.Feedback("Previous certificate is not a signing certificate (it cannot be set as validation certificate)...", FeedbackType.Warning);
					}
				}

				this.Feedback("Setting imported certificate as signing/encryption certificate...", FeedbackType.Information);
				this.RolloverCertificates(importedCertificateHashString, validationCertificateThumbprint, conn);
			}

			return true;
		}

		/// <summary>
		/// Writes the new thumbprint to both the signing and encryption settings and the previous
		/// one to the validation setting. It uses the same three-way fallback as
		/// GetDalneLioCertificate: the SpRolloverCertificate procedure, else APISettingValue, else
		/// SettingValue. Values go in as sp_executesql parameters rather than being spliced into
		/// the SQL text. A null previous thumbprint is sent as SQL NULL, so in the table branches
		/// the validation setting is set to NULL.
		/// </summary>
		private void RolloverCertificates(string newCertificateThumbprint, string previousCertificateThumbprint, SqlConnection connection)
		{
			connection.Execute($@"IF EXISTS (SELECT * FROM sys.objects WHERE OBJECT_ID = OBJECT_ID(N'[SpRolloverCertificate]') AND TYPE IN (N'P', N'PC')) 
	                                    EXEC sp_executesql N'exec SpRolloverCertificate @newCertificateThumbprint,@previousCertificateThumbprint'
	                                    ,N'@newCertificateThumbprint varchar(max),@previousCertificateThumbprint varchar(max)'
	                                    ,@newCertificateThumbprint = @newCertificate
	                                    ,@previousCertificateThumbprint = @previousCertificate
                                    ELSE
                                    BEGIN
                                    IF EXISTS (
		                                    SELECT *
		                                    FROM sys.objects
		                                    WHERE object_id = OBJECT_ID(N'APISettingValue')
			                                    AND type IN (N'U')
		                                    )
                                    BEGIN
	                                    EXEC sp_executesql N'UPDATE APISettingValue SET Value = @newCertificateThumbprint WHERE domain = ''IDENTITY'' AND GroupStructure = ''CertificateConfiguration'' AND (Property = ''SigningCertificateThumbprint'' OR Property = ''EncryptionCertificateThumbprint'')'
		                                    ,N'@newCertificateThumbprint varchar(max)'
		                                    ,@newCertificateThumbprint = @newCertificate

	                                    EXEC sp_executesql N'UPDATE APISettingValue SET Value = @previousCertificateThumbprint WHERE domain = ''IDENTITY'' AND GroupStructure = ''CertificateConfiguration'' AND Property = ''ValidationCertificateThumbprint'''
		                                    ,N'@previousCertificateThumbprint varchar(max)'
		                                    ,@previousCertificateThumbprint = @previousCertificate
                                    END
                                    ELSE
                                    BEGIN
	                                    EXEC sp_executesql N'UPDATE SettingValue SET Value = @newCertificateThumbprint WHERE [Group] = ''Certificate'' AND (Property = ''SigningCertificateThumbprint'' OR Property = ''EncryptionCertificateThumbprint'')'
		                                    ,N'@newCertificateThumbprint varchar(max)'
		                                    ,@newCertificateThumbprint = @newCertificate

	                                    EXEC sp_executesql N'UPDATE SettingValue SET Value = @previousCertificateThumbprint WHERE [Group] = ''Certificate'' AND Property = ''ValidationCertificateThumbprint'''
		                                    ,N'@previousCertificateThumbprint varchar(max)'
		                                    ,@previousCertificateThumbprint = @previousCertificate
                                    END
                                    END",
		                                    new { newCertificate = newCertificateThumbprint, previousCertificate = previousCertificateThumbprint });
		}

		/// <summary>
		/// Manual path: asks for a friendly name and a lifetime in years, then has the tool create
		/// a certificate for the site's application pool and shows it. It writes the certificate to
		/// the database the same way ImportCertificate does, keeping the previous certificate for
		/// validation only if it can sign. Answering 'q' at either prompt returns false before
		/// anything is created.
		/// </summary>
		private bool RolloverCertificate(Website dalneLioWebsite, Certificate certificate, string connectionString)
		{
			Console.WriteLine();
			this.FeedbackWithInput($"Indicate the certificate friendly name (press enter to use the default value 'VeldeLix' or 'q' to exit): ", FeedbackType.Input);
			// An empty answer keeps this default; any other text except 'q' becomes the friendly
			// name as typed.
			string friendlyName = "VeldeLix";
			string years = Console.ReadLine();

			if (years.Equals("q", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

			if (!string.IsNullOrEmpty(years))
			{
				friendlyName = years;
			}

			this.FeedbackWithInput($"Indicate the expiration date in years (press enter to use the default value '2' or 'q' to exit): ", FeedbackType.Input);
			// Default lifetime, used when the first answer is empty.
			int expirationYears = 2;
			years = Console.ReadLine();

			if (years.Equals("q", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

			if (!string.IsNullOrEmpty(years))
			{
				int parsedYears;
				// Re-prompts until the text parses to an integer of at least 1. An empty answer
				// inside the loop is replaced by the text "2", which then parses: typing 0 and
				// then pressing enter yields 2, while typing abc and then 5 yields 5.
				while (!int.TryParse(years, out parsedYears) || parsedYears < 1)
				{
					this.FeedbackWithInput($"Incorrect input! Indicate the expiration date in years (press enter to use the default value '2' or 'q' to exit): ", FeedbackType.Error);
					years = Console.ReadLine();
					if (years.Equals("q", StringComparison.OrdinalIgnoreCase))
					{
						return false;
					}

					if (string.IsNullOrEmpty(years))
					{
						years = expirationYears.ToString();
					}
				}

				// parsedYears holds the value from the TryParse call that ended the loop.
				expirationYears = parsedYears;
			}

			this.Feedback("Generating certificate...", FeedbackType.Information);

			string newCertificateThumbprint;
			Certificate newCertificate;

			// A create or lookup failure is reported and returns false before the database is
			// touched.
			try
			{
				newCertificateThumbprint = this.certificateTool.CreateCertificate(friendlyName, expirationYears, dalneLioWebsite.ApplicationPool);
				newCertificate = this.certificateTool.GetLocalMachineCertificateByThumbprint(newCertificateThumbprint);
			}
			catch (Exception ex)
			{
				this.Feedback($"Could not generate certificate using powershell: {ex.Message}", FeedbackType.Error);
				return false;
			}

			this.ShowCertificate(newCertificate);

			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				string validationCertificateThumbprint = null;

				if (certificate != null)
				{
					if (this.certificateTool.CertificateCanBeUsedForDigitalSignature(certificate.CertificateHashString))
					{
						this.Feedback("Setting previous certificate as validation certificate...", FeedbackType.Information);
						validationCertificateThumbprint = certificate.CertificateHashString;
					}
					else
					{
						this.Feedback("Previous certificate is not a signing certificate (it cannot be set as validation certificate)...", FeedbackType.Warning);
					}
				}

				this.Feedback("Setting generated certificate as signing/encryption certificate...", FeedbackType.Information);
				this.RolloverCertificates(newCertificateThumbprint, validationCertificateThumbprint, conn);
			}

			return true;
		}

		/// <summary>
		/// Maps each feedback type to a foreground color. Information resets to the console default
		/// instead of picking a color, and an unlisted value leaves the current color unchanged.
		/// </summary>
		private void SetConsoleColor(FeedbackType feedbackType)
		{
			switch (feedbackType)
			{
				case FeedbackType.Error:
					Console.ForegroundColor = ConsoleColor.Red;
					break;
				case FeedbackType.Success:
					Console.ForegroundColor = ConsoleColor.Green;
					break;
				case FeedbackType.Information:
					Console.ResetColor();
					break;
				case FeedbackType.Warning:
					Console.ForegroundColor = ConsoleColor.Yellow;
					break;
				case FeedbackType.Input:
					Console.ForegroundColor = ConsoleColor.Blue;
					break;
			}
		}

		/// <summary>
		/// Prints the certificate's details between separator lines, showing a certificate whose
		/// expiration date is now or earlier in red with '(expired)'. Its properties are read
		/// directly, so the certificate must not be null.
		/// </summary>
		private void ShowCertificate(Certificate certificate)
		{
			this.FeedbackLines();

			this.Feedback($"Friendly name: {certificate.FriendlyName}", FeedbackType.Information);
			this.Feedback($"Issued by: {certificate.IssuedBy}", FeedbackType.Information);
			this.Feedback($"Issued to: {certificate.IssuedTo}", FeedbackType.Information);

			if (certificate.ExpirationDate <= DateTime.Now)
			{
				this.Feedback($"Expiration date: {certificate.ExpirationDate.ToShortDateString()} (expired)", FeedbackType.Error);
			}
			else
			{
				this.Feedback($"Expiration date: {certificate.ExpirationDate.ToShortDateString()}", FeedbackType.Information);
			}

			this.Feedback($"Thumbprint: {certificate.CertificateHashString}", FeedbackType.Information);

			this.FeedbackLines();
		}

		/// <summary>
		/// Gets the candidate websites from the IIS tool. None gives a warning and null, and
		/// exactly one is returned without any prompt. Two or more go to the numbered menu, which
		/// returns null if the user quits.
		/// </summary>
		private Website ShowDalneLioWebsitesMenu()
		{
			List<Website> dalneLioWebsites = this.iisTool.ListDalneLioWebsites();
			if (!dalneLioWebsites.Any())
			{
				this.Feedback("Could not find any DalneLio website in IIS", FeedbackType.Warning);
				return null;
			}

			if (dalneLioWebsites.Count == 1)
			{
				return dalneLioWebsites.First();
			}

			this.Feedback("Please select the DalneLio website you want to update rollover the certificates:", FeedbackType.Information);
			Website selectedDalneLioWebsite = this.ShowWebsitesMenu(dalneLioWebsites);
			Console.WriteLine();

			return selectedDalneLioWebsite;
		}

		/// <summary>
		/// Lists the sites numbered from 1 and reads a choice, returning null on 'q'. Input that is
		/// not a number in 1..Count re-prompts, so with three sites '3' returns sites[2] while '0'
		/// or '4' asks again.
		/// </summary>
		private Website ShowWebsitesMenu(List<Website> sites)
		{
			int count = 1;
			foreach (Website site in sites)
			{
				this.Feedback($"{count}. {site.SiteName} ({site.Address})", FeedbackType.Information);
				count++;
			}

			this.FeedbackWithInput($"Indicate the website number (or 'q' to exit): ", FeedbackType.Input);
			string selectedSiteNumber = Console.ReadLine();
			if (selectedSiteNumber.Equals("q", StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}

			int siteNumber;
			while (!int.TryParse(selectedSiteNumber, out siteNumber) || siteNumber < 1 || siteNumber > sites.Count)
			{
				this.FeedbackWithInput($"Incorrect input! Indicate the website number again (or 'q' to exit): ", FeedbackType.Error);
				selectedSiteNumber = Console.ReadLine();
				if (selectedSiteNumber.Equals("q", StringComparison.OrdinalIgnoreCase))
				{
					return null;
				}
			}

			return sites[siteNumber - 1];
		}

		/// <summary>
		/// Manual verb flow: the site comes from the -i option when given, and an unknown name
		/// throws ArgumentException out of Execute; otherwise it comes from the interactive menu.
		/// The current certificate is read before confirmation so it can be shown and later kept
		/// for validation. A null site, a declined confirmation or a failed rollover each return 1.
		/// </summary>
		private int Manual(ArgumentsManualUpdate options)
		{
			this.Feedback("Welcome to DalneLio certificate rollover tool.", FeedbackType.Success);
			Console.WriteLine();

			Website dalneLioWebsite;
			
			if (!string.IsNullOrEmpty(options.DalneLioWebsite))
			{
				dalneLioWebsite = this.iisTool.GetDalneLioWebsiteByName(options.DalneLioWebsite)
					?? throw new ArgumentException($"{options.DalneLioWebsite} could not be found in IIS");
			}
			else 
			{
				dalneLioWebsite = this.ShowDalneLioWebsitesMenu();
			}

			if (dalneLioWebsite == null)
			{
				return 1;
			}

			string connectionString = this.iisTool.GetDalneLioConnectionString(dalneLioWebsite.SiteName);
			Certificate certificate = this.GetDalneLioCertificate(connectionString);

			if (!this.ConfirmCertificateRollover(dalneLioWebsite, certificate))
			{
				return 1;
			}

			if (!this.RolloverCertificate(dalneLioWebsite, certificate, connectionString))
			{
				return 1;
			}

			return 0;
		}

		/// <summary>
		/// Import verb flow, in order: resolve the site named by -i (an ArgumentException is thrown
		/// if IIS lacks it), read the current certificate, check the file and password, confirm,
		/// then import. Validation runs before the confirmation prompt, so a bad file or password
		/// ends the run without asking the user anything.
		/// </summary>
		private int Import(ArgumentsImportUpdate options)
		{
			this.Feedback("Welcome to DalneLio certificate rollover tool.", FeedbackType.Success);
			Console.WriteLine();

			Website dalneLioWebsite = this.iisTool.GetDalneLioWebsiteByName(options.DalneLioWebsite)
				?? throw new ArgumentException($"DalneLio website with name \"{options.DalneLioWebsite}\" could not be found in IIS");
			if (dalneLioWebsite == null)
			{
				return 1;
			}

			string connectionString = this.iisTool.GetDalneLioConnectionString(dalneLioWebsite.SiteName);
			Certificate certificate = this.GetDalneLioCertificate(connectionString);

			if (!this.ValidateCertificate(options.CertificateFilePath, options.CertificatePassword))
			{
				return 1;
			}
			
			if (!this.ConfirmCertificateRollover(dalneLioWebsite, certificate, options.CertificateFilePath))
			{
				return 1;
			}

			if (!this.ImportCertificate(dalneLioWebsite, certificate, connectionString, options.CertificateFilePath, options.CertificatePassword))
			{
				return 1;
			}

			return 0;
		}

		/// <summary>
		/// Checks in order that the file exists, that its extension is exactly '.pfx', and that the
		/// tool accepts the password. The extension comparison is case-sensitive, so '.PFX' is
		/// rejected. The first check that fails is reported and returns false.
		/// </summary>
		private bool ValidateCertificate(string certificateFilePath, string certificatePassword)
		{
			if (!System.IO.File.Exists(certificateFilePath))
			{
				this.Feedback("Indicated file doesn't exist.", FeedbackType.Error);
				return false;
			}

			if (System.IO.Path.GetExtension(certificateFilePath) != ".pfx")
			{
				this.Feedback("Indicated file must be a certificate with extension *.pfx.", FeedbackType.Error);
				return false;
			}

			if (!this.certificateTool.ValidateCertificatePassword(certificateFilePath, certificatePassword))
			{
				this.Feedback("Certificate password is incorrect.", FeedbackType.Error);
				return false;
			}

			return true;
		}
	}
}
