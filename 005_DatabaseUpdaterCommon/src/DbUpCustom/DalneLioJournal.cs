/*
 * Supplies the DbUp journal SQL for a script-version table that can live either in the dbo schema
 * or in M1IDENTITY. The constructor passes the schema, the table name SystemVersion, the scripts
 * folder name and the SystemTypeId column name to BaseCustomJournal, and keeps the schema for
 * itself. The two overrides then test that schema against "dbo" to pick between two parallel
 * script sets. Each set has one string that creates the SystemType and SystemVersion tables if
 * they are missing, and one ordered list that upgrades an older SystemVersion table. The two sets
 * differ only in the schema they name, except that the M1IDENTITY create script also points dbo
 * synonyms at its tables.
 */
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using DbUp.SqlServer;
using Database.Updater.Common.Helpers;
using System;
using System.Collections.Generic;

namespace Database.Updater.Common.DbUpCustom
{
	/// <summary>
	/// Journal whose only state beyond the base class is the schema it was built with; all of its
	/// SQL lives in static read-only fields shared by every instance.
	/// </summary>
	public class DalneLioJournal : BaseCustomJournal
	{
		/// <summary>
		/// Exact value the schema argument must equal for the dbo scripts to be chosen. The string
		/// comparison is ordinal and case-sensitive, so "DBO" or "Dbo" would select the M1IDENTITY
		/// scripts instead.
		/// </summary>
		public static readonly string IdentityDatabaseSchema = "dbo";
		/// <summary>
		/// Creates [DBO].[SystemType] and [DBO].[SystemVersion] only when each is missing, so
		/// rerunning it is harmless. The type rows 1 to 4 are inserted only when SystemType is
		/// empty, so a table that already holds some rows gets none of the others. SystemVersion's
		/// Id identity starts at -2147483648, the lowest int, which gives it the whole int range.
		/// Its default, foreign key and both indexes sit inside the same BEGIN...END as its CREATE
		/// TABLE, so they are built only alongside a new table.
		/// </summary>
		public static readonly string CreateTableScriptIdentityDatabase =
					@"
						IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[DBO].[SystemType]') AND type in (N'U')) 
						BEGIN
							CREATE TABLE [DBO].[SystemType] (
								[Id]  smallint  NOT NULL,
								[Name]  nvarchar (150) NOT NULL,
								CONSTRAINT [Pk_SystemType] PRIMARY KEY CLUSTERED 
							( 
								[Id] ASC 
							) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]
							) ON [TABLES] 

							END 

							if not exists (select 1 from [DBO].[SystemType])
							insert into [DBO].[SystemType](Id,Name)
							values(1,'API'),(2,'GATEWAY'),(3,'IDENTITY'),(4,'CLINICAL_BRAIN')

							IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[DBO].[SystemVersion]') AND type in (N'U')) 
							BEGIN
							CREATE TABLE [DBO].[SystemVersion] (
								[Id]  int IDENTITY(-2147483648,1)  NOT NULL,
								[SysRowVersion]  timestamp  NOT NULL,
								[Applied]  datetime  NOT NULL,
								[SystemTypeId]  smallint  NOT NULL,
								[ScriptName]  varchar (250) NOT NULL,
								[Version] varchar (20) NOT NULL ,
								CONSTRAINT [Pk_SystemVersion] PRIMARY KEY CLUSTERED 
							( 
								[Id] ASC 
							) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]
							) ON [TABLES] 

							ALTER TABLE [DBO].[SystemVersion] ADD CONSTRAINT [Df_SystemVersion_Applied] DEFAULT (getdate()) FOR [Applied]

							ALTER TABLE [DBO].[SystemVersion] WITH CHECK ADD CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId] FOREIGN KEY (SystemTypeId)
							REFERENCES [DBO].[SystemType] (Id)

							ALTER TABLE [DBO].[SystemVersion] CHECK CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId]  

							CREATE  NONCLUSTERED INDEX [Ix_SystemTypeId_ScriptName_Applied] ON [DBO].[SystemVersion] 
							(SystemTypeId ASC,ScriptName ASC,Applied ASC)
								WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]

							CREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [DBO].[SystemVersion] 
							(SystemTypeId ASC,[Version] ASC,ScriptName)
							WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]

						END";
		/// <summary>
		/// Name of the M1 schema. The M1 scripts below write [M1IDENTITY] themselves, and the
		/// selection methods compare only against IdentityDatabaseSchema.
		/// </summary>
		public static readonly string M1DatabaseSchema = "M1Identity";

		/// <summary>
		/// Same tables, seed rows and indexes as the dbo script, but under [M1IDENTITY]. After the
		/// indexes it drops any dbo.SystemType and dbo.SystemVersion objects and recreates them as
		/// synonyms for the M1IDENTITY tables, so queries written against the dbo names reach these
		/// tables. The synonym steps are inside the SystemVersion creation block, so they run only
		/// in the call that creates that table.
		/// </summary>
		public static readonly string CreateTableScriptM1Database =
					@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[M1IDENTITY].[SystemType]') AND type in (N'U')) 
						BEGIN
							CREATE TABLE [M1IDENTITY].[SystemType] (
								[Id]  smallint  NOT NULL,
								[Name]  nvarchar (150) NOT NULL,
								CONSTRAINT [Pk_SystemType] PRIMARY KEY CLUSTERED 
							( 
								[Id] ASC 
							) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]
							) ON [TABLES] 

							END 

							if not exists (select 1 from [M1IDENTITY].[SystemType])
							insert into [M1IDENTITY].[SystemType](Id,Name)
							values(1,'API'),(2,'GATEWAY'),(3,'IDENTITY'),(4,'CLINICAL_BRAIN')

							IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[M1IDENTITY].[SystemVersion]') AND type in (N'U')) 
							BEGIN
							CREATE TABLE [M1IDENTITY].[SystemVersion] (
								[Id]  int IDENTITY(-2147483648,1)  NOT NULL,
								[SysRowVersion]  timestamp  NOT NULL,
								[Applied]  datetime  NOT NULL,
								[SystemTypeId]  smallint  NOT NULL,
								[ScriptName]  varchar (250) NOT NULL,
								[Version] varchar (20) NOT NULL ,
								CONSTRAINT [Pk_SystemVersion] PRIMARY KEY CLUSTERED 
							( 
								[Id] ASC 
							) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]
							) ON [TABLES] 

							ALTER TABLE [M1IDENTITY].[SystemVersion] ADD CONSTRAINT [Df_SystemVersion_Applied] DEFAULT (getdate()) FOR [Applied]

							ALTER TABLE [M1IDENTITY].[SystemVersion] WITH CHECK ADD CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId] FOREIGN KEY (SystemTypeId)
							REFERENCES [M1IDENTITY].[SystemType] (Id)

							ALTER TABLE [M1IDENTITY].[SystemVersion] CHECK CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId]  

							CREATE  NONCLUSTERED INDEX [Ix_SystemTypeId_ScriptName_Applied] ON [M1IDENTITY].[SystemVersion] 
							(SystemTypeId ASC,ScriptName ASC,Applied ASC)
								WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]

							CREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [M1IDENTITY].[SystemVersion] 
							(SystemTypeId ASC,[Version] ASC,ScriptName)
							WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]
						
							IF object_id(N'dbo.SystemType')  is not null drop synonym [dbo].[SystemType] 
							IF object_id(N'dbo.SystemVersion')  is not null drop synonym [dbo].[SystemVersion] 
							CREATE SYNONYM [dbo].[SystemType] FOR [M1IDENTITY].[SystemType] 
							CREATE SYNONYM [dbo].[SystemVersion] FOR [M1IDENTITY].[SystemVersion] 					
						END";
		/// <summary>
		/// Steps that upgrade an older table without a Version column, in this order. The column is
		/// added as nullable first. Version is then taken from the text between the first two
		/// backslashes of ScriptName, so "x\1.2.0\a.sql" gives "1.2.0". The ScriptName prefix up to
		/// and including the Version folder is stripped, keeping the whole rest. Rows still
		/// without a Version are deleted. The column is then made NOT NULL. Duplicates are removed,
		/// keeping the latest Applied per key. The unique index is built last, because it would
		/// fail while duplicates remain. Each step is idempotent, so a rerun changes nothing.
		/// </summary>
		public static readonly List<string> UpdateTableScriptsIdentityDatabase = new List<string>() {
					@"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'DBO' AND COLUMN_NAME = 'Version')
						BEGIN
						   ALTER TABLE [DBO].[SystemVersion] ADD [Version] varchar (20) NULL 
						END",
					@"update sv set sv.[Version] = 
					case when charindex('\',scriptname,1) > 0 and charindex('\',scriptname,1) < charindex('\',scriptname,charindex('\',scriptname,1)+1) 
						then substring(scriptname,charindex('\',scriptname,1)+1,charindex('\',scriptname,charindex('\',scriptname,1)+1)-charindex('\',scriptname,1)-1) else NULL end 
					from [DBO].systemversion sv where [Version] is null",
					@"update sv set sv.ScriptName = 
					substring(scriptname,charindex([Version],scriptname,1)+len([Version])+1,len(scriptname))
					from [DBO].systemversion sv 
					where scriptname like '%\'+[Version]+'\%'",
					@"DELETE FROM [DBO].systemversion  where [Version] is null",
					@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'DBO' AND COLUMN_NAME = 'Version' and is_nullable='YES')
					BEGIN
					   ALTER TABLE [DBO].[SystemVersion] ALTER COLUMN [Version] varchar (20) NOT NULL 
					END",
					@"delete sv from [DBO].SystemVersion sv
					inner join(
					select row_number() over(partition by SystemTypeId,[Version],ScriptName order by Applied desc) rownumber,Id from [DBO].SystemVersion) a on a.id=sv.id
					where a.rownumber>1",
					@"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'Ix_SystemTypeId_Version_ScriptName' and object_id = object_id('DBO.SystemVersion'))
					CREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [DBO].[SystemVersion] 
					(SystemTypeId ASC,[Version] ASC,ScriptName)
					 WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]"
				};
		/// <summary>
		/// The same seven upgrade steps, in the same order, against [M1IDENTITY].SystemVersion.
		/// Trace of the ScriptName step for "x\1.2.0\a.sql" with Version "1.2.0": CHARINDEX finds
		/// the version at 3 and LEN is 5, so SUBSTRING starts at 3+5+1 = 9 and returns "a.sql". A
		/// row is rewritten only while its ScriptName still contains \Version\, so a second run
		/// leaves it unchanged.
		/// </summary>
		public static readonly List<string> UpdateTableScriptsM1Database = new List<string>() {
				@"
				IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'M1IDENTITY' AND COLUMN_NAME = 'Version')
				BEGIN
					ALTER TABLE [M1IDENTITY].[SystemVersion] ADD [Version] varchar (20) NULL 
				END",
				@"update sv set sv.[Version] = case when charindex('\',scriptname,1) > 0 and charindex('\',scriptname,1) < charindex('\',scriptname,charindex('\',scriptname,1)+1) 
											then substring(scriptname,charindex('\',scriptname,1)+1,charindex('\',scriptname,charindex('\',scriptname,1)+1)-charindex('\',scriptname,1)-1) 
											else NULL 
										end 
				from [M1IDENTITY].systemversion sv 
				where [Version] is null",
				@"update sv set sv.ScriptName = substring(scriptname,charindex([Version],scriptname,1)+len([Version])+1,len(scriptname))
				from [M1IDENTITY].systemversion sv 
				where scriptname like '%\'+[Version]+'\%'",
				@"DELETE FROM [M1IDENTITY].systemversion  where [Version] is null",

				@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'M1IDENTITY' AND COLUMN_NAME = 'Version' and is_nullable='YES')
				BEGIN
					ALTER TABLE [M1IDENTITY].[SystemVersion] ALTER COLUMN [Version] varchar (20) NOT NULL 
				END",
				@"delete sv 
				from [M1IDENTITY].SystemVersion sv
					inner join
								( select row_number() over(partition by SystemTypeId,[Version],ScriptName order by Applied desc) rownumber,Id from [M1IDENTITY].SystemVersion
								) a on a.id=sv.id
				where a.rownumber>1",
				@"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'Ix_SystemTypeId_Version_ScriptName' and object_id = object_id('M1IDENTITY.SystemVersion'))
					CREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [M1IDENTITY].[SystemVersion] 
						(SystemTypeId ASC,[Version] ASC,ScriptName)
					WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]"

		};

		/// <summary>
		/// Column name passed to the base class as the system-type key. It has to match the column
		/// that both create scripts define.
		/// </summary>
		public static readonly string SystemTypeColumnName = "SystemTypeId";

		/// <summary>
		/// Table name passed to the base class; both schema variants create a table with this name.
		/// </summary>
		public static readonly string SystemVersionTableName = "SystemVersion";

		/// <summary>
		/// Constructor schema argument, read only to decide which script set to return.
		/// </summary>
		private readonly string schema;

		/// <summary>
		/// The same schema value goes both to the base class and into the field. This ties the SQL
		/// chosen here to the table location handed to the base.
		/// </summary>
		public DalneLioJournal(
			Func<IConnectionManager> connectionManager,
			Func<IUpgradeLog> logger,
			SystemType systemType,
			string scriptsFolderName,
			string schema)
			: base(connectionManager, logger, systemType, schema, SystemVersionTableName, scriptsFolderName, SystemTypeColumnName)
		{
			this.schema = schema;
		}

		/// <summary>
		/// quotedPrimaryKeyName is ignored, because both scripts name their primary keys themselves
		/// (Pk_SystemType, Pk_SystemVersion).
		/// </summary>
		protected override string CreateSchemaTableSql(string quotedPrimaryKeyName)
		{
			// Only an exact "dbo" match gets the dbo script; every other schema, whatever its
			// value, gets the M1IDENTITY script.
			if (schema == IdentityDatabaseSchema)
				return CreateTableScriptIdentityDatabase;
			else
				return CreateTableScriptM1Database;
		}

		/// <summary>
		/// Returns the shared static list itself, not a copy, so any change made to the returned
		/// list affects every instance of this journal.
		/// </summary>
		protected override List<string> GetUpdateTableSqlScripts()
		{
			// Uses the same test as CreateSchemaTableSql on the same read-only field, so the
			// create script and the upgrade list always come from the same schema variant.
			if (schema == IdentityDatabaseSchema)
				return UpdateTableScriptsIdentityDatabase;
			else
				return UpdateTableScriptsM1Database;
		}
	}
}
