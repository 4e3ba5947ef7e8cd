/*
 * Supplies the DbUp journal SQL for a script-version table fixed in the M1SYSTEM schema. The
 * constructor hands that schema, the SystemVersion table name, the PkSystemType column name and
 * the scripts folder name to BaseCustomJournal. The two overrides return one create script and one
 * ordered upgrade list, with no branching. Unlike the schema-switching journal, its SystemType key
 * column is Pk and only the API and GATEWAY types are seeded. Both tables are also registered in
 * DBO.SYS_MAPA_TABELAS.
 */
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using Database.Updater.Common.Helpers;
using System;
using System.Collections.Generic;

namespace Database.Updater.Common.DbUpCustom
{
	/// <summary>
	/// Holds no instance state; every instance returns the same static SQL.
	/// </summary>
	public class GarvaTecJournal : BaseCustomJournal
	{
		public static readonly string SystemVersionTableName = "SystemVersion";
		/// <summary>
		/// Name of the system-type column in this variant's SystemVersion table; the base class
		/// receives this name instead of SystemTypeId.
		/// </summary>
		public static readonly string SystemTypeColumnName = "PkSystemType";
		/// <summary>
		/// Fixed schema for this journal; the constructor takes no schema argument.
		/// </summary>
		public static readonly string Schema = "M1SYSTEM";
		/// <summary>
		/// Creates [M1SYSTEM].[SystemType] and [M1SYSTEM].[SystemVersion] only when missing, and
		/// seeds types 1 and 2 only into an empty SystemType. The SYS_MAPA_TABELAS rows with Pk
		/// 2323 and 2324 are each added when absent. Those inserts sit outside the CREATE blocks,
		/// so they are written even when the tables already existed. Constraint and index names
		/// carry an M1SYSTEM_ or PkSystemType part, which keeps them distinct from the names used
		/// by the other journal.
		/// </summary>
		public static readonly string CreateTableScript =
					@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[M1SYSTEM].[SystemType]') AND type in (N'U')) 
						BEGIN
							CREATE TABLE [M1SYSTEM].[SystemType] (
								[Pk]  smallint  NOT NULL,
								[Name]  nvarchar (150) NOT NULL,
								CONSTRAINT [Pk_M1SYSTEM_SystemType] PRIMARY KEY CLUSTERED 
							( 
								[Pk] ASC 
							) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]
							) ON [TABLES] 

							END 

							IF NOT EXISTS (SELECT * FROM DBO.SYS_MAPA_TABELAS WHERE Pk = 2323)
								INSERT INTO SYS_MAPA_TABELAS (Pk, Nome_tabela, Descricao, Versao, Versao_metadata, Copia_local, Tabela_interna, Encriptada, Database_log_active, Database_log_save_update_detail, Database_log_save_deleted_records, Has_patient_column, Schema_name)
								VALUES(2323,'SystemType','Tipo de sistema',1,1,0,1,0,0,0,0,0,'M1SYSTEM')

							if not exists (select 1 from [M1SYSTEM].[SystemType])
							insert into [M1SYSTEM].[SystemType](Pk,Name)
							values(1,'API'),(2,'GATEWAY')

							IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[M1SYSTEM].[SystemVersion]') AND type in (N'U')) 
							BEGIN
							CREATE TABLE [M1SYSTEM].[SystemVersion] (
								[Id]  int IDENTITY(-2147483648,1)  NOT NULL,
								[M1SysRowVersion]  timestamp  NOT NULL,
								[Applied]  datetime  NOT NULL,
								[PkSystemType]  smallint  NOT NULL,
								[ScriptName]  varchar (250) NOT NULL,
								[Version] varchar (20) NOT NULL ,
								CONSTRAINT [Pk_M1SYSTEM_SystemVersion] PRIMARY KEY CLUSTERED 
							( 
								[Id] ASC 
							) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [TABLES]
							) ON [TABLES] 

							ALTER TABLE [M1SYSTEM].[SystemVersion] ADD CONSTRAINT [Df_M1SYSTEM_SystemVersion_Applied] DEFAULT (getdate()) FOR [Applied]

							ALTER TABLE [M1SYSTEM].[SystemVersion] WITH CHECK ADD CONSTRAINT [Fk_M1SYSTEM_SystemVersion_SystemType_PkSystemType] FOREIGN KEY (PkSystemType)
							REFERENCES [M1SYSTEM].[SystemType] ([Pk])

							ALTER TABLE [M1SYSTEM].[SystemVersion] CHECK CONSTRAINT [Fk_M1SYSTEM_SystemVersion_SystemType_PkSystemType]  

