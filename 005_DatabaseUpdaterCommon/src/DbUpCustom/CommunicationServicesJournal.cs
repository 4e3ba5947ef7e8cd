/*
 * Builds and upgrades the journal tables in the SYSTEM schema for the COMMUNICATION_SERVICES
 * system type. BaseCustomJournal receives fixed names from the constructor. CreateSchemaTableSql
 * returns one batch for a fresh database. GetUpdateTableSqlScripts returns ordered statements that
 * move an older SystemVersion to the layout with a Version column and a unique key. Its SQL
 * mirrors ClinicalBrainJournal's apart from the schema and the seeded type row.
 */
using Database.Updater.Common.Helpers;
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using System;
using System.Collections.Generic;

namespace Database.Updater.Common.DbUpCustom
{
    public class CommunicationServicesJournal : BaseCustomJournal
    {
        /// <summary>
        /// Fixes the schema to "SYSTEM", which every statement below also names directly, so the
        /// two must change together.
        /// </summary>
        public CommunicationServicesJournal(Func<IConnectionManager> connectionManager,
            Func<IUpgradeLog> logger, SystemType systemType, string scriptsFolderName)
            : base(connectionManager,
            logger, systemType, "SYSTEM", "SystemVersion", scriptsFolderName, "SystemTypeId")
        {
        }

        /// <summary>
        /// The SystemVersion block runs only when that table is missing, so an existing table is
        /// never altered here; reshaping it is left to GetUpdateTableSqlScripts.
        /// </summary>
        protected override string CreateSchemaTableSql(string quotedPrimaryKeyName)
        {
            // SystemType gets row (5, 'COMMUNICATION_SERVICES') only while it is empty.
            // SystemVersion's identity begins at int's minimum with step 1, giving about 4.29
            // billion ids. Applied defaults to getdate(), and the foreign key requires a matching
            // SystemType row. Filegroups named TABLES and INDEXES must exist.
            return "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[SYSTEM].[SystemType]') AND type in (N'U')) \r\n" +
					"\t\t\t\t\t\tBEGIN\r\n" +
					"\t\t\t\t\t\t\tCREATE TABLE [SYSTEM].[SystemType] (\r\n" +
					"\t\t\t\t\t\t\t\t[Id]  smallint  NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\t[Name]  nvarchar (150) NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\tCONSTRAINT [Pk_SystemType] PRIMARY KEY CLUSTERED \r\n" +
					"\t\t\t\t\t\t\t( \r\n" +
					"\t\t\t\t\t\t\t\t[Id] ASC \r\n" +
					"\t\t\t\t\t\t\t) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]\r\n" +
					"\t\t\t\t\t\t\t) ON [TABLES] \r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tEND \r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tif not exists (select 1 from [SYSTEM].[SystemType])\r\n" +
					"\t\t\t\t\t\t\tinsert into [SYSTEM].[SystemType](Id,Name)\r\n" +
					"\t\t\t\t\t\t\tvalues(5,'COMMUNICATION_SERVICES')\r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tIF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[SYSTEM].[SystemVersion]') AND type in (N'U')) \r\n" +
					"\t\t\t\t\t\t\tBEGIN\r\n" +
					"\t\t\t\t\t\t\tCREATE TABLE [SYSTEM].[SystemVersion] (\r\n" +
					"\t\t\t\t\t\t\t\t[Id]  int IDENTITY(-2147483648,1)  NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\t[SysRowVersion]  timestamp  NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\t[Applied]  datetime  NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\t[SystemTypeId]  smallint  NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\t[ScriptName]  varchar (250) NOT NULL,\r\n" +
					"\t\t\t\t\t\t\t\t[Version] varchar (20) NOT NULL ,\r\n" +
					"\t\t\t\t\t\t\t\tCONSTRAINT [Pk_SystemVersion] PRIMARY KEY CLUSTERED \r\n" +
					"\t\t\t\t\t\t\t( \r\n" +
					"\t\t\t\t\t\t\t\t[Id] ASC \r\n" +
					"\t\t\t\t\t\t\t) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]\r\n" +
					"\t\t\t\t\t\t\t) ON [TABLES] \r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tALTER TABLE [SYSTEM].[SystemVersion] ADD CONSTRAINT [Df_SystemVersion_Applied] DEFAULT (getdate()) FOR [Applied]\r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tALTER TABLE [SYSTEM].[SystemVersion] WITH CHECK ADD CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId] FOREIGN KEY (SystemTypeId)\r\n" +
					"\t\t\t\t\t\t\tREFERENCES [SYSTEM].[SystemType] (Id)\r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tALTER TABLE [SYSTEM].[SystemVersion] CHECK CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId]  \r\n" +
					"\r\n" +
					"\t\t\t\t\t\t\tCREATE  NONCLUSTERED INDEX [Ix_SystemTypeId_ScriptName_Applied] ON [SYSTEM].[SystemVersion] \r\n" +
					"\t\t\t\t\t\t\t(SystemTypeId ASC,ScriptName ASC,Applied ASC)\r\n" +
					"\t\t\t\t\t\t\t\tWITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]\r\n" +
					"\t\t\r\n" +
					"\t\t\t\t\t\t\tCREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [SYSTEM].[SystemVersion] \r\n" +
					"\t\t\t\t\t\t\t(SystemTypeId ASC,[Version] ASC,ScriptName)\r\n" +
					"\t\t\t\t\t\t\tWITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]\r\n" +
					"\r\n" +
					"\t\t\t\t\t\tEND";
		}

