/*
 * Supplies the SQL that creates and upgrades the dbo journal tables for the CLINICAL_BRAIN system
 * type. The constructor hands BaseCustomJournal fixed schema, table and type-column names. One
 * override returns a batch that builds SystemType and SystemVersion from nothing; the other
 * returns an ordered list that reshapes an older SystemVersion. Each statement is guarded by an
 * existence check or a row filter.
 */
using Database.Updater.Common.Helpers;
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using System;
using System.Collections.Generic;

namespace Database.Updater.Common.DbUpCustom
{
    public class ClinicalBrainJournal : BaseCustomJournal
    {
        /// <summary>
        /// The names "dbo", "SystemVersion" and "SystemTypeId" given to the base must match the
        /// objects the SQL below creates, so callers choose only the system type and scripts
        /// folder.
        /// </summary>
        public ClinicalBrainJournal(Func<IConnectionManager> connectionManager,
            Func<IUpgradeLog> logger, SystemType systemType, string scriptsFolderName)
            : base(connectionManager,
            logger, systemType, "dbo", "SystemVersion", scriptsFolderName, "SystemTypeId")
        {
        }

        /// <summary>
        /// Ensures SystemType exists and has a row, then builds SystemVersion with its default,
        /// foreign key and indexes only if that table is absent; an existing SystemVersion is left
        /// to GetUpdateTableSqlScripts.
        /// </summary>
        protected override string CreateSchemaTableSql(string quotedPrimaryKeyName)
        {
            // Row (4, 'CLINICAL_BRAIN') is seeded only into an empty SystemType, and the foreign
            // key then rejects journal rows whose SystemTypeId has no match. ON [TABLES] and ON
            // [INDEXES] need filegroups of those names. The identity starts at -2147483648 with
            // step 1, so ids span the whole int range of about 4.29 billion values.
            return "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[DBO].[SystemType]') AND type in (N'U')) \r\n" +
							"\t\t\t\t\t\tBEGIN\r\n" +
							"\t\t\t\t\t\t\tCREATE TABLE [DBO].[SystemType] (\r\n" +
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
							"\t\t\t\t\t\t\tif not exists (select 1 from [DBO].[SystemType])\r\n" +
							"\t\t\t\t\t\t\tinsert into [DBO].[SystemType](Id,Name)\r\n" +
							"\t\t\t\t\t\t\tvalues(4,'CLINICAL_BRAIN')\r\n" +
							"\r\n" +
							"\t\t\t\t\t\t\tIF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[DBO].[SystemVersion]') AND type in (N'U')) \r\n" +
							"\t\t\t\t\t\t\tBEGIN\r\n" +
							"\t\t\t\t\t\t\tCREATE TABLE [DBO].[SystemVersion] (\r\n" +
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
							"\t\t\t\t\t\t\tALTER TABLE [DBO].[SystemVersion] ADD CONSTRAINT [Df_SystemVersion_Applied] DEFAULT (getdate()) FOR [Applied]\r\n" +
							"\r\n" +
							"\t\t\t\t\t\t\tALTER TABLE [DBO].[SystemVersion] WITH CHECK ADD CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId] FOREIGN KEY (SystemTypeId)\r\n" +
							"\t\t\t\t\t\t\tREFERENCES [DBO].[SystemType] (Id)\r\n" +
							"\r\n" +
							"\t\t\t\t\t\t\tALTER TABLE [DBO].[SystemVersion] CHECK CONSTRAINT [Fk_SystemVersion_SystemType_SystemTypeId]  \r\n" +
							"\r\n" +
							"\t\t\t\t\t\t\tCREATE  NONCLUSTERED INDEX [Ix_SystemTypeId_ScriptName_Applied] ON [SystemVersion] \r\n" +
							"\t\t\t\t\t\t\t(SystemTypeId ASC,ScriptName ASC,Applied ASC)\r\n" +
							"\t\t\t\t\t\t\t\tWITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]\r\n" +
							"\t\t\r\n" +
							"\t\t\t\t\t\t\tCREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [SystemVersion] \r\n" +
							"\t\t\t\t\t\t\t(SystemTypeId ASC,[Version] ASC,ScriptName)\r\n" +
							"\t\t\t\t\t\t\tWITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]\r\n" +
							"\r\n" +
							"\t\t\t\t\t\tEND";
		}

