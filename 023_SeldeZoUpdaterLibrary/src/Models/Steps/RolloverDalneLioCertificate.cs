/*
 * Decides whether the DalneLio signing certificate needs a rollover and, if it does, runs an
 * external rollover tool. Nothing happens unless the DalneLio version to be installed has major
 * version 2 or higher. When the SeldeZo website is already at major version 2 or higher, the
 * certificate thumbprint is read from the DalneLio database and the certificate is looked up in
 * the local machine store. In that case the tool runs only if the certificate is missing or
 * expires within a month. Problems with the tool are reported as warnings and never fail the step.
 */
using Dapper;
using SeldeZoUpdater.Library.Helpers;
using Setup.Common.Certificates.Models;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class RolloverDalneLioCertificate : BaseStep
    {
        public RolloverDalneLioCertificate(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        protected override bool Execute()
        {
            // Parsed outside any try block, so a string that System.Version rejects throws out of
            // PerformStep and out of the enumeration in SeldeZoUpdater.
            Version dalneLioVersionToBeInstalled = new Version(updateOptions.DalneLioVersionToBeInstalled);

            // A target below major version 2 needs no rollover; for example, "1.9" returns true
            // here.
            if (dalneLioVersionToBeInstalled.Major < 2)
            {
                return true;
            }

            // NOTE : skip process if certificate is not near expiration
            if (new Version(toolsCollection.IISTool.GetSeldeZoWebsiteByName(updateOptions.SeldeZo).Version).Major >= 2)
            {
                // certificate rollover will only be executed if :
                // - no certificate is found or certificate expiration date is lower than today + 1 month (rollover must be executed)
                string dalneLioConnectionString = toolsCollection.IISTool.GetDalneLioConnectionString(updateOptions.DalneLio);
                // Reached only for a SeldeZo website at major version 2 or higher; an older
                // SeldeZo site skips this check and goes straight on to run the tool. Exceptions
                // from the IIS lookups and the query are not caught in this method.
                Certificate certificate = GetDalneLioCertificate(dalneLioConnectionString);

                if (certificate == null)
                {
                    Feedback("DalneLio certificate could not be found...", FeedbackType.Information);
                }
                else if (DateTime.Now.AddMonths(1).Date >= certificate.ExpirationDate.Date)
                {
                    // Compares dates only: a certificate that expires exactly one month from today
                    // counts as near expiry and runs the tool, while one that expires a day later
                    // returns true below.
                    Feedback("DalneLio certificate will expire in less than a month (" + certificate.ExpirationDate.ToShortDateString() + ")...", FeedbackType.Information);
                }
                else
                {
                    // The certificate exists and is valid for more than a month, so the step
                    // completes without running the tool.
                    return true;
                }
            }

            string dalneLioCertificateRolloverFolderPath = Path.Combine(
                Directory.GetCurrentDirectory(),
                toolsCollection.UpdaterSettings.DalneLioCertificateRolloverPath
            );

            if (!Directory.Exists(dalneLioCertificateRolloverFolderPath))
            {
                // NOTE : DalneLio rollover certificate is optional
                Feedback("Certificate rollover tool could not be found (ensure that the process is completed manually)", FeedbackType.Warning);
                // Returning true keeps the sequence going; the warning tells the operator to roll
                // the certificate over by hand.
                return true;
            }

            // First .exe from GetFiles; a folder without one is treated the same as a missing
            // folder.
            string dalneLioCertificateRolloverPath = Directory.GetFiles(dalneLioCertificateRolloverFolderPath, "*.exe").FirstOrDefault();

            if (dalneLioCertificateRolloverPath == null)
            {
                Feedback("Certificate rollover tool could not be found (ensure that the process is completed manually)", FeedbackType.Warning);
                return true;
            }

            Feedback("Executing DalneLio certificate rollover application...", FeedbackType.Information);

            ProcessStartInfo process = new ProcessStartInfo();
            process.FileName = dalneLioCertificateRolloverPath;

            // DalneLioCertificate must be set here. An empty file path runs the tool
            // without import arguments; otherwise it imports the given file and password.
            if (string.IsNullOrEmpty(updateOptions.DalneLioCertificate.CertificateFilePath))
            {
                process.Arguments = "-i " + QuoteArgument(updateOptions.DalneLio);
            }
            else
            {
                // With a file path set, the arguments read import -i "site" -f "cert.pfx" -p
                // followed by the quoted password; a null password is passed as an empty quoted
                // argument.
                process.Arguments = "import -i " + QuoteArgument(updateOptions.DalneLio) + " -f " + QuoteArgument(updateOptions.DalneLioCertificate.CertificateFilePath) + " -p " + QuoteArgument(updateOptions.DalneLioCertificate.CertificatePassword);
            }

            try
            {
                using (Process proc = Process.Start(process))
                {
                    // Waits without a timeout for the tool to exit.
                    proc.WaitForExit();
                    if (proc.ExitCode != 0)
                    {
                        // A non-zero exit is only a warning; the step still returns true.
                        Feedback("DalneLio certificate rollover application could not be executed with success (ensure that the process is completed manually)", FeedbackType.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Feedback("There was an error while executing DalneLio certificate rollover application (ensure that the process is completed manually): " + ex.GetBaseException().Message, FeedbackType.Warning);
            }

            // Every path past the version check returns true, so IsCompleted becomes true and a
            // later enumeration never reruns the tool, even after a warning.
            return true;
        }

        /// <summary>
        /// Returns null when the query yields no row or an empty thumbprint; otherwise returns the
        /// result of the local machine store lookup for that thumbprint.
        /// </summary>
        private Certificate GetDalneLioCertificate(string connectionString)
        {
            // Dapper opens the connection for the query when it is closed; the using block
            // disposes it afterwards.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                // Tries the stored procedure first, then the APISettingValue table, then the
                // SettingValue table. When the chosen query returns no row, the certificate is
                // treated as missing.
                string thumbprint = conn.QueryFirstOrDefault<string>(@"IF EXISTS (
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

                if (string.IsNullOrEmpty(thumbprint))
                {
                    return null;
                }

                // Whatever the certificate tool returns for an unknown thumbprint is passed on
                // unchanged; Execute treats null as a missing certificate.
                return toolsCollection.CertificateTool.GetLocalMachineCertificateByThumbprint(thumbprint);
            }
        }
    }
}