        /// <summary>
        /// The returned statements form a sequence: adding, filling, cleaning and tightening
        /// Version, then deduplicating, and finally indexing.
        /// </summary>
        protected override List<string> GetUpdateTableSqlScripts()
        {
			var scriptsList = new List<string>();

			// Starts nullable so the ALTER succeeds on a table that already has rows.
			scriptsList.Add("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'SYSTEM' AND COLUMN_NAME = 'Version')\r\n" +
					"\t\t\t\t\tBEGIN\r\n" +
					"\t\t\t\t\t\tALTER TABLE [SYSTEM].[SystemVersion] ADD [Version] varchar(20) NULL\r\n" +
					"\t\t\t\t\tEND");
			
			// Reads Version as the segment between the first and second backslash:
			// "Scripts\3.1\b.sql" has them at 8 and 12, so substring(name, 9, 12-8-1 = 3) = "3.1".
			// A name with no second backslash makes the second charindex 0, the comparison false,
			// and the result NULL. Rows that already have a Version are skipped.
			scriptsList.Add("update sv set sv.[Version] = \r\n" +
					"\t\t\t\t\tcase when charindex('\\',scriptname,1) > 0 and charindex('\\',scriptname,1) < charindex('\\',scriptname,charindex('\\',scriptname,1)+1) \r\n" +
					"\t\t\t\t\t\tthen substring(scriptname,charindex('\\',scriptname,1)+1,charindex('\\',scriptname,charindex('\\',scriptname,1)+1)-charindex('\\',scriptname,1)-1) else NULL end \r\n" +
					"\t\t\t\t\tfrom [SYSTEM].systemversion sv where [Version] is null");
			
			// Keeps only what follows "\version\", so "Scripts\3.1\b.sql" becomes "b.sql". The
			// whole rest of the name is kept.
			scriptsList.Add("update sv set sv.ScriptName = \r\n" +
					"\t\t\t\t\tsubstring(scriptname,charindex([Version],scriptname,1)+len([Version])+1,len(scriptname))\r\n" +
					"\t\t\t\t\tfrom [SYSTEM].systemversion sv \r\n" +
					"\t\t\t\t\twhere scriptname like '%\\'+[Version]+'\\%'");
			
			// Clears NULL versions so the following ALTER to NOT NULL can succeed; such scripts
			// drop out of the journal.
			scriptsList.Add("DELETE FROM [SYSTEM].systemversion  where [Version] is null");

			// Guarded by is_nullable, so it runs once.
			scriptsList.Add("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'SYSTEM' AND COLUMN_NAME = 'Version' and is_nullable='YES')\r\n" +
					"\t\t\t\t\tBEGIN\r\n" +
					"\t\t\t\t\t\tALTER TABLE [SYSTEM].[SystemVersion] ALTER COLUMN [Version] varchar (20) NOT NULL \r\n" +
					"\t\t\t\t\tEND");

			// row_number over (SystemTypeId, Version, ScriptName), newest Applied first, marks
			// every older copy above 1 for deletion; without this the unique index below could not
			// be created over duplicate keys.
			scriptsList.Add("delete sv from [SYSTEM].SystemVersion sv\r\n" +
					"\t\t\t\t\tinner join(\r\n" +
					"\t\t\t\t\tselect row_number() over(partition by SystemTypeId,[Version],ScriptName order by Applied desc) rownumber,Id from [SYSTEM].SystemVersion) a on a.id=sv.id\r\n" +
					"\t\t\t\t\twhere a.rownumber>1");
			
			// The sys.indexes lookup skips creation when the index already exists, as on tables
			// built by CreateSchemaTableSql.
			scriptsList.Add("IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'Ix_SystemTypeId_Version_ScriptName' and object_id = object_id('SYSTEM.SystemVersion'))\r\n" +
					"\t\t\t\t\tCREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [SYSTEM].[SystemVersion] \r\n" +
					"\t\t\t\t\t(SystemTypeId ASC,[Version] ASC,ScriptName)\r\n" +
					"\t\t\t\t\t\tWITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]");

			return scriptsList;
		}
	}
}