							CREATE  NONCLUSTERED INDEX [Ix_PkSystemType_ScriptName_Applied] ON [M1SYSTEM].[SystemVersion] 
							(PkSystemType ASC,ScriptName ASC,Applied ASC)
								WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]

							CREATE  UNIQUE  NONCLUSTERED INDEX [Ix_PkSystemType_Version_ScriptName] ON [M1SYSTEM].[SystemVersion] 
							(PkSystemType ASC,[Version] ASC,ScriptName)
							WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [INDEXES]

						END 

						IF NOT EXISTS (SELECT * FROM DBO.SYS_MAPA_TABELAS WHERE Pk = 2324)
							INSERT INTO SYS_MAPA_TABELAS (Pk, Nome_tabela, Descricao, Versao, Versao_metadata, Copia_local, Tabela_interna, Encriptada, Database_log_active, Database_log_save_update_detail, Database_log_save_deleted_records, Has_patient_column, Schema_name)
							VALUES(2324,'SystemVersion','Lista os scripts executados por sistema',1,1,0,1,0,0,0,0,0,'M1SYSTEM')";
		/// <summary>
		/// Same seven upgrade steps, in the same order, as the other journal's lists. Here the
		/// schema is M1SYSTEM, and PkSystemType is the type column in both the duplicate partition
		/// and the unique index. Duplicates are removed before the unique index is built last,
		/// because that build fails while two rows share type, Version and ScriptName.
		/// </summary>
		public static readonly List<string> UpdateTableScripts = new List<string>() {
					@"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'M1SYSTEM' AND COLUMN_NAME = 'Version')
					BEGIN
						ALTER TABLE [M1SYSTEM].[SystemVersion] ADD [Version] varchar(20) NULL
					END",
					@"update sv set sv.[Version] =
					case when charindex('\',scriptname,1) > 0 and charindex('\',scriptname,1) < charindex('\',scriptname,charindex('\',scriptname,1)+1) 
						then substring(scriptname, charindex('\',scriptname,1)+1,charindex('\',scriptname,charindex('\',scriptname,1)+1)-charindex('\',scriptname,1)-1) else NULL end 
					from m1system.systemversion sv where [Version] is null",
					@"update sv set sv.ScriptName =
					substring(scriptname, charindex([Version], scriptname, 1) + len([Version]) + 1, len(scriptname))
					from m1system.systemversion sv
					where scriptname like '%\'+[Version]+'\%'",
					@"DELETE FROM m1system.systemversion where [Version] is null",
					@"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'SystemVersion' AND TABLE_SCHEMA = 'M1SYSTEM' AND COLUMN_NAME = 'Version' and is_nullable = 'YES')
					BEGIN
						ALTER TABLE[M1SYSTEM].[SystemVersion] ALTER COLUMN [Version] varchar(20) NOT NULL
					END",
					@"delete sv from m1system.SystemVersion sv
					inner join (
					select row_number() over(partition by pksystemType, [Version], ScriptName order by Applied desc) rownumber,Id from m1system.SystemVersion) a on a.id = sv.id
					where a.rownumber > 1",
					@"IF NOT EXISTS(SELECT* FROM sys.indexes WHERE name = 'Ix_PkSystemType_Version_ScriptName' and object_id = object_id('M1SYSTEM.SystemVersion'))
					CREATE UNIQUE  NONCLUSTERED INDEX[Ix_PkSystemType_Version_ScriptName] ON[M1SYSTEM].[SystemVersion]
					(PkSystemType ASC, [Version] ASC, ScriptName)
						WITH(STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[INDEXES]"
				};

		/// <summary>
		/// Passes the fixed Schema where the other journal passes a schema supplied by the caller.
		/// </summary>
		public GarvaTecJournal(
			Func<IConnectionManager> connectionManager,
			Func<IUpgradeLog> logger,
			SystemType systemType,
			string scriptsFolderName)
			: base(connectionManager, logger, systemType, Schema, SystemVersionTableName, scriptsFolderName, SystemTypeColumnName)
		{ }

		/// <summary>
		/// Returns the shared static list itself, so any change made to it is seen by every
		/// instance.
		/// </summary>
		protected override List<string> GetUpdateTableSqlScripts()
		{
			return UpdateTableScripts;
		}

		/// <summary>
		/// quotedPrimaryKeyName is not used; the script names its own keys.
		/// </summary>
		protected override string CreateSchemaTableSql(string quotedPrimaryKeyName)
		{
			return CreateTableScript;
		}
	}
}
