using DbUp;
using DbUp.Builder;
using Database.Updater.Common.Helpers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Serilog.Extensions.Logging;

namespace Database.Updater.Common.DbUpCustom
{
    /// <summary>
    /// This file contains the custom extension methods that can be called to run the database upgrade,
    /// update or construction. They are a shortcut to the DbUp library; a sample signature would be like:
    /// <code>
    /// public static DbUp.Builder.UpgradeEngineBuilder NameOfMethod(
    ///             this DbUp.Builder.SupportedDatabases supportedDatabases, // The SupportedDatabases defined by the DbUp library
    ///                                                                      // This will minimise the scope for errors when using 
    ///                                                                      // the extension methods
    ///             string connectionString, // The connectionstring from the database configuration file
    ///             Database.Updater.Common.Helpers.SystemType systemType, // A custom enum that relates to each different database
    ///             bool includeTransaction,
    ///             bool executeDevBranchScripts, // Determines the journal for the scripts execution, whether the journal contains all the scripts that 
    ///                                           // were executed for a previous database upgrade or in this case it does not contain any and only
    ///                                           // the dev branch scripts will be executed, for a 2nd time this time
    ///             string scriptsFolderName
    ///         )
    /// </code>
    /// </summary>
    public static class UpgradeEngineExtensions
    {
        // By convention, this adds the connection string, and the transaction logs, which will have 
        // Either to the original database or the clone with the dev branch scripts
        public static UpgradeEngineBuilder GarvaTec(
            this SupportedDatabases supportedDatabases,
            string garvaTecConnectionString,
            SystemType systemType,
            bool includeTransaction,
            bool executeDevBranchScripts,
            string scriptsFolderName
        )
        {
            // Connection, automatic logging and semantic version ordering are set first, so every
            // engine starts with the same base before the journal and transaction options are
            // added.
            UpgradeEngineBuilder builder = SharedEngineConfiguration(supportedDatabases, garvaTecConnectionString);
            if (executeDevBranchScripts)
            {
                // NullJournal records nothing and reports no scripts as already run, so every
                // script in the folder is executed again on each run; that is what lets dev branch
                // scripts be re-run.
                builder.JournalTo(new DbUp.Helpers.NullJournal());
            }
            else
            {
                // The transaction is to specify the journal version of the database upgrade. Determines the versioning of the database and the execution of the new scripts only
                builder.JournalToGarvaTec(systemType, scriptsFolderName);
            }
            // Indicates if a transaction should be done or not. If a transaction is done when executing the dev scripts,
            // then the changes are not saved in the local database, they are removed.
            if (includeTransaction)
            {
                // Each script gets its own transaction, so a failing script rolls back only its
                // own changes and the scripts that ran before it stay applied.
                builder.WithTransactionPerScript();
            }
            return builder;
        }

        /// <summary>
        /// Same steps as GarvaTec, except that the journal also takes a schema.
        /// </summary>
        public static UpgradeEngineBuilder DalneLio(
            this SupportedDatabases supportedDatabases,
            string dalneLioConnectionString,
            SystemType systemType,
            bool includeTransaction,
            bool executeDevBranchScripts,
            string scriptsFolderName,
            string schema
        )
        {
            // The shared base must be built before JournalTo or WithTransactionPerScript, since
            // both act on the builder it returns.
            UpgradeEngineBuilder builder = SharedEngineConfiguration(supportedDatabases, dalneLioConnectionString);
            if (executeDevBranchScripts)
            {
                // With no journal, nothing is written to or read from the identity schema, so the
                // schema argument goes unused on this path.
                builder.JournalTo(new DbUp.Helpers.NullJournal());
            }
            else
            {
                // The transaction is to specify the journal version of the database upgrade. Determines the versioning of the database and the execution of the new scripts only
                builder.JournalToIdentity(systemType, scriptsFolderName, schema);
            }
            // Indicates if a transaction should be done or not. If a transaction is done when executing the dev scripts,
            // then the changes are not saved in the local database, they are removed.
            if (includeTransaction)
            {
                builder.WithTransactionPerScript();
            }
            return builder;
        }

        /// <summary>
        /// Same steps as GarvaTec; only the journal call differs.
        /// </summary>
        public static UpgradeEngineBuilder ClinicalBrain(
            this SupportedDatabases supportedDatabases,
            string clinicalBrainConnectionString,
            SystemType systemType,
            bool includeTransaction,
            bool executeDevBranchScripts,
            string scriptsFolderName
        )
        {
            UpgradeEngineBuilder builder = SharedEngineConfiguration(supportedDatabases, clinicalBrainConnectionString);
            if (executeDevBranchScripts)
            {
                builder.JournalTo(new DbUp.Helpers.NullJournal());
            }
            else
            {
                // The transaction is to specify the journal version of the database upgrade. Determines the versioning of the database and the execution of the new scripts only
                builder.JournalToClinicalBrain(systemType, scriptsFolderName);
            }
            // Indicates if a transaction should be done or not. If a transaction is done when executing the dev scripts,
            // then the changes are not saved in the local database, they are removed.
            if (includeTransaction)
            {
                builder.WithTransactionPerScript();
            }
            return builder;
        }

        /// <summary>
        /// Same steps as GarvaTec; only the journal call differs.
        /// </summary>
        public static UpgradeEngineBuilder CommunicationServices(
            this SupportedDatabases supportedDatabases,
            string communicationServicesConnectionString,
            SystemType systemType,
            bool includeTransaction,
            bool executeDevBranchScripts,
            string scriptsFolderName
        )
        {            
            UpgradeEngineBuilder builder = SharedEngineConfiguration(supportedDatabases, communicationServicesConnectionString);
            if (executeDevBranchScripts)
            {
                builder.JournalTo(new DbUp.Helpers.NullJournal());
            }
            else
            {
                // The transaction is to specify the journal version of the database upgrade. Determines the versioning of the database and the execution of the new scripts only
                builder.JournalToCommunicationServices(systemType, scriptsFolderName);
            }
            // Indicates if a transaction should be done or not. If a transaction is done when executing the dev scripts,
            // then the changes are not saved in the local database, they are removed.
            if (includeTransaction)
            {
                builder.WithTransactionPerScript();
            }
            // The engine is not built or run here; the caller can add more options before building
            // it.
            return builder;
        }

        /// <summary>
        /// Scripts are ordered by SemVerComparer instead of plain string order, so a name with
        /// version 1.10 can run after 1.9 rather than before it.
        /// </summary>
        private static UpgradeEngineBuilder SharedEngineConfiguration (this SupportedDatabases supportedDatabases, string connectionString)
        {
            return   supportedDatabases.SqlDatabase(connectionString)
                                .LogTo(new SerilogLoggerFactory())
                                .WithScriptNameComparer(new SemVerComparer());
        }
    }
}
