/*
 * Keeps a DbUp journal in a SQL Server table that several systems share. Rows are told apart by a
 * system-type column, and each script name is split into a Version column and the remaining file
 * name. The first EnsureTableExistsAndIsLatestVersion call on an instance creates the table, or
 * runs the subclass's upgrade scripts if the table has no Version column; later calls do nothing.
 * Reads rebuild folder\version\name strings so they compare equal to the names of discovered
 * scripts, and inserts undo that split.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using Database.Updater.Common.Helpers;
using DbUp.SqlServer;

namespace Database.Updater.Common.DbUpCustom
{
    public abstract class BaseCustomJournal : SqlTableJournal
    {
        /// <summary>
        /// Written as its short value into the system-type column on insert and used as the filter
        /// on read, so an instance sees only its own system's rows.
        /// </summary>
        protected readonly SystemType systemType;

        /// <summary>
        /// Prepended to Version and ScriptName when entries are read back, to rebuild the full
        /// names of discovered scripts.
        /// </summary>
        private readonly string scriptsFolderName;
        private readonly string systemTypeColumnName;
        /// <summary>
        /// Set at the end of the first EnsureTableExistsAndIsLatestVersion call even when nothing
        /// changed, so the existence and column checks run once per instance.
        /// </summary>
        private bool journalExists;

        protected BaseCustomJournal(Func<IConnectionManager> connectionManager, Func<IUpgradeLog> logger, SystemType systemType, string schema, string table, string scriptsFolderName, string systemTypeColumnName)
            : base(connectionManager, logger, schema, table)
        {
            this.systemType = systemType;
            this.scriptsFolderName = scriptsFolderName;
            this.systemTypeColumnName = systemTypeColumnName;
        }

        protected sealed override string GetInsertJournalEntrySql(string scriptName, string applied)
        {
            return
                $@"DECLARE @version varchar(max) = case when 
                                charindex('\',{scriptName},1) > 0 and charindex('\',{scriptName},1) < charindex('\',{scriptName},charindex('\',{scriptName},1)+1) 
						    then 
                                substring({scriptName}, charindex('\',{scriptName},1)+1,charindex('\',{scriptName},charindex('\',{scriptName},1)+1)-charindex('\',{scriptName},1)-1) 
                            else NULL 
                            end;

                    insert into {base.FqSchemaTableName} (ScriptName, Applied, {systemTypeColumnName}, Version) 
                    SELECT substring({scriptName}, charindex(@version, {scriptName}, 1) + len(@version) + 1, len({scriptName})),
                           {applied},
                           {(short)systemType},
                           @version";
        }

        /// <summary>
        /// The SELECT that reads the Version column goes through exec so the batch still compiles
        /// against a table created before that column existed; such a table returns the plain
        /// ScriptName list instead. With the column, a row with Version '1.2.0' and ScriptName
        /// 'a.sql' reads back as folder\1.2.0\a.sql.
        /// </summary>
        protected override string GetJournalEntriesSql()
        {
            var result = $@"
                        IF EXISTS (select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '{base.UnquotedSchemaTableName}' and TABLE_SCHEMA = '{base.SchemaTableSchema}' AND COLUMN_NAME = 'Version')
                        exec ('select ''{scriptsFolderName}\''+[Version]+''\''+[ScriptName] from {base.FqSchemaTableName} WHERE {systemTypeColumnName} = {(short)systemType} order by [ScriptName]')                        
                        ELSE
                        select [ScriptName] from {base.FqSchemaTableName} WHERE {systemTypeColumnName} = {(short)systemType} order by [ScriptName]
                        ";
            return result;
        }

        protected abstract List<string> GetUpdateTableSqlScripts();

        /// <summary>
        /// Treats the table as current exactly when it has a Version column. ExecuteScalar gives
        /// null when the column query returns no rows. The type checks accept the literal 1 whether
        /// it comes back as long, decimal or int.
        /// </summary>
        private bool IsLatestVersion(Func<IDbCommand> dbCommandFactory)
        {
            using (var command = dbCommandFactory())
            {
                command.CommandText = $@"select 1 from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '{base.UnquotedSchemaTableName}' and TABLE_SCHEMA = '{base.SchemaTableSchema}' AND COLUMN_NAME = 'Version'";
                command.CommandType = CommandType.Text;
                
                var result = command.ExecuteScalar();
                if (result == null) return false;

                if (result is long)
                    return ((long)result) == 1;
                if (result is decimal)
                    return ((decimal)result) == 1;
                else
                    return ((int)result) == 1;
            }
        }

        /// <summary>
        /// OnTableCreated runs after the table is either created or upgraded. Upgrade scripts run
        /// one command each, in list order, so a failure partway leaves the earlier ones applied.
        /// The exception then leaves the method before journalExists is set.
        /// </summary>
        public override void EnsureTableExistsAndIsLatestVersion(Func<IDbCommand> dbCommandFactory)
        {
            if (!journalExists)
            {
                var tableExists = base.DoesTableExist(dbCommandFactory);
                if (!tableExists)
                {
                    base.Log().LogInformation($"Creating the {base.FqSchemaTableName} table", Array.Empty<object>());
                    using (var command = GetCreateTableCommand(dbCommandFactory))
                        command.ExecuteNonQuery();
                    base.Log().LogInformation($"The {base.FqSchemaTableName} table has been created", Array.Empty<object>());
                    this.OnTableCreated(dbCommandFactory);
                }
                else
                {
                    var isLatestVersion = IsLatestVersion(dbCommandFactory);
                    if (!isLatestVersion)
                    {
                        base.Log().LogInformation($"Updating the {base.FqSchemaTableName} table", Array.Empty<object>());
                        var updateTableScripts = GetUpdateTableSqlScripts();
                        foreach (var script in updateTableScripts)
                        {
                            using (var command = GetUpdateTableCommand(dbCommandFactory, script))
                                command.ExecuteNonQuery();
                        }
                        base.Log().LogInformation($"The {base.FqSchemaTableName} table has been updated", Array.Empty<object>());
                        this.OnTableCreated(dbCommandFactory);
                    }
                }
            }
            journalExists = true;
        }

        /// <summary>
        /// Returns a command the caller must dispose; the loop above does so through using.
        /// </summary>
        private IDbCommand GetUpdateTableCommand(Func<IDbCommand> dbCommandFactory, string script)
        {
            var result = dbCommandFactory();
            result.CommandText = script;
            result.CommandType = CommandType.Text;
            return result;
        }
    }
}