        /// <summary>
        /// Each step depends on the ones before it, so the list order must be kept.
        /// </summary>
        protected override List<string> GetUpdateTableSqlScripts()
        {
			var scriptsList = new List<string>();

			// The column is nullable at first because existing rows have no value for it yet.
			scriptsList.Add("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'DBO' AND COLUMN_NAME = 'Version')\r\n" +
				"\t\t\t\t\tBEGIN\r\n" +
				"\t\t\t\t\t\tALTER TABLE [DBO].[SystemVersion] ADD [Version] varchar(20) NULL\r\n" +
				"\t\t\t\t\tEND");
			
			// Takes Version from between the first two backslashes: in "Scripts\1.2.0\a.sql" they
			// sit at 8 and 14, so substring(name, 9, 14-8-1 = 5) gives "1.2.0". With fewer than
			// two backslashes the CASE yields NULL.
			scriptsList.Add("update sv set sv.[Version] = \r\n" +
					"\t\t\t\t\tcase when charindex('\\',scriptname,1) > 0 and charindex('\\',scriptname,1) < charindex('\\',scriptname,charindex('\\',scriptname,1)+1) \r\n" +
						"\t\t\t\t\t\tthen substring(scriptname,charindex('\\',scriptname,1)+1,charindex('\\',scriptname,charindex('\\',scriptname,1)+1)-charindex('\\',scriptname,1)-1) else NULL end \r\n" +
					"\t\t\t\t\tfrom [DBO].systemversion sv where [Version] is null");
			
			// Drops everything up to the version folder and its trailing backslash.
			// "Scripts\1.2.0\a.sql" becomes "a.sql". The whole rest of the name is kept after the
			// cut.
			scriptsList.Add("update sv set sv.ScriptName = \r\n" +
					"\t\t\t\t\tsubstring(scriptname,charindex([Version],scriptname,1)+len([Version])+1,len(scriptname))\r\n" +
					"\t\t\t\t\tfrom [DBO].systemversion sv \r\n" +
					"\t\t\t\t\twhere scriptname like '%\\'+[Version]+'\\%'");
			
			// Must come before the NOT NULL change below, which fails while any NULL remains;
			// names that yielded no version lose their journal rows.
			scriptsList.Add("DELETE FROM [DBO].systemversion  where [Version] is null");
			
			// Runs only while the column is still nullable, so a rerun skips it.
			scriptsList.Add("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'DBO' AND COLUMN_NAME = 'Version' and is_nullable='YES')\r\n" +
					"\t\t\t\t\tBEGIN\r\n" +
					"\t\t\t\t\t\tALTER TABLE [DBO].[SystemVersion] ALTER COLUMN [Version] varchar (20) NOT NULL \r\n" +
					"\t\t\t\t\tEND");

			// Keeps only the latest Applied row per (SystemTypeId, Version, ScriptName), because
			// names made equal by stripping would stop the unique index below from building; ties
			// on Applied are broken arbitrarily.
			scriptsList.Add("delete sv from [DBO].SystemVersion sv\r\n" +
					"\t\t\t\t\tinner join(\r\n" +
					"\t\t\t\t\tselect row_number() over(partition by SystemTypeId,[Version],ScriptName order by Applied desc) rownumber,Id from [DBO].SystemVersion) a on a.id=sv.id\r\n" +
					"\t\t\t\t\twhere a.rownumber>1");
			
			// Covers SystemVersion tables not built by CreateSchemaTableSql, which may lack this
			// index.
			scriptsList.Add("IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'Ix_SystemTypeId_Version_ScriptName' and object_id = object_id('DBO.SystemVersion'))\r\n" +
					"\t\t\t\t\tCREATE  UNIQUE  NONCLUSTERED INDEX [Ix_SystemTypeId_Version_ScriptName] ON [DBO].[SystemVersion] \r\n" +
					"\t\t\t\t\t(SystemTypeId ASC,[Version] ASC,ScriptName)\r\n" +
					"\t\t\t\t\t\tWITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]");
			
			return scriptsList;
		}
	}
}
