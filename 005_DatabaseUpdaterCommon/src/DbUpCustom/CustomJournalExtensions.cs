/*
 * Adds fluent DbUp builder methods that install one of four custom journals on the upgrade
 * configuration. Each method registers a Configure callback that assigns c.Journal and returns the
 * same builder so calls can chain. The journals receive lambdas instead of values, so they read
 * the connection manager and log from the configuration whenever they invoke them.
 */
using Database.Updater.Common.Helpers;

namespace Database.Updater.Common.DbUpCustom
{
    using DbUp.Builder;

    public static class CustomJournalExtensions
    {
        public static UpgradeEngineBuilder JournalToGarvaTec(this UpgradeEngineBuilder builder, SystemType systemType, string scriptsFolderName)
        {
            builder.Configure(c => c.Journal = new GarvaTecJournal(() => c.ConnectionManager, () => c.Log,
                systemType, scriptsFolderName));
            return builder;
        }

        public static UpgradeEngineBuilder JournalToIdentity(this UpgradeEngineBuilder builder, SystemType systemType, string scriptsFolderName, string schema)
        {
            // Unlike the other three, this one forwards a caller-supplied schema to its journal.
            builder.Configure(c => c.Journal = new DalneLioJournal(() => c.ConnectionManager, () => c.Log,
                systemType, scriptsFolderName, schema));
            return builder;
        }

        public static UpgradeEngineBuilder JournalToClinicalBrain(this UpgradeEngineBuilder builder, SystemType systemType, string scriptsFolderName)
        {
            builder.Configure(c => c.Journal = new ClinicalBrainJournal(() => c.ConnectionManager, () => c.Log,
                systemType, scriptsFolderName));
            return builder;
        }

        public static UpgradeEngineBuilder JournalToCommunicationServices(this UpgradeEngineBuilder builder, SystemType systemType, string scriptsFolderName)
        {
            builder.Configure(c => c.Journal = new CommunicationServicesJournal(() => c.ConnectionManager, () => c.Log,
                systemType, scriptsFolderName));
            return builder;
        }
    }
}
