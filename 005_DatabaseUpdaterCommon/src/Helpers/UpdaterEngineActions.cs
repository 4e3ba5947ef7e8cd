/*
 * Applies or exports the SQL upgrade scripts embedded in an assembly for four systems. The code
 * expects each system's scripts under its own top-level folder, with one subfolder per version and
 * an x.x.x subfolder for dev-branch scripts. The Update methods run the released scripts and then,
 * if asked, the dev-branch ones. Each set is split into consecutive batches by transaction mode, a
 * new DbUp engine is built per batch, and the run stops at the first failure. The Export methods
 * instead write numbered .sql files for a version range, each guarded against rerunning, and
 * record the written paths in the public fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Dapper;
using DbUp;
using DbUp.Engine;
using DbUp.ScriptProviders;
using DbUp.SqlServer;
using Serilog;
using Serilog.Events;
using Setup.Common.IIS;
using Setup.Common.IIS.Models;
using Database.Updater.Common.DbUpCustom;

namespace Database.Updater.Common.Helpers
{
    public class UpdaterEngineActions
    {
        /// <summary>
        /// Script names are matched by prefix against these folder names; DalneLio scripts are read
        /// from the Identity folder.
        /// </summary>
        private const string clinicalBrainScriptsFolder = "ClinicalBrain";
        private const string communicationServicesScriptsFolder = "CommunicationServices";
        private const string dalneLioScriptsFolder = "Identity";
        private const string garvaTecScriptsFolder = "GarvaTec";
        private readonly Assembly assemblyContainingScripts;
        private readonly IIISTool iisTool;
        /// <summary>
        /// Written as a short into the exported SQL and passed to every engine, so journal rows are
        /// tagged per system.
        /// </summary>
        private readonly SystemType systemType;

        /// <summary>
        /// Set by ExportSystemVersionTable; both export methods point it at the same fixed 0000
        /// file name in their directory.
        /// </summary>
        public string createOrUpdateSystemVersionTableScriptPath;
        /// <summary>
        /// Every exported script path is appended in write order. The list is never cleared, so
        /// repeated exports through one instance accumulate.
        /// </summary>
        public List<string> scriptsPath = new List<string>();

        public UpdaterEngineActions(Assembly assemblyContainingScripts, SystemType systemType, IIISTool iisTool)
        {
            this.assemblyContainingScripts = assemblyContainingScripts;
            this.systemType = systemType;
            this.iisTool = iisTool;
        }

        /// <summary>
        /// Only released scripts are read (x.x.x excluded), which FilterScripts needs because it
        /// parses the version folder. isM1Database picks the journal table's create script, update
        /// scripts and schema. The version-table file is written before the numbered script files.
        /// </summary>
        public void ExportDalneLioScripts(DirectoryInfo scriptsDirectory, Version from, Version to, bool isM1Database)
        {
            var scripts = GetAllScriptFiles(dalneLioScriptsFolder, false);
            var filteredScripts = FilterScripts(from, to, scripts);
            Log.Logger.Information("Found the following DalneLio scripts from version {versionFrom} to {versionTo}", from, to);
            foreach (var script in filteredScripts)
                Log.Logger.Information("{scriptName}", script.Name);

            var createTableScript = isM1Database ? DalneLioJournal.CreateTableScriptM1Database : DalneLioJournal.CreateTableScriptIdentityDatabase;
            var updateTableScripts = isM1Database ? DalneLioJournal.UpdateTableScriptsM1Database : DalneLioJournal.UpdateTableScriptsIdentityDatabase;
            var schema = isM1Database ? DalneLioJournal.M1DatabaseSchema : DalneLioJournal.IdentityDatabaseSchema;

            ExportSystemVersionTable(scriptsDirectory, createTableScript, updateTableScripts);
            ExportScripts(scriptsDirectory, filteredScripts, DalneLioJournal.SystemVersionTableName, DalneLioJournal.SystemTypeColumnName, schema);
        }

        /// <summary>
        /// Uses GarvaTec's single set of version-table scripts and schema; otherwise it exports the
        /// same way as ExportDalneLioScripts.
        /// </summary>
        public void ExportGarvaTecScripts(DirectoryInfo scriptsDirectory, Version from, Version to)
        {
            var scripts = GetAllScriptFiles(garvaTecScriptsFolder, false);
            var filteredScripts = FilterScripts(from, to, scripts);
            Log.Logger.Information("Found the following GarvaTec scripts from version {versionFrom} to {versionTo}", from, to);
            foreach (var script in filteredScripts)
                Log.Logger.Information("{scriptName}", script.Name);

            ExportSystemVersionTable(scriptsDirectory, GarvaTecJournal.CreateTableScript, GarvaTecJournal.UpdateTableScripts);
            ExportScripts(scriptsDirectory, filteredScripts, GarvaTecJournal.SystemVersionTableName, GarvaTecJournal.SystemTypeColumnName, GarvaTecJournal.Schema);
        }

        /// <summary>
        /// Released scripts run first. The x.x.x dev-branch scripts run only if requested and only
        /// after the first pass succeeds. False means a batch failed and the batches after it were
        /// not run.
        /// </summary>
        public bool UpdateClinicalBrain(Website clinicalBrainSite, bool executeDevBranchScripts)
        {
            Log.Logger.Information("Going to update ClinicalBrain");
            var completeWithSuccess = UpdateClinicalBrainInternal(clinicalBrainSite, false);
            if (!completeWithSuccess) return false;

            if (executeDevBranchScripts)
            {
                Log.Logger.Information("Going to update ClinicalBrain based on dev branch");
                completeWithSuccess = UpdateClinicalBrainInternal(clinicalBrainSite, true);
                if (!completeWithSuccess) return false;
            }

            return true;
        }

        /// <summary>
        /// Same two-pass order as UpdateClinicalBrain; the site passed in is used only to look up
        /// the GarvaTec connection string.
        /// </summary>
        public bool UpdateGarvaTec(Website seldeZoSite, bool executeDevBranchScripts)
        {
            Log.Logger.Information("Going to update GarvaTec");
            var completeWithSuccess = UpdateGarvaTecInternal(seldeZoSite, false);
            if (!completeWithSuccess) return false;

            if (executeDevBranchScripts)
            {
                Log.Logger.Information("Going to update GarvaTec based on dev branch");
                completeWithSuccess = UpdateGarvaTecInternal(seldeZoSite, true);
                if (!completeWithSuccess) return false;
            }

            return true;
        }

        /// <summary>
        /// Same two-pass order; the M1-or-Identity schema check is repeated on each pass.
        /// </summary>
        public bool UpdateDalneLio(Website dalneLioSite, bool executeDevBranchScripts)
        {
            Log.Logger.Information("Going to update DalneLio");
            var completeWithSuccess = UpdateDalneLioInternal(dalneLioSite, false);
            if (!completeWithSuccess) return false;

            if (executeDevBranchScripts)
            {
                Log.Logger.Information("Going to update DalneLio based on dev branch");
                completeWithSuccess = UpdateDalneLioInternal(dalneLioSite, true);
                if (!completeWithSuccess) return false;
            }

            return true;
        }

        /// <summary>
        /// Same two-pass order, but the connection string is passed in directly instead of being
        /// read from a site.
        /// </summary>
        public bool UpdateCommunicationServices(string communicationServicesConnectionString, bool executeDevBranchScripts)
        {
            Log.Logger.Information("Going to update CommunicationServices");
            var completeWithSuccess = UpdateCommunicationServicesInternal(communicationServicesConnectionString, false);
            if (!completeWithSuccess) return false;

            if (executeDevBranchScripts)
            {
                Log.Logger.Information("Going to update CommunicationServices based on dev branch");
                completeWithSuccess = UpdateCommunicationServicesInternal(communicationServicesConnectionString, true);
                if (!completeWithSuccess) return false;
            }

            return true;
        }

        /// <summary>
        /// A null batch (no batch started yet) starts a new one. Otherwise the script joins only if
        /// its transaction mode matches the batch's first script.
        /// </summary>
        private bool BelongsToCurrentBatch(List<SqlScript> batch, SqlScript file)
        {
            return batch != null && CanRunUnderTransaction(batch.First()) == CanRunUnderTransaction(file);
        }
        
        /// <summary>
        /// A [NOTRANSACTION] marker anywhere in the name makes the script run outside a
        /// transaction.
        /// </summary>
        private bool CanRunUnderTransaction(SqlScript script)
        {
            return !script.Name.Contains("[NOTRANSACTION]");
        }

        /// <summary>
        /// Numbering starts at 1 because 0000 is taken by the version-table file, so names look
        /// like 0003_1.4.0_&lt;name&gt;. Each script first checks the table. If its system type,
        /// name and version are already recorded, it raises a severity-16 error, rolls back any
        /// open transaction and turns NOEXEC on, so its remaining batches are parsed but not run.
        /// The closing NOEXEC OFF restores execution for whatever follows in the same session.
        /// </summary>
        private void ExportScripts(DirectoryInfo scriptsDirectory, IEnumerable<Script> filteredScripts, string systemVersionTableName, string systemTypeColumnName, string schema)
        {
            var count = 1;
            foreach (var script in filteredScripts)
            {
                var sb = new StringBuilder();
                if (!script.NameNormalized.Contains("[NOTRANSACTION]"))
                {
                    sb.AppendLine($"BEGIN TRANSACTION");
                    sb.AppendLine($"SET XACT_ABORT ON");
                }
                sb.AppendLine($"IF EXISTS (SELECT 1 FROM {schema}.{systemVersionTableName} WHERE {systemTypeColumnName} = {(short)systemType} AND ScriptName = '{script.NameNormalized}' AND [Version] = '{script.Version}')");
                sb.AppendLine($"BEGIN");
                sb.AppendLine($"RAISERROR('Este script já foi executado',16,1)");
                sb.AppendLine($"IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION");
                sb.AppendLine($"SET NOEXEC ON");
                sb.AppendLine($"END");
                sb.AppendLine($"GO");
                // Empty contents skip the body and its GO, leaving only the guard and the insert.
                if (!string.IsNullOrEmpty(script.Contents))
                {
                    sb.AppendLine(script.Contents);
                    sb.AppendLine($"GO");
                }
                if (!script.NameNormalized.Contains("[NOTRANSACTION]"))
                    sb.AppendLine($"IF @@TRANCOUNT > 0");
                sb.AppendLine($"INSERT INTO {schema}.{systemVersionTableName} ({systemTypeColumnName}, ScriptName, [Version]) VALUES ({(short)systemType}, '{script.NameNormalized}','{script.Version}')");
                sb.AppendLine($"GO");
                if (!script.NameNormalized.Contains("[NOTRANSACTION]"))
                    sb.AppendLine($"COMMIT TRANSACTION");
                sb.AppendLine($"SET NOEXEC OFF");

                using (var outputFile = File.CreateText(Path.Combine(scriptsDirectory.FullName, $"{count.ToString("0000")}_{script.Version}_{script.NameNormalized}")))
                {
                    outputFile.Write(sb.ToString());
                }

                scriptsPath.Add(Path.Combine(scriptsDirectory.FullName, $"{count.ToString("0000")}_{script.Version}_{script.NameNormalized}"));
                count++;
            }
        }

        /// <summary>
        /// The create and update scripts all run in one transaction, each followed by GO. The fixed
        /// 0000 prefix makes this file sort before the numbered script files.
        /// </summary>
        private void ExportSystemVersionTable(DirectoryInfo scriptsDirectory, string createTableScript, IEnumerable<string> updateTableScripts)
        {
            var sb = new StringBuilder();
            sb.AppendLine("BEGIN TRANSACTION");
            sb.AppendLine("SET XACT_ABORT ON");
            sb.AppendLine(createTableScript);
            sb.AppendLine("GO");
            foreach (var updateTableScript in updateTableScripts)
            {
                sb.AppendLine(updateTableScript);
                sb.AppendLine("GO");
            }
            sb.AppendLine("COMMIT TRANSACTION");

            using (var outputFile = File.CreateText(Path.Combine(scriptsDirectory.FullName, $"0000_CreateOrUpdateSystemVersionTable.sql")))
            {
                outputFile.Write(sb.ToString());
            }
            createOrUpdateSystemVersionTableScriptPath = Path.Combine(scriptsDirectory.FullName, $"0000_CreateOrUpdateSystemVersionTable.sql");
        }

        /// <summary>
        /// The second-to-last backslash segment is the version, so 'Identity\1.3.0\a.sql' gives
        /// 1.3.0. The range excludes from and includes to: with from 1.2.0 and to 1.4.0, scripts in
        /// 1.3.0 and 1.4.0 are kept and those in 1.2.0 are dropped. A segment that Version cannot
        /// parse throws.
        /// </summary>
        private IEnumerable<Script> FilterScripts(Version from, Version to, IEnumerable<SqlScript> scripts)
        {
            var scriptsToReturn = new List<Script>();
            foreach (var script in scripts)
            {
                var paths = script.Name.Split('\\');
                var version = new Version(paths.SkipLast(1).Last());
                if (version > from && version <= to)
                    scriptsToReturn.Add(new Script(script.Name, script.Contents, version));
            }
            return scriptsToReturn;
        }

        /// <summary>
        /// false selects only released scripts and true only x.x.x dev-branch scripts. The two sets
        /// never overlap, which lets the Update methods run them as separate passes. An empty
        /// result is logged but still returned; otherwise scripts are ordered by name with
        /// SemVerComparer.
        /// </summary>
        private IEnumerable<SqlScript> GetAllScriptFiles(string scriptsFolderName, bool getDevBranchScripts)
        {
            EmbeddedScriptProvider scriptProvider;
            if (!getDevBranchScripts)
                scriptProvider = new EmbeddedScriptProvider(assemblyContainingScripts, s => s.StartsWith(scriptsFolderName) && !s.Contains("\\x.x.x\\"));
            else
                scriptProvider = new EmbeddedScriptProvider(assemblyContainingScripts, s => s.StartsWith(scriptsFolderName) && s.Contains("\\x.x.x\\"));

            var scripts = scriptProvider.GetScripts(null);
            if (!scripts.Any()) Log.Logger.Information("No new scripts need to be executed - completing.");
            return scripts.OrderBy(x => x.Name, new SemVerComparer());
        }

        private void LogDiscoveredScripts(List<SqlScript> discoveredScripts)
        {
            if (!discoveredScripts.Any()) return;

            Log.Logger.Debug("Existing scripts in the updater:");
            foreach (var script in discoveredScripts)
                Log.Logger.Debug("{scriptName}", script.Name);
        }

        private void LogExecutedScripts(List<string> executedScripts)
        {
            if (!executedScripts.Any()) return;

            Log.Logger.Debug("Previously executed scripts:");
            foreach (var script in executedScripts)
                Log.Logger.Debug("{scriptName}", script);
        }

        private void LogScriptsToExecute(List<SqlScript> scriptsToExecute)
        {
            if (!scriptsToExecute.Any()) return;

            Log.Logger.Information("Found the following scripts to execute:");
            foreach (var script in scriptsToExecute)
                Log.Logger.Information("{scriptName}", script.Name);
        }

        /// <summary>
        /// Discovered and previously executed scripts are fetched only when Debug logging is
        /// enabled. The to-execute list is taken before the upgrade runs, so it is the list the
        /// error output is given.
        /// </summary>
        private bool PerformUpgrade(UpgradeEngine engine)
        {
            if (Log.Logger.IsEnabled(LogEventLevel.Debug))
            {
                var discoveredScripts = engine.GetDiscoveredScripts();
                LogDiscoveredScripts(discoveredScripts);

                var executedScripts = engine.GetExecutedScripts();
                LogExecutedScripts(executedScripts);
            }

            var scriptsToExecute = engine.GetScriptsToExecute();
            LogScriptsToExecute(scriptsToExecute);

            var upgradeResult = engine.PerformUpgrade();
            if (!upgradeResult.Successful)
            {
                PrintErrors(scriptsToExecute, upgradeResult);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints the failing script's name, the error message and the script contents in red. It
        /// then reads a console line before returning, so the process pauses until a line is
        /// entered.
        /// </summary>
        private void PrintErrors(List<SqlScript> scriptsToExecute, DatabaseUpgradeResult upgradeResult)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(upgradeResult.ErrorScript.Name ?? "");
            Console.WriteLine(upgradeResult.Error.Message ?? "");
            Console.WriteLine("==============================");
            Console.WriteLine(upgradeResult.ErrorScript.Contents);
            Console.WriteLine();
            Console.ResetColor();
            Console.ReadLine();
        }

        /// <summary>
        /// Groups the ordered scripts into runs of the same transaction mode without reordering
        /// them: A, B[NOTRANSACTION], C[NOTRANSACTION], D becomes [A], [B, C], [D]. No scripts
        /// gives an empty list, so the caller's loop does nothing and returns true.
        /// </summary>
        private List<List<SqlScript>> SplitBatches(string scriptsFolderName, bool getDevBranchScripts)
        {
            var externalScripts = GetAllScriptFiles(scriptsFolderName, getDevBranchScripts);

            return externalScripts.Aggregate(new List<List<SqlScript>>(), (current, next) =>
            {
                if (BelongsToCurrentBatch(current.LastOrDefault(), next))
                    current.Last().Add(next);
                else
                    current.Add(new List<SqlScript> { next });
                return current;
            });
        }

        /// <summary>
        /// Each batch gets its own engine. Its transaction setting comes from the batch's first
        /// script, which SplitBatches makes match all the others. The connection string is read
        /// from the site on every batch, and batches applied before a failure stay applied.
        /// </summary>
        private bool UpdateClinicalBrainInternal(Website clinicalBrainSite, bool executeDevBranchScripts)
        {
            var batches = SplitBatches(clinicalBrainScriptsFolder, executeDevBranchScripts);
            var currentBatch = 1;
            foreach (var batch in batches)
            {
                Log.Logger.Information($"Batch {currentBatch}/{batches.Count}");

                var runInTransaction = CanRunUnderTransaction(batch.First());
                var connectionString = iisTool.GetClinicalBrainConnectionString(clinicalBrainSite.SiteName);
                var upgradeEngine = DeployChanges.To
                    .ClinicalBrain(connectionString, systemType, runInTransaction, executeDevBranchScripts, clinicalBrainScriptsFolder)
                    .WithScripts(batch)
                    .Build();

                var completedWithSuccess = PerformUpgrade(upgradeEngine);

                if (!completedWithSuccess) return false;

                currentBatch++;
            }

            return true;
        }

        /// <summary>
        /// Same per-batch flow as UpdateClinicalBrainInternal, using the given connection string
        /// for every batch.
        /// </summary>
        private bool UpdateCommunicationServicesInternal(string communicationServicesConnectionString, bool executeDevBranchScripts)
        {
            var batches = SplitBatches(communicationServicesScriptsFolder, executeDevBranchScripts);
            var currentBatch = 1;
            foreach (var batch in batches)
            {
                Log.Logger.Information($"Batch {currentBatch}/{batches.Count}");

                var runInTransaction = CanRunUnderTransaction(batch.First());
                var upgradeEngine = DeployChanges.To
                    .CommunicationServices(communicationServicesConnectionString, systemType, runInTransaction, executeDevBranchScripts, communicationServicesScriptsFolder)
                    .WithScripts(batch)
                    .Build();

                var completedWithSuccess = PerformUpgrade(upgradeEngine);

                if (!completedWithSuccess) return false;

                currentBatch++;
            }

            return true;
        }

        /// <summary>
        /// Whether the table dbo.SYS_VERSOES_BD exists decides the journal schema: M1 if it does,
        /// Identity if not. Dapper maps the selected 1 or 0 to a bool. The connection serves only
        /// this check; each batch's engine connects through the connection string.
        /// </summary>
        private bool UpdateDalneLioInternal(Website dalneLioSite, bool executeDevBranchScripts)
        {
            var connectionString = iisTool.GetDalneLioConnectionString(dalneLioSite.SiteName);

            using (var connection = new SqlConnection(connectionString))
            {
                var m1DatabaseExists = connection.QueryFirst<bool>(
                    @"IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SYS_VERSOES_BD]') AND type in (N'U')) 
                                                                                    select 1
                                                                                ELSE
                                                                                    select 0");

                string schema;
                if (m1DatabaseExists)
                    schema = DalneLioJournal.M1DatabaseSchema;
                else
                    schema = DalneLioJournal.IdentityDatabaseSchema;

                var batches = SplitBatches(dalneLioScriptsFolder, executeDevBranchScripts);
                var currentBatch = 1;
                foreach (var batch in batches)
                {
                    Log.Logger.Information($"Batch {currentBatch}/{batches.Count}");

                    var runInTransaction = CanRunUnderTransaction(batch.First());
                    var upgradeEngine = DeployChanges.To
                        .DalneLio(connectionString, systemType, runInTransaction, executeDevBranchScripts, dalneLioScriptsFolder, schema)
                        .WithScripts(batch)
                        .Build();

                    var completedWithSuccess = PerformUpgrade(upgradeEngine);

                    if (!completedWithSuccess) return false;

                    currentBatch++;
                }
                return true;
            }
        }

        /// <summary>
        /// Same per-batch flow; the connection string is read through the IIS tool from the given
        /// site on every batch.
        /// </summary>
        private bool UpdateGarvaTecInternal(Website seldeZoSite, bool executeDevBranchScripts)
        {
            var batches = SplitBatches(garvaTecScriptsFolder, executeDevBranchScripts);
            var currentBatch = 1;
            foreach (var batch in batches)
            {
                Log.Logger.Information($"Batch {currentBatch}/{batches.Count}");

                var runInTransaction = CanRunUnderTransaction(batch.First());
                var connectionString = iisTool.GetGarvaTecConnectionStringFromSeldeZoWebsite(seldeZoSite.SiteName);
                var upgradeEngine = DeployChanges.To
                    .GarvaTec(connectionString, systemType, runInTransaction, executeDevBranchScripts, garvaTecScriptsFolder)
                    .WithScripts(batch)
                    .Build();

                var completedWithSuccess = PerformUpgrade(upgradeEngine);

                if (!completedWithSuccess) return false;

                currentBatch++;
            }

            return true;
        }
    }
}
