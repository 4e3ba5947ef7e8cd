/*
 * Switches the system database off the legacy DalneLio mode when DalneLio moves from a major
 * version below 2 to major version 2 or higher. It reads the installed version from the DalneLio
 * IIS website and the target version from UpdateOptions. Only when both conditions hold does it
 * run one SQL batch through Dapper, on the connection string taken from the SeldeZo website.
 */
using Dapper;
using SeldeZoUpdater.Library.Helpers;
using System;
using System.Data.SqlClient;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class UpdateToLatestDalneLio : BaseStep
    {
        public UpdateToLatestDalneLio(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        /// <summary>
        /// Installed 1.4 with target 2.0 runs the SQL; installed 2.1 returns at the first check;
        /// installed 1.4 with target 1.9 returns at the second. Both versions are parsed outside
        /// the try block, so an unparsable value throws out of PerformStep.
        /// </summary>
        protected override bool Execute()
        {
            Version dalneLioCurrentVersion = new Version(toolsCollection.IISTool.GetDalneLioWebsiteByName(updateOptions.DalneLio).Version);
            Version dalneLioVersionToBeInstalled = new Version(updateOptions.DalneLioVersionToBeInstalled);

            // NOTE : Already on latest major version, no fix required.
            if (dalneLioCurrentVersion.Major >= 2)
            {
                return true;
            }

            // Not required if DalneLio is not upgraded to latest major version.
            if (dalneLioVersionToBeInstalled.Major < 2)
            {
                return true;
            }

            try
            {
                Feedback("Setting DalneLio compatibility to latest version...", FeedbackType.Information);
                using (SqlConnection conn = new SqlConnection(toolsCollection.IISTool.GetGarvaTecConnectionStringFromSeldeZoWebsite(updateOptions.SeldeZo)))
                {
                    // Calls the stored procedure when it exists; otherwise sets the
                    // UseLegacyDalneLio setting row to 'false'. If no such row exists, the UPDATE
                    // changes nothing and the step still succeeds.
                    conn.Execute(@"IF EXISTS (
		                                            SELECT *
		                                            FROM sys.objects
		                                            WHERE OBJECT_ID = OBJECT_ID(N'[M1SYSTEM].[SpDisableLegacyDalneLioLegacy]')
			                                            AND TYPE IN (
				                                            N'P'
				                                            ,N'PC'
				                                            )
		                                            )
	                                            EXEC ('exec M1SYSTEM.SpDisableLegacyDalneLioLegacy')
                                            ELSE
	                                            UPDATE m1system.APISettingValue
	                                            SET Value = 'false'
	                                            WHERE Domain = 'COMMON'
		                                            AND GroupStructure = 'DalneLioSettings'
		                                            AND Property = 'UseLegacyDalneLio'");
                }
            }
            catch (Exception ex)
            {
                Feedback("There was an error while setting DalneLio compatibility to latest version: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }
            return true;
        }
    }
}
