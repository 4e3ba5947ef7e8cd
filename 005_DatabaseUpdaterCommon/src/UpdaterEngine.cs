/*
 * Runs the updater console. Execute sets up Serilog logging, parses the arguments into one of
 * three verb classes and sends each to its handler. The two update verbs look up IIS sites through
 * IISTool, create any missing database, then hand the update to UpdaterEngineActions. The export
 * verb writes scripts for the SystemType given at construction. Any exception is logged, its
 * innermost message is printed in red and the exit code becomes 1; the logger is flushed on every
 * path.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using CommandLine;
using Dapper;
using Database.Updater.Common.Helpers;
using Serilog;
using Setup.Common.IIS;
using Setup.Common.IIS.Models;

namespace Database.Updater.Common
{
	/// <summary>
	/// The updater console: parses the verb (api, identity or export), finds the IIS sites and runs
	/// or exports the scripts embedded in the updater's assembly. The exit code is 0 only when the
	/// chosen verb succeeds.
	/// </summary>
	public class UpdaterEngine
	{
		/// <summary>
		/// Folder name that fills createDatabaseScriptFormat when the update verbs look up a
		/// creation script.
		/// </summary>
		private const string garvaTecScriptsFolder = "GarvaTec";
		private const string dalneLioScriptsFolder = "Identity";
		/// <summary>
		/// Embedded script run once on a database this engine has just created, before any journal:
		/// what the journal of that folder needs to exist (Database\GarvaTec.sql, Database\Identity.sql).
		/// </summary>
		private const string createDatabaseScriptFormat = "Database\\{0}.sql";
		/// <summary>
		/// Created in this order on a new database, each with one .ndf file of its own.
		/// </summary>
		private static readonly string[] fileGroups = { "TABLES", "INDEXES" };

		private readonly Assembly assemblyContainingScripts;
		private readonly SystemType systemType;
		private readonly string[] args;
		/// <summary>
		/// The same instance is passed to UpdaterEngineActions, so the site lookups here and there
		/// go through one tool.
		/// </summary>
		private readonly IIISTool iisTool;
		private readonly UpdaterEngineActions updaterEngineActions;

		public UpdaterEngine(Assembly assemblyContainingScripts, SystemType systemType, string[] args)
		{
			this.assemblyContainingScripts = assemblyContainingScripts;
			this.systemType = systemType;
			this.args = args;
			this.iisTool = new IISTool();
			this.updaterEngineActions = new UpdaterEngineActions(assemblyContainingScripts, systemType, iisTool);
		}

		public int Execute()
		{
			// Replaces the global Serilog logger. For an assembly named X the file is Logs\X-.log
			// under the base directory, with a new file for each day.
			Log.Logger = new LoggerConfiguration()
				.MinimumLevel.Information()
				.WriteTo.Console()
				.WriteTo.File(Path.Combine(AppContext.BaseDirectory, "Logs", $"{assemblyContainingScripts.GetName().Name}-.log"), rollingInterval: RollingInterval.Day)
				.CreateLogger();

			try
			{
				// Parse errors, such as an unknown verb or a missing required option, map to exit
				// code 1. No handler runs for them.
				int result = Parser.Default.ParseArguments<ArgumentsApiUpdate, ArgumentsIdentityUpdate, ArgumentsExport>(args)
					.MapResult(
					(ArgumentsApiUpdate options) => this.UpdateApi(options),
					(ArgumentsIdentityUpdate options) => this.UpdateIdentity(options),
					(ArgumentsExport options) => this.Export(options),
					errors => 1);

				// An export that succeeds prints its folder first and then this message.
				if (result == 0)
				{
					this.Feedback("Update completed!", FeedbackType.Success);
				}

				return result;
			}
			catch (Exception ex)
			{
				// Catches failures from any handler, for example a SQL error or a version text
				// that cannot be parsed.
				Log.Logger.Error(ex, "The update failed");
				this.Feedback(ex.GetBaseException().Message, FeedbackType.Error);
				return 1;
			}
			finally
			{
				// Runs on success, on failure and after an exception, so the log file is always
				// written out.
				Log.CloseAndFlush();
			}
		}

		private int UpdateApi(ArgumentsApiUpdate options)
		{
			Website seldeZoWebsite = iisTool.GetSeldeZoWebsiteByName(options.SeldeZoWebsite);
			if (seldeZoWebsite == null)
			{
				this.Feedback($"Could not find the SeldeZo website {options.SeldeZoWebsite}", FeedbackType.Error);
				return 1;
			}

			// The optional second site is resolved before any database is touched, so a wrong name
			// stops the run before the first database changes.
			Website dalneLioWebsite = null;
			if (!string.IsNullOrEmpty(options.DalneLioWebsite))
			{
				dalneLioWebsite = iisTool.GetDalneLioWebsiteByName(options.DalneLioWebsite);
				if (dalneLioWebsite == null)
				{
					this.Feedback($"Could not find the DalneLio website {options.DalneLioWebsite}", FeedbackType.Error);
					return 1;
				}
			}

			// Creation comes before the update so that the journal finds a database. If this
			// update fails, the second site is not attempted.
			this.CreateDatabaseIfMissing(iisTool.GetGarvaTecConnectionStringFromSeldeZoWebsite(seldeZoWebsite.SiteName), garvaTecScriptsFolder);
			if (!updaterEngineActions.UpdateGarvaTec(seldeZoWebsite, options.ExecuteDevBranchScripts))
			{
				return 1;
			}

			if (dalneLioWebsite != null)
			{
				this.CreateDatabaseIfMissing(iisTool.GetDalneLioConnectionString(dalneLioWebsite.SiteName), dalneLioScriptsFolder);
				if (!updaterEngineActions.UpdateDalneLio(dalneLioWebsite, options.ExecuteDevBranchScripts))
				{
					return 1;
				}
			}

			return 0;
		}

		private int UpdateIdentity(ArgumentsIdentityUpdate options)
		{
			Website dalneLioWebsite = iisTool.GetDalneLioWebsiteByName(options.DalneLioWebsite);
			if (dalneLioWebsite == null)
			{
				this.Feedback($"Could not find the DalneLio website {options.DalneLioWebsite}", FeedbackType.Error);
				return 1;
			}

			// The exit code follows the boolean result of the update: true gives 0 and false gives
			// 1.
			this.CreateDatabaseIfMissing(iisTool.GetDalneLioConnectionString(dalneLioWebsite.SiteName), dalneLioScriptsFolder);
			return updaterEngineActions.UpdateDalneLio(dalneLioWebsite, options.ExecuteDevBranchScripts) ? 0 : 1;
		}

		private int Export(ArgumentsExport options)
		{
			// Returns the folder even when it already exists.
			var scriptsDirectory = Directory.CreateDirectory(options.Directory);
			// Throws for text such as "1", because Version needs at least a major and a minor
			// part. Execute then turns that into exit code 1.
			var from = new Version(options.From);
			var to = new Version(options.To);

			// Which scripts are exported depends on the engine's SystemType, not on the options.
			// IsM1Database only matters for Identity.
			switch (systemType)
			{
				case SystemType.API:
					updaterEngineActions.ExportGarvaTecScripts(scriptsDirectory, from, to);
					break;
				case SystemType.Identity:
					updaterEngineActions.ExportDalneLioScripts(scriptsDirectory, from, to, options.IsM1Database);
					break;
				default:
					this.Feedback($"There are no scripts to export for {systemType}", FeedbackType.Error);
					return 1;
			}

			this.Feedback($"Scripts exported to {scriptsDirectory.FullName}", FeedbackType.Information);
			return 0;
		}

		/// <summary>
		/// A fresh install has no database yet: it is created with the TABLES and INDEXES filegroups
		/// the journals place their tables on, then Database\Folder.sql (when embedded) adds what the
		/// journal needs before the first script runs. An existing database is left untouched.
		/// </summary>
		private void CreateDatabaseIfMissing(string connectionString, string scriptsFolderName)
		{
			// Connects to master because the target database may not exist yet. Its name is kept
			// aside first.
			var builder = new SqlConnectionStringBuilder(connectionString);
			var databaseName = builder.InitialCatalog;
			builder.InitialCatalog = "master";

			using (var connection = new SqlConnection(builder.ConnectionString))
			{
				// This return leaves the whole method, so the creation script only ever runs on a
				// database created just now.
				if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM sys.databases WHERE name = @databaseName", new { databaseName }) > 0)
					return;

				Log.Logger.Information("Creating the {databaseName} database", databaseName);
				// Each file name is appended directly to this path. A database named Shop gets
				// Shop_TABLES.ndf and Shop_INDEXES.ndf.
				var dataPath = connection.ExecuteScalar<string>("SELECT CAST(SERVERPROPERTY('InstanceDefaultDataPath') AS nvarchar(400))");
				connection.Execute($"CREATE DATABASE [{databaseName}]");
				foreach (var fileGroup in fileGroups)
				{
					// The filegroup has to exist before a file can be added to it.
					connection.Execute($"ALTER DATABASE [{databaseName}] ADD FILEGROUP [{fileGroup}]");
					connection.Execute($"ALTER DATABASE [{databaseName}] ADD FILE (NAME = N'{databaseName}_{fileGroup}', FILENAME = N'{dataPath}{databaseName}_{fileGroup}.ndf') TO FILEGROUP [{fileGroup}]");
				}
			}

			var createDatabaseScript = string.Format(createDatabaseScriptFormat, scriptsFolderName);
			using (var stream = assemblyContainingScripts.GetManifestResourceStream(createDatabaseScript))
			{
				// No embedded resource with that exact name means the new database keeps only its
				// filegroups.
				if (stream == null) return;

				string contents;
				using (var reader = new StreamReader(stream))
					contents = reader.ReadToEnd();

				Log.Logger.Information("Executing {scriptName}", createDatabaseScript);
				// Uses the original connection string so the script runs in the new database and
				// not in master. The whole text is sent as one command.
				using (var connection = new SqlConnection(connectionString))
					connection.Execute(contents);
			}
		}

		/// <summary>
		/// Writes to the console only; nothing here reaches the log file.
		/// </summary>
		private void Feedback(string message, FeedbackType feedbackType)
		{
			this.SetConsoleColor(feedbackType);
			Console.WriteLine(message);
			Console.ResetColor();
		}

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
					// Information is shown in the console's default color.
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
	}
}
