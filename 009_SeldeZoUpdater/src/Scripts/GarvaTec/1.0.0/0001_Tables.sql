-- The tables GarvaTecContext (029) maps: schemas, columns, keys, indexes and foreign keys as its entity
-- configurations declare them (generated from the model; foreign keys without cascades).
-- dbo.SYS_MAPA_TABELAS, the legacy system's table map, belongs to the legacy database (Database\GarvaTec.sql
-- creates it on a new database). The view names the context maps (M1ORGANIZATION.ViewPersonOrganicUnitLink, M1ORGANIZATION.ViewPersonSpecialty, M1ORGANIZATION.ViewUserAccountRelation, M1ORGANIZATION.ViewUserUserProfileLink, M1PATIENT.ViewAnatomicPathologyPendingRequisition, M1PATIENT.ViewPNBElectronicExamPendingStatus, M1PATIENT.ViewPNBElectronicExamRequests, M1ORGANIZATION.OccupationalHealthOrganization)
-- are tables here: their definitions are not in the code.

IF SCHEMA_ID(N'M1LIST') IS NULL EXEC(N'CREATE SCHEMA [M1LIST];');
GO

IF SCHEMA_ID(N'M1TELECONSULTATION') IS NULL EXEC(N'CREATE SCHEMA [M1TELECONSULTATION];');
GO

IF SCHEMA_ID(N'M1PATIENT') IS NULL EXEC(N'CREATE SCHEMA [M1PATIENT];');
GO

IF SCHEMA_ID(N'M1ORGANIZATION') IS NULL EXEC(N'CREATE SCHEMA [M1ORGANIZATION];');
GO

IF SCHEMA_ID(N'M1APP') IS NULL EXEC(N'CREATE SCHEMA [M1APP];');
GO

IF SCHEMA_ID(N'M1SYSTEM') IS NULL EXEC(N'CREATE SCHEMA [M1SYSTEM];');
GO

IF SCHEMA_ID(N'M1LOGGING') IS NULL EXEC(N'CREATE SCHEMA [M1LOGGING];');
GO

IF SCHEMA_ID(N'M1INTEGRATION') IS NULL EXEC(N'CREATE SCHEMA [M1INTEGRATION];');
GO

IF SCHEMA_ID(N'M1SYSTEMSCHEDULER') IS NULL EXEC(N'CREATE SCHEMA [M1SYSTEMSCHEDULER];');
GO

IF SCHEMA_ID(N'M1TEMPORARY') IS NULL EXEC(N'CREATE SCHEMA [M1TEMPORARY];');
GO

CREATE TABLE [M1LIST].[ActiveDirectoryDomain] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    CONSTRAINT [PK_ActiveDirectoryDomain] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[Application] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [BundleId] nvarchar(50) NULL,
    [EULAURL] nvarchar(max) NULL,
    [FAQURL] nvarchar(max) NULL,
    [Enabled] bit NOT NULL,
    [Production] bit NOT NULL,
    [PkDeviceType] smallint NOT NULL,
    [AuthorizationKey] nvarchar(max) NULL,
    [SenderId] nvarchar(max) NULL,
    [VoipCertificateThumbprint] nvarchar(max) NULL,
    [CertificateThumbprint] nvarchar(max) NULL,
    CONSTRAINT [PK_Application] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[AppointmentClinicalProcedure] (
    [Pk] bigint NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkAppointment] bigint NOT NULL,
    [PkClinicalProcedure] int NOT NULL,
    CONSTRAINT [PK_AppointmentClinicalProcedure] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[AppUser] (
    [Pk] int NOT NULL IDENTITY,
    [PkAppUserIdentifierType] smallint NOT NULL,
    [AppUserIdentifier] nvarchar(50) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_AppUser] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[AppUserIdentifierType] (
    [Pk] smallint NOT NULL,
    [PkAppUserType] smallint NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(150) NULL,
    CONSTRAINT [PK_AppUserIdentifierType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_ACTOS_CLINICOS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [Autorizacao_automatica] bit NULL,
    [K] decimal(18,2) NULL,
    [Pk_classificacao] int NULL,
    CONSTRAINT [PK_CLI_ACTOS_CLINICOS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_CAMAS_INTERNAMENTO] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_CAMAS_INTERNAMENTO] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_CATEGORIAS_PROFISSIONAIS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_CLI_CATEGORIAS_PROFISSIONAIS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_CIRURGIAS_UTENTE] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Data] datetime2 NOT NULL,
    [Numero_cirurgia] bigint NOT NULL,
    [Pk_bloco_operatorio] uniqueidentifier NULL,
    [Pk_tipo_anestesia] uniqueidentifier NULL,
    [Pk_episodio_cirurgico] uniqueidentifier NULL,
    [Pk_episodio_cirurgico_int] int NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Pk_risco_contaminacao_cirurgia] smallint NULL,
    CONSTRAINT [PK_CLI_CIRURGIAS_UTENTE] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_INTERNAMENTOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_INTERNAMENTOS_UTENTES] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Data_fim] datetime2 NULL,
    [Sys_deleted] bit NOT NULL,
    [Pk_cama_internamento] uniqueidentifier NULL,
    CONSTRAINT [PK_CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_PLANOS_SAUDE] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_PLANOS_SAUDE] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CLI_RECEITAS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Numero] bigint NOT NULL IDENTITY,
    [Pendente_para_emissao] bit NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_RECEITAS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_RECEITAS_UTENTES_Numero] UNIQUE ([Numero])
);
GO

CREATE TABLE [CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_pessoa_requisitante] uniqueidentifier NOT NULL,
    [Pk_contacto] uniqueidentifier NOT NULL,
    [Numero_sistema_externo] nvarchar(max) NULL,
    [Utilizador_ins] nvarchar(max) NOT NULL,
    [Notificar_resultados] bit NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [M1PATIENT].[ClinicalEpisode] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkPatient] int NOT NULL,
    [PkAppointment] bigint NULL,
    [StartDate] datetime2 NOT NULL,
    [PkOrganization] int NOT NULL,
    CONSTRAINT [PK_ClinicalEpisode] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [COM_MENSAGENS_A_ENVIAR] (
    [Pk] uniqueidentifier NOT NULL,
    [Np_utente] bigint NOT NULL,
    [pk_organizacao] uniqueidentifier NOT NULL,
    [Telemovel] bigint NOT NULL,
    [Endereco_email] nvarchar(max) NULL,
    CONSTRAINT [PK_COM_MENSAGENS_A_ENVIAR] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[CommunicationRule] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkCommunicationType] smallint NOT NULL,
    [PkCommunicationStep] smallint NOT NULL,
    [PkCommunicationServiceMessageTemplate] int NULL,
    [PkNotificationType] smallint NULL,
    [IsActive] bit NOT NULL,
    [PkOrganization] int NOT NULL,
    [NotificationTypeSubject] nvarchar(max) NULL,
    [NotificationTypeBody] nvarchar(max) NULL,
    CONSTRAINT [PK_CommunicationRule] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [CT_PAISES] (
    [Codigo] int NOT NULL IDENTITY,
    [Codigo_agrupado] nvarchar(max) NULL,
    [Descricao] nvarchar(max) NULL,
    [Codigo_ISO3166] nvarchar(max) NULL,
    [Codigo_ISO3166_alpha3] nvarchar(max) NULL,
    [SQL_Validacao_NIF_Utentes] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CT_PAISES] PRIMARY KEY ([Codigo])
);
GO

CREATE TABLE [CT_SISTEMAS_SAUDE] (
    [Codigo] int NOT NULL IDENTITY,
    [Sys_deleted] bit NOT NULL,
    [Descricao] nvarchar(max) NULL,
    [Entidade_particular] bit NOT NULL,
    [Activo] bit NULL,
    CONSTRAINT [PK_CT_SISTEMAS_SAUDE] PRIMARY KEY ([Codigo])
);
GO

CREATE TABLE [M1PATIENT].[CustomerSatisfactionEvaluation] (
    [Pk] int NOT NULL IDENTITY,
    [PkPatient] int NOT NULL,
    [Report] nvarchar(max) NULL,
    [Evaluation] smallint NULL,
    [PkCustomerSatisfactionTopicItem] int NULL,
    [PkInpatientEpisode] uniqueidentifier NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkCustomerSatisfactionTopic] int NULL,
    CONSTRAINT [PK_CustomerSatisfactionEvaluation] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[DayCareEpisode] (
    [PkClinicalEpisode] uniqueidentifier NOT NULL,
    [PkPerson] int NOT NULL,
    [PkDayCareEpisodeType] tinyint NOT NULL,
    [Observations] nvarchar(max) NULL,
    CONSTRAINT [PK_DayCareEpisode] PRIMARY KEY ([PkClinicalEpisode])
);
GO

CREATE TABLE [M1PATIENT].[DayCareEpisodeContactPerson] (
    [Pk] int NOT NULL IDENTITY,
    [PkFamilyRelationship] uniqueidentifier NULL,
    [Name] nvarchar(max) NULL,
    [ContactInformation] nvarchar(max) NULL,
    [Occupation] nvarchar(max) NULL,
    [IsCohabiting] bit NOT NULL,
    [Notes] nvarchar(max) NULL,
    [PkDayCareEpisode] uniqueidentifier NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeContactPerson] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[DayCareEpisodeMovementTypeHistory] (
    [Pk] int NOT NULL IDENTITY,
    [PkDayCareEpisode] uniqueidentifier NOT NULL,
    [PkDayCareMovementType] int NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [Observations] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeMovementTypeHistory] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[DayCareEpisodePatientExternalInformation] (
    [PkClinicalEpisode] uniqueidentifier NOT NULL,
    [FamilyDoctor] nvarchar(max) NULL,
    [ClinicName] nvarchar(max) NULL,
    [ClinicGroupName] nvarchar(max) NULL,
    [ExternalProcessId] nvarchar(max) NULL,
    [GIDProcessId] nvarchar(max) NULL,
    [ReferenceHospitalName] nvarchar(max) NULL,
    [TransporterName] nvarchar(max) NULL,
    [TransporterEmail] nvarchar(max) NULL,
    [TransporterPhone] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_DayCareEpisodePatientExternalInformation] PRIMARY KEY ([PkClinicalEpisode])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeRoom] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [IsActive] bit NOT NULL,
    [PkDayCareEpisodeArea] int NOT NULL,
    [RoomNumber] int NOT NULL,
    [PkDayCareEpisodeRoomType] int NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeRoom] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeRoomType] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkOrganization] int NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeRoomType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeStation] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [IsActive] bit NOT NULL,
    [PkDayCareEpisodeRoom] int NOT NULL,
    [StationNumber] int NOT NULL,
    [PkDayCareEpisodeStationType] int NOT NULL,
    [PkEquipment] int NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeStation] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeStationProperty] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkOrganization] int NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeStationProperty] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeStationType] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkOrganization] int NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeStationType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1LIST].[DayCareMovementType] (
    [Pk] smallint NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [EndResult] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_DayCareMovementType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareMovementType] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [AlternativeName] nvarchar(max) NULL,
    [EndResult] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkOrganization] int NOT NULL,
    [PkDayCareMovementType] smallint NOT NULL,
    CONSTRAINT [PK_DayCareMovementType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1SYSTEM].[Definition] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [PkValueType] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_Definition] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[Device] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [NotificationSystemId] nvarchar(max) NULL,
    [PushKitNotificationSystemId] nvarchar(max) NULL,
    [PkDeviceType] smallint NOT NULL,
    [DeviceInfo] nvarchar(max) NULL,
    [PkApplication] int NULL,
    CONSTRAINT [PK_Device] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DialysisShift] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkOrganization] int NOT NULL,
    [StartTime] time NOT NULL,
    [EndTime] time NOT NULL,
    [CleaningTime] time NULL,
    CONSTRAINT [PK_DialysisShift] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[ElectronicExamRequestImportDetail] (
    [Pk] int NOT NULL IDENTITY,
    [PkElectronicExamRequestImport] int NOT NULL,
    [SentToExternalSystem] bit NULL,
    [SentDate] datetime2 NULL,
    [PkPNBSubmissionState] smallint NULL,
    [PNBSyncDetails] nvarchar(max) NULL,
    CONSTRAINT [PK_ElectronicExamRequestImportDetail] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[ElectronicExamRequestImportDetailIntegrationState] (
    [Pk] int NOT NULL IDENTITY,
    [PkElectronicExamRequestImportDetail] int NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkElectronicExamRequestIntegrationState] smallint NOT NULL,
    CONSTRAINT [PK_ElectronicExamRequestImportDetailIntegrationState] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1LOGGING].[ElectronicExamRequestResultLog] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkElectronicExamRequestImportDetail] int NOT NULL,
    [MediaFileId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ElectronicExamRequestResultLog] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[EventType] (
    [Pk] smallint NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_EventType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1INTEGRATION].[ExternalConector_dbo_CLI_ACTOS_CLINICOS_UTENTES_Link] (
    [PkExternalConector] smallint NOT NULL,
    [PkOriginalRecord] uniqueidentifier NOT NULL,
    [ModifyDate] datetime2 NOT NULL,
    [PkExternalRecord] nvarchar(max) NULL,
    [Data] varchar(max) NULL,
    CONSTRAINT [PK_ExternalConector_dbo_CLI_ACTOS_CLINICOS_UTENTES_Link] PRIMARY KEY ([PkExternalConector], [PkOriginalRecord])
);
GO

CREATE TABLE [M1INTEGRATION].[ExternalConector_M1PATIENT_ClinicalEpisode_Link] (
    [PkExternalConector] smallint NOT NULL,
    [PkOriginalRecord] uniqueidentifier NOT NULL,
    [ModifyDate] datetime2 NOT NULL,
    [PkExternalRecord] nvarchar(max) NULL,
    [Data] varchar(max) NULL,
    CONSTRAINT [PK_ExternalConector_M1PATIENT_ClinicalEpisode_Link] PRIMARY KEY ([PkExternalConector], [PkOriginalRecord])
);
GO

CREATE TABLE [M1ORGANIZATION].[InpatientCareDevice] (
    [Pk] int NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [PkOrganization] int NOT NULL,
    [PkDeviceType] smallint NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_InpatientCareDevice] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[InpatientEpisodeExternalContact] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [M1SysRecordState] smallint NOT NULL,
    [PkInpatientEpisode] uniqueidentifier NOT NULL,
    [PkPatientExternalContact] uniqueidentifier NOT NULL,
    [ReceiveClinicalUpdates] bit NOT NULL,
    [ContactVerified] bit NOT NULL,
    [ValidationCode] nvarchar(10) NULL,
    CONSTRAINT [PK_InpatientEpisodeExternalContact] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[InpatientWardPersonLink] (
    [Pk] int NOT NULL IDENTITY,
    [PkInpatientArea] int NOT NULL,
    [PkPerson] int NOT NULL,
    [PkLanguage] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_InpatientWardPersonLink] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1SYSTEMSCHEDULER].[Job] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Code] nvarchar(max) NULL,
    [LastExecutionStart] datetime2 NULL,
    [LastExecutionEnd] datetime2 NULL,
    [LastExecutionCompleted] bit NOT NULL,
    [IsActive] bit NOT NULL,
    [CronExpression] nvarchar(max) NULL,
    [PkJobAgent] smallint NOT NULL,
    CONSTRAINT [PK_Job] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [MT_FUNCOES_TRABALHADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_MT_FUNCOES_TRABALHADORES] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [MT_LOCAIS_TRABALHO] (
    [Pk] uniqueidentifier NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_MT_LOCAIS_TRABALHO] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[NotificationType] (
    [Pk] smallint NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [Subject] nvarchar(max) NULL,
    [Body] nvarchar(max) NULL,
    [CustomFieldSp] nvarchar(max) NULL,
    CONSTRAINT [PK_NotificationType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[OccupationalHealthOrganization] (
    [PkOrganization] int NOT NULL IDENTITY,
    [PkOccupationalHealthType] smallint NULL,
    [PkOccupationalSafetyHealthType] smallint NULL,
    [HasOccupationalHealth] bit NOT NULL,
    [HasOccupationalSafetyHealth] bit NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_OccupationalHealthOrganization] PRIMARY KEY ([PkOrganization])
);
GO

CREATE TABLE [ORG_COMPUTADORES_POSTOS_TRABALHO] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_ORG_COMPUTADORES_POSTOS_TRABALHO] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [ORG_FERIADOS_AGENDA] (
    [Pk] uniqueidentifier NOT NULL,
    [Dia] tinyint NULL,
    [Mes] tinyint NULL,
    [Ano] smallint NULL,
    [Nacional] bit NOT NULL,
    [Concelho] nvarchar(max) NULL,
    CONSTRAINT [PK_ORG_FERIADOS_AGENDA] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [ORG_NOTIFICACOES_UTILIZADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utilizador] uniqueidentifier NULL,
    [Pk_tarefa] uniqueidentifier NULL,
    [Hora] datetime2 NOT NULL,
    [Tipo_notificacao] tinyint NOT NULL,
    [Mensagem] nvarchar(max) NULL,
    [Recebida] bit NOT NULL,
    [Pk_prioridade] tinyint NULL,
    [Pk_correio] uniqueidentifier NULL,
    [Lida] bit NULL,
    [Data_recepcao] datetime2 NULL,
    [PkProspectivePatientContact] uniqueidentifier NULL,
    CONSTRAINT [PK_ORG_NOTIFICACOES_UTILIZADORES] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [ORG_SERIES_SENHAS_QUIOSQUES_TIPOS_SLOT_MARCACOES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_serie_quiosque] uniqueidentifier NOT NULL,
    [Pk_tipo_slot_marcacao] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ORG_SERIES_SENHAS_QUIOSQUES_TIPOS_SLOT_MARCACOES] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[OrganizationPaymentSetting] (
    [PkOrganization] int NOT NULL IDENTITY,
    [IsDefault] bit NOT NULL,
    [ProviderId] nvarchar(max) NULL,
    [DefaultProviderName] nvarchar(max) NULL,
    [CallerName] nvarchar(max) NULL,
    [ConfirmationTimeout] smallint NOT NULL,
    [AuthorizationTimeout] smallint NOT NULL,
    [Endpoint] nvarchar(max) NULL,
    CONSTRAINT [PK_OrganizationPaymentSetting] PRIMARY KEY ([PkOrganization])
);
GO

CREATE TABLE [M1LIST].[PartnerOrganization] (
    [Pk] int NOT NULL IDENTITY,
    [Code] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_PartnerOrganization] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientApplicationDevice] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatient] int NOT NULL,
    [M1SysInactive] bit NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [NotificationSystemIdentifier] nvarchar(max) NULL,
    [InactivationDate] datetime2 NULL,
    [PkDeviceType] smallint NOT NULL,
    [PkPatientExternalContact] int NULL,
    CONSTRAINT [PK_PatientApplicationDevice] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientEvolutionReport] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [Report] nvarchar(max) NULL,
    [SentToExternalContacts] bit NOT NULL,
    [PkShift] uniqueidentifier NULL,
    [PkInpatientEpisode] uniqueidentifier NOT NULL,
    [IsRead] bit NOT NULL,
    CONSTRAINT [PK_PatientEvolutionReport] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientLanguage] (
    [Pk] int NOT NULL IDENTITY,
    [PkLanguage] int NOT NULL,
    [PkPatient] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_PatientLanguage] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientRequest] (
    [Pk] int NOT NULL IDENTITY,
    [EndDate] datetime2 NULL,
    [PkPatientRequestState] smallint NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkInpatientEpisode] uniqueidentifier NOT NULL,
    [PkPatientRequestConfiguration] int NOT NULL,
    [IsEmergency] bit NOT NULL,
    [Message] nvarchar(max) NULL,
    [OrderSequence] int NOT NULL,
    [Id] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_PatientRequest] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientRequestAnswerHistory] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysInsertUser] bigint NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkPatientRequest] int NOT NULL,
    [Answer] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_PatientRequestAnswerHistory] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[Resource] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [Path] nvarchar(max) NULL,
    CONSTRAINT [PK_Resource] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[SociodemographicProfile] (
    [Pk] int NOT NULL IDENTITY,
    [PkPatient] uniqueidentifier NOT NULL,
    [PkKarnofskyPerformanceScale] smallint NULL,
    [PartnerProfession] nvarchar(max) NULL,
    [PkHabitationType] int NULL,
    [PkHabitationConfortLevel] int NULL,
    [FreeTimeActivities] nvarchar(max) NULL,
    [SocialResponse] nvarchar(max) NULL,
    [PartnerName] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_SociodemographicProfile] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_CAMPOS_OBRIGATORIOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Pk_tabela] int NOT NULL,
    CONSTRAINT [PK_STD_CAMPOS_OBRIGATORIOS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_ESCOLARIDADE] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_ESCOLARIDADE] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_ESPECIALIDADES] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [Codigo_PEM] nvarchar(max) NULL,
    [M1SysClKey] int NOT NULL,
    CONSTRAINT [PK_STD_ESPECIALIDADES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_STD_ESPECIALIDADES_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [STD_ESTADOS_CIVIS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL,
    CONSTRAINT [PK_STD_ESTADOS_CIVIS] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_STD_ESTADOS_CIVIS_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [STD_ESTADOS_PROFISSIONAIS] (
    [Pk] uniqueidentifier NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_ESTADOS_PROFISSIONAIS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_MOTIVOS_AUSENCIAS] (
    [Pk] uniqueidentifier NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_STD_MOTIVOS_AUSENCIAS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_MOTIVOS_EMISSAO_BAIXAS] (
    [Pk] int NOT NULL IDENTITY,
    [Codigo] nvarchar(max) NULL,
    [Descricao] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_MOTIVOS_EMISSAO_BAIXAS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_PARTES_CORPO_HUMANO] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] smallint NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_PARTES_CORPO_HUMANO] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_PATOLOGIAS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_PATOLOGIAS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_TIPOS_ANESTESIAS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL,
    CONSTRAINT [PK_STD_TIPOS_ANESTESIAS] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_STD_TIPOS_ANESTESIAS_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [STD_TIPOS_DOCUMENTOS_IDENTIFICACAO] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL,
    CONSTRAINT [PK_STD_TIPOS_DOCUMENTOS_IDENTIFICACAO] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STD_TIPOS_SLOTS_MARCACOES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Facturavel] bit NOT NULL,
    CONSTRAINT [PK_STD_TIPOS_SLOTS_MARCACOES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_STD_TIPOS_SLOTS_MARCACOES_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [STK_ARMAZENS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    CONSTRAINT [PK_STK_ARMAZENS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [STK_PRODUTOS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STK_PRODUTOS] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[SurgeryHealthProblemLink] (
    [Pk] int NOT NULL IDENTITY,
    [PkSurgery] uniqueidentifier NOT NULL,
    [PkPatientHealthProblem] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_SurgeryHealthProblemLink] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1LIST].[SurgeryMicrobialContaminationClassification] (
    [Pk] smallint NOT NULL IDENTITY,
    [Name] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_SurgeryMicrobialContaminationClassification] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1LIST].[SurgeryType] (
    [Pk] smallint NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    CONSTRAINT [PK_SurgeryType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [SYS_INSTALACOES] (
    [Pk] uniqueidentifier NOT NULL,
    [Nivel_visibilidade_utentes] int NULL,
    [M1SysClKey] smallint NOT NULL,
    [Full_text_search_activo] bit NULL,
    CONSTRAINT [PK_SYS_INSTALACOES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_SYS_INSTALACOES_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [DBO].[SYS_PERFIS_UTILIZADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL,
    CONSTRAINT [PK_SYS_PERFIS_UTILIZADORES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_SYS_PERFIS_UTILIZADORES_M1SysClKey] UNIQUE ([M1SysClKey])
);
GO

CREATE TABLE [M1LOGGING].[SystemSchedulerJobExecution] (
    [Pk] int NOT NULL IDENTITY,
    [Description] nvarchar(max) NULL,
    [PkJob] int NOT NULL,
    [ExecutionCompleted] bit NOT NULL DEFAULT CAST(0 AS bit),
    [ResultMessage] nvarchar(250) NULL,
    CONSTRAINT [PK_SystemSchedulerJobExecution] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationEvaluation] (
    [Pk] int NOT NULL IDENTITY,
    [PkTeleconsultation] int NOT NULL,
    [Evaluation] smallint NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_TeleconsultationEvaluation] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationPriority] (
    [Pk] smallint NOT NULL IDENTITY,
    [Name] nvarchar(150) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_TeleconsultationPriority] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationState] (
    [Pk] smallint NOT NULL IDENTITY,
    [Name] nvarchar(150) NULL,
    [Code] nvarchar(50) NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_TeleconsultationState] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationStateMotiveCategory] (
    [Pk] smallint NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Code] nvarchar(max) NULL,
    [PkTeleconsultationStateMotiveCategoryType] smallint NOT NULL,
    CONSTRAINT [PK_TeleconsultationStateMotiveCategory] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationType] (
    [Pk] smallint NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(150) NULL,
    CONSTRAINT [PK_TeleconsultationType] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[ViewAnatomicPathologyPendingRequisition] (
    [RequisitionId] int NOT NULL,
    [RequisitionNumber] bigint NOT NULL,
    [RequisitionDate] datetime2 NOT NULL,
    [RequisitionOperationCode] nvarchar(max) NULL,
    [PkPatientClinicalProcedure] uniqueidentifier NOT NULL,
    [PatientClinicalProcedureId] int NOT NULL,
    [PatientRequisitionCode] nvarchar(max) NULL,
    [PatientId] int NOT NULL,
    [PatientProcessNumber] bigint NOT NULL,
    [PatientName] nvarchar(max) NULL,
    [PatientBirthDate] datetime2 NOT NULL,
    [PatientGender] bit NOT NULL,
    [PatientTaxNumber] nvarchar(max) NULL,
    [PatientNationalHealthServiceNumber] bigint NULL,
    [PatientDocumentIdentificationNumber] nvarchar(max) NULL,
    [PatientAddressStreet] nvarchar(max) NULL,
    [PatientAddressDistrictName] nvarchar(max) NULL,
    [PatientAddressPostalCode] nvarchar(max) NULL,
    [PatientContactPhone] nvarchar(max) NULL,
    [PatientContactMobile] nvarchar(max) NULL,
    [PatientContactEmail] nvarchar(max) NULL,
    [EpisodeIdentifierNumber] nvarchar(max) NULL,
    [EpisodeIdentifierType] nvarchar(max) NULL,
    [FinancialEntityCode] nvarchar(max) NULL,
    [FinancialEntityName] nvarchar(max) NULL,
    [FinancialEntityBeneficiaryNumber] nvarchar(max) NULL,
    [DoctorLicenseNumber] nvarchar(max) NULL,
    [DoctorName] nvarchar(max) NULL,
    [DoctorSpecialtyCode] nvarchar(max) NULL,
    [DoctorSpecialtyName] nvarchar(max) NULL,
    [ClinicalProcedureCode] nvarchar(max) NULL,
    [ClinicalProcedureName] nvarchar(max) NULL,
    [RequestQuantity] int NOT NULL,
    [RequestIsUrgent] bit NOT NULL,
    [OrganizationId] int NOT NULL,
    [OrganizationEntityCode] nvarchar(max) NULL,
    [CollectSampleId] nvarchar(max) NULL,
    [CollectSampleTypeCode] nvarchar(max) NULL,
    [CollectSampleTypeName] nvarchar(max) NULL,
    [CollectSampleDate] datetime2 NOT NULL,
    [CollectSampleBodyLocation] nvarchar(max) NULL,
    [DocumentReportId] int NULL,
    [DocumentReportTitle] nvarchar(max) NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewPersonOrganicUnitLink] (
    [PersonId] int NOT NULL,
    [OrganicUnitId] int NOT NULL,
    CONSTRAINT [PK_ViewPersonOrganicUnitLink] PRIMARY KEY ([PersonId], [OrganicUnitId])
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewPersonSpecialty] (
    [PersonId] int NOT NULL,
    [IsMainSpecialty] bit NOT NULL,
    [SpecialtyId] int NOT NULL,
    [GraduationYear] int NULL,
    [LearningInstitutionId] uniqueidentifier NULL,
    [HealthProfessionalId] nvarchar(max) NULL,
    [ProfessionalOrderId] uniqueidentifier NULL,
    CONSTRAINT [PK_ViewPersonSpecialty] PRIMARY KEY ([PersonId], [IsMainSpecialty])
);
GO

CREATE TABLE [M1PATIENT].[ViewPNBElectronicExamPendingStatus] (
    [Id] int NOT NULL,
    [ElectronicExamRequestImportId] int NOT NULL,
    [OrganizationId] int NOT NULL,
    [SentToExternalSystem] bit NULL,
    [SentDate] datetime2 NULL,
    [PNBSubmissionState] smallint NOT NULL,
    [PNBSyncDetails] nvarchar(max) NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewPNBElectronicExamRequests] (
    [ExamRequestId] int NOT NULL,
    [ExamRequestDetailId] int NOT NULL,
    [PatientClinicalProcedureId] int NOT NULL,
    [PatientId] int NOT NULL,
    [PatientProcessNumber] bigint NOT NULL,
    [PatientName] nvarchar(max) NULL,
    [PatientBirthDate] datetime2 NOT NULL,
    [PatientNationalHealthNumber] bigint NULL,
    [RequestIdentifier] nvarchar(max) NULL,
    [RequestDate] datetime2 NOT NULL,
    [ProfessionalId] int NULL,
    [ProfessionalLicenseNumber] nvarchar(max) NULL,
    [ProfessionalName] nvarchar(max) NULL,
    [OrganizationId] int NOT NULL,
    [PrescriptionProviderCode] nvarchar(max) NULL,
    [PrescriptionProviderName] nvarchar(max) NULL,
    [PrescriptionPlaceCode] nvarchar(max) NULL,
    [PrescriptionPlaceDescription] nvarchar(max) NULL,
    [IXROLIXId] nvarchar(max) NULL,
    [ClinicalProcedureCode] nvarchar(max) NULL,
    [ClinicalProcedureName] nvarchar(max) NULL,
    [ConventionAreaCode] nvarchar(max) NULL,
    [MediaFileId] uniqueidentifier NOT NULL,
    [MediaFileName] nvarchar(max) NULL,
    [MediaFileContent] varbinary(max) NULL,
    [ResultConclusion] nvarchar(max) NULL,
    [RowNumber] bigint NOT NULL
);
GO

CREATE TABLE [M1SYSTEM].[ViewScheduleOwners] (
    [Pk] uniqueidentifier NOT NULL,
    [Agenda] nvarchar(max) NULL,
    [Pk_tipo] int NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ViewScheduleOwners] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [ViewSTD_FUNCOES_EQUIPA_CIRURGICA] (
    [Pk] int NOT NULL IDENTITY,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_ViewSTD_FUNCOES_EQUIPA_CIRURGICA] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewUserAccountRelation] (
    [IsMainAccount] bit NOT NULL,
    [MainAccountId] bigint NULL,
    [UserId] bigint NOT NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewUserUserProfileLink] (
    [UserId] bigint NOT NULL,
    [OrderSequence] int NOT NULL,
    [UserProfileId] int NOT NULL,
    CONSTRAINT [PK_ViewUserUserProfileLink] PRIMARY KEY ([UserId], [OrderSequence])
);
GO

CREATE TABLE [M1TELECONSULTATION].[WaitingRoom] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [Code] varchar(max) NULL,
    [PatientCount] int NOT NULL,
    [PersonCount] int NOT NULL,
    [EstimatedConsultationDate] datetime2 NULL,
    [PkPlace] uniqueidentifier NULL,
    [SlotDuration] smallint NOT NULL,
    [MinimumWaitingTime] smallint NOT NULL,
    [MaximumContactAttempts] smallint NOT NULL,
    CONSTRAINT [PK_WaitingRoom] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[ApplicationVersion] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkApplication] int NOT NULL,
    [Version] nvarchar(50) NULL,
    [IsLatestVersionCompatible] bit NOT NULL,
    CONSTRAINT [PK_ApplicationVersion] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ApplicationVersion_Application_PkApplication] FOREIGN KEY ([PkApplication]) REFERENCES [M1TELECONSULTATION].[Application] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[AppUserAppUser] (
    [PkAppUserM1] bigint NOT NULL,
    [PkAppUser] int NOT NULL,
    CONSTRAINT [PK_AppUserAppUser] PRIMARY KEY ([PkAppUserM1], [PkAppUser]),
    CONSTRAINT [FK_AppUserAppUser_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[AppUserCredential] (
    [Pk] int NOT NULL IDENTITY,
    [PkAppUser] int NOT NULL,
    [HashedCredential] nvarchar(max) NULL,
    [Salt] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkDevice] int NULL,
    CONSTRAINT [PK_AppUserCredential] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_AppUserCredential_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk])
);
GO

CREATE TABLE [M1APP].[AppUserPatient] (
    [PkAppUser] int NOT NULL,
    [PkOrganization] int NOT NULL,
    [PkPatient] int NOT NULL,
    CONSTRAINT [PK_AppUserPatient] PRIMARY KEY ([PkOrganization], [PkAppUser]),
    CONSTRAINT [FK_AppUserPatient_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[AppUserPatient] (
    [PkPatient] int NOT NULL,
    [PkAppUser] int NOT NULL,
    CONSTRAINT [PK_AppUserPatient] PRIMARY KEY ([PkPatient], [PkAppUser]),
    CONSTRAINT [FK_AppUserPatient_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[PatientTriage] (
    [Pk] int NOT NULL IDENTITY,
    [Observations] nvarchar(max) NULL,
    [Date] datetime2 NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkAppUser] int NOT NULL,
    CONSTRAINT [PK_PatientTriage] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientTriage_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk])
);
GO

CREATE TABLE [CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_acto_clinico] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS_CLI_ACTOS_CLINICOS_Pk_acto_clinico] FOREIGN KEY ([Pk_acto_clinico]) REFERENCES [CLI_ACTOS_CLINICOS] ([Pk])
);
GO

CREATE TABLE [CLI_ACTOS_CLINICOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Data] datetime2 NOT NULL,
    [Data_execucao] datetime2 NULL,
    [Data_realizacao] datetime2 NULL,
    [Pk_cirurgia] uniqueidentifier NULL,
    [Data_ultima_actualizacao] datetime2 NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_estado_acto_clinico] tinyint NULL,
    [Resultados] nvarchar(max) NULL,
    [Pk_requisicao] uniqueidentifier NULL,
    [Pk_acto_clinico] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_CLI_ACTOS_CLINICOS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_ACTOS_CLINICOS_UTENTES_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_CLI_ACTOS_CLINICOS_UTENTES_CLI_CIRURGIAS_UTENTE_Pk_cirurgia] FOREIGN KEY ([Pk_cirurgia]) REFERENCES [CLI_CIRURGIAS_UTENTE] ([Pk])
);
GO

CREATE TABLE [CLI_CONSUMOS_ACTOS_CLINICOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Data] datetime2 NOT NULL,
    [Pk_cirurgia] uniqueidentifier NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_CONSUMOS_ACTOS_CLINICOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_CONSUMOS_ACTOS_CLINICOS_CLI_CIRURGIAS_UTENTE_Pk_cirurgia] FOREIGN KEY ([Pk_cirurgia]) REFERENCES [CLI_CIRURGIAS_UTENTE] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[SurgeryEventTime] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [PkSurgery] uniqueidentifier NOT NULL,
    [PkSurgeryEvent] smallint NOT NULL,
    [Start] datetime2 NULL,
    [End] datetime2 NULL,
    CONSTRAINT [PK_SurgeryEventTime] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_SurgeryEventTime_CLI_CIRURGIAS_UTENTE_PkSurgery] FOREIGN KEY ([PkSurgery]) REFERENCES [CLI_CIRURGIAS_UTENTE] ([Pk])
);
GO

CREATE TABLE [CLI_PRESCRICOES_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] bigint NOT NULL IDENTITY,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Cronica] bit NULL,
    [Pk_receita] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_CLI_PRESCRICOES_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_PRESCRICOES_UTENTES_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_CLI_PRESCRICOES_UTENTES_CLI_RECEITAS_UTENTES_Pk_receita] FOREIGN KEY ([Pk_receita]) REFERENCES [CLI_RECEITAS_UTENTES] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[DayCareEpisodeMovementTypeHistoryInfo] (
    [PkDayCareEpisodeMovementTypeHistory] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [TreatmentStartDate] datetime2 NULL,
    [OrganizationName] nvarchar(max) NULL,
    [LastTreatmentSession] datetime2 NULL,
    [InpatientEpisodeStartDate] datetime2 NULL,
    [TransplantDate] datetime2 NULL,
    [InpatientEpisodeDischargeDate] datetime2 NULL,
    [ExpectedReturnDate] datetime2 NULL,
    CONSTRAINT [PK_DayCareEpisodeMovementTypeHistoryInfo] PRIMARY KEY ([PkDayCareEpisodeMovementTypeHistory]),
    CONSTRAINT [FK_DayCareEpisodeMovementTypeHistoryInfo_DayCareEpisodeMovementTypeHistory_PkDayCareEpisodeMovementTypeHistory] FOREIGN KEY ([PkDayCareEpisodeMovementTypeHistory]) REFERENCES [M1PATIENT].[DayCareEpisodeMovementTypeHistory] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[DayCareEpisodePatientStationLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatient] int NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [PkOrganicUnit] int NOT NULL,
    [PkDayCareEpisodeArea] int NOT NULL,
    [PkDayCareEpisodeRoom] int NULL,
    [PkDayCareEpisodeStation] int NULL,
    [StartDate] datetime2 NOT NULL,
    [EndDate] datetime2 NULL,
    [PkDayCareEpisode] uniqueidentifier NOT NULL,
    [PkDialysisShift] int NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    CONSTRAINT [PK_DayCareEpisodePatientStationLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_DayCareEpisodePatientStationLink_DayCareEpisodeStation_PkDayCareEpisodeStation] FOREIGN KEY ([PkDayCareEpisodeStation]) REFERENCES [M1ORGANIZATION].[DayCareEpisodeStation] ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeStationPropertyLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkDayCareEpisodeStation] int NOT NULL,
    [PkDayCareEpisodeStationProperty] int NOT NULL,
    CONSTRAINT [PK_DayCareEpisodeStationPropertyLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_DayCareEpisodeStationPropertyLink_DayCareEpisodeStation_PkDayCareEpisodeStation] FOREIGN KEY ([PkDayCareEpisodeStation]) REFERENCES [M1ORGANIZATION].[DayCareEpisodeStation] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[AppUserDeviceLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkAppUser] int NOT NULL,
    [PkDevice] int NOT NULL,
    [IsLoggedOn] bit NOT NULL,
    [LastLoginDate] datetime2 NULL,
    [InactivationDate] datetime2 NULL,
    [IsActive] bit NOT NULL,
    [ActivationCode] nvarchar(max) NULL,
    [ActivationCodeDate] datetime2 NULL,
    [ActivationCodeNumber] smallint NOT NULL,
    CONSTRAINT [PK_AppUserDeviceLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_AppUserDeviceLink_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk]),
    CONSTRAINT [FK_AppUserDeviceLink_Device_PkDevice] FOREIGN KEY ([PkDevice]) REFERENCES [M1TELECONSULTATION].[Device] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[Notification] (
    [Pk] int NOT NULL IDENTITY,
    [PkDevice] int NOT NULL,
    [SentAttempts] smallint NOT NULL,
    [IsSent] bit NOT NULL,
    [PkNotificationType] smallint NOT NULL,
    [NotificationData] nvarchar(max) NULL,
    [GenericId] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_Notification] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_Notification_Device_PkDevice] FOREIGN KEY ([PkDevice]) REFERENCES [M1TELECONSULTATION].[Device] ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[DialysisShiftDayLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkDialysisShift] int NOT NULL,
    [PkDayOfWeek] int NOT NULL,
    CONSTRAINT [PK_DialysisShiftDayLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_DialysisShiftDayLink_DialysisShift_PkDialysisShift] FOREIGN KEY ([PkDialysisShift]) REFERENCES [M1ORGANIZATION].[DialysisShift] ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[InpatientCareDeviceConfiguration] (
    [Pk] int NOT NULL IDENTITY,
    [IsInCallMode] bit NOT NULL,
    [PkInpatientBed] uniqueidentifier NULL,
    [PkInpatientCareDevice] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkLanguage] int NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    CONSTRAINT [PK_InpatientCareDeviceConfiguration] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_InpatientCareDeviceConfiguration_InpatientCareDevice_PkInpatientCareDevice] FOREIGN KEY ([PkInpatientCareDevice]) REFERENCES [M1ORGANIZATION].[InpatientCareDevice] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[InpatientEpisodeExternalContactEvaluation] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [Evaluation] smallint NULL,
    [Report] nvarchar(max) NULL,
    [PkInpatientEpisodeExternalContact] int NOT NULL,
    CONSTRAINT [PK_InpatientEpisodeExternalContactEvaluation] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_InpatientEpisodeExternalContactEvaluation_InpatientEpisodeExternalContact_PkInpatientEpisodeExternalContact] FOREIGN KEY ([PkInpatientEpisodeExternalContact]) REFERENCES [M1PATIENT].[InpatientEpisodeExternalContact] ([Pk])
);
GO

CREATE TABLE [M1SYSTEMSCHEDULER].[JobProperty] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [Value] nvarchar(max) NULL,
    [PkJob] int NOT NULL,
    CONSTRAINT [PK_JobProperty] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_JobProperty_Job_PkJob] FOREIGN KEY ([PkJob]) REFERENCES [M1SYSTEMSCHEDULER].[Job] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[ApplicationNotificationType] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkApplication] int NOT NULL,
    [PkNotificationType] smallint NOT NULL,
    [NotificationTypeId1] smallint NULL,
    CONSTRAINT [PK_ApplicationNotificationType] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ApplicationNotificationType_Application_PkApplication] FOREIGN KEY ([PkApplication]) REFERENCES [M1TELECONSULTATION].[Application] ([Pk]),
    CONSTRAINT [FK_ApplicationNotificationType_NotificationType_NotificationTypeId1] FOREIGN KEY ([NotificationTypeId1]) REFERENCES [M1TELECONSULTATION].[NotificationType] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientEvolutionReportAttachment] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkPatientEvolutionReport] int NOT NULL,
    [Filename] nvarchar(150) NULL,
    [Filedata] varbinary(max) NULL,
    CONSTRAINT [PK_PatientEvolutionReportAttachment] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientEvolutionReportAttachment_PatientEvolutionReport_PkPatientEvolutionReport] FOREIGN KEY ([PkPatientEvolutionReport]) REFERENCES [M1PATIENT].[PatientEvolutionReport] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientRequestPersonLink] (
    [Pk] int NOT NULL IDENTITY,
    [PkPerson] int NOT NULL,
    [PkPatientRequest] int NOT NULL,
    [AlreadyAccepted] bit NOT NULL,
    [RequestCompleted] bit NOT NULL,
    [AcceptanceDate] datetime2 NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_PatientRequestPersonLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientRequestPersonLink_PatientRequest_PkPatientRequest] FOREIGN KEY ([PkPatientRequest]) REFERENCES [M1PATIENT].[PatientRequest] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationStateMotive] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkTeleconsultationStateMotiveCategory] smallint NOT NULL,
    [Name] nvarchar(max) NULL,
    [Code] nvarchar(max) NULL,
    [PkResource] int NULL,
    [PkCommunicationStep] smallint NULL,
    CONSTRAINT [PK_TeleconsultationStateMotive] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationStateMotive_Resource_PkResource] FOREIGN KEY ([PkResource]) REFERENCES [M1TELECONSULTATION].[Resource] ([Pk])
);
GO

CREATE TABLE [M1LIST].[SchedulingSpecialtyClinicalProcedureLink] (
    [PkSpecialty] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkTeleconsultationClinicalProcedure] int NULL,
    [PkFaceToFaceAppointmentClinicalProcedure] int NULL,
    CONSTRAINT [PK_SchedulingSpecialtyClinicalProcedureLink] PRIMARY KEY ([PkSpecialty]),
    CONSTRAINT [FK_SchedulingSpecialtyClinicalProcedureLink_STD_ESPECIALIDADES_PkSpecialty] FOREIGN KEY ([PkSpecialty]) REFERENCES [STD_ESPECIALIDADES] ([M1SysClKey])
);
GO

CREATE TABLE [CLI_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Pk_instalacao] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Np] bigint NOT NULL,
    [Nome] nvarchar(100) NULL,
    [Data_n] datetime2 NOT NULL,
    [Sexo] bit NOT NULL,
    [Morada] nvarchar(max) NULL,
    [Nacionalidade] int NULL,
    [Freguesia_residencia] nvarchar(max) NULL,
    [Concelho_residencia] nvarchar(max) NULL,
    [Distrito_residencia] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    [Pk_tipo_documento_identificacao] uniqueidentifier NULL,
    [Pk_escolaridade] uniqueidentifier NULL,
    [Num_BI] nvarchar(max) NULL,
    [Data_BI] datetime2 NULL,
    [Validade_BI] datetime2 NULL,
    [Num_nacional] bigint NULL,
    [Morada_CP] nvarchar(max) NULL,
    [Morada_Localidade] nvarchar(max) NULL,
    [Pais_naturalidade] int NULL,
    [Pk_estado_civil] uniqueidentifier NULL,
    [Utilizador_ins] nvarchar(max) NULL,
    [Num_contribuinte] nvarchar(max) NULL,
    [Data_inscricao] datetime2 NULL,
    [Tipo_inscricao] bigint NULL,
    [Num_trabalhador] nvarchar(max) NULL,
    [Data_ultima_actualizacao] datetime2 NULL,
    [Data_m] datetime2 NULL,
    [Pk_causa_morte] uniqueidentifier NULL,
    [Descricao_causa_morte] nvarchar(max) NULL,
    [Pk_empresa] uniqueidentifier NULL,
    [Pk_local_habitual_consultas] uniqueidentifier NULL,
    [Pk_categoria_profissional] uniqueidentifier NULL,
    [Pk_funcoes_desempenhadas] uniqueidentifier NULL,
    [Pk_estado_profissional] uniqueidentifier NULL,
    [Pk_profissao] uniqueidentifier NULL,
    [Pk_estabelecimento] uniqueidentifier NULL,
    [Data_admissao_funcao] datetime2 NULL,
    [Data_admissao_empresa] datetime2 NULL,
    [Tem_servicos_MT] bit NULL,
    [Servico_MT] bit NULL,
    [Servico_HST] bit NULL,
    [Pk_centro_custo] uniqueidentifier NULL,
    [Pk_local_principal_trabalho] uniqueidentifier NULL,
    [Pk_local_realizacao_exames_MT] uniqueidentifier NULL,
    [Distrito_naturalidade] nvarchar(max) NULL,
    [Concelho_naturalidade] nvarchar(max) NULL,
    [Freguesia_naturalidade] nvarchar(max) NULL,
    [No_historico] bit NULL,
    [Motivo_passagem_ao_historico] nvarchar(max) NULL,
    [Data_transferencia_historico] datetime2 NULL,
    [Pk_utilizador_transferiu_historico] uniqueidentifier NULL,
    [Fotografia] varbinary(max) NULL,
    CONSTRAINT [PK_CLI_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_UTENTES_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_CLI_UTENTES_CT_PAISES_Nacionalidade] FOREIGN KEY ([Nacionalidade]) REFERENCES [CT_PAISES] ([Codigo]),
    CONSTRAINT [FK_CLI_UTENTES_CT_PAISES_Pais_naturalidade] FOREIGN KEY ([Pais_naturalidade]) REFERENCES [CT_PAISES] ([Codigo]),
    CONSTRAINT [FK_CLI_UTENTES_STD_ESCOLARIDADE_Pk_escolaridade] FOREIGN KEY ([Pk_escolaridade]) REFERENCES [STD_ESCOLARIDADE] ([Pk]),
    CONSTRAINT [FK_CLI_UTENTES_STD_ESTADOS_CIVIS_Pk_estado_civil] FOREIGN KEY ([Pk_estado_civil]) REFERENCES [STD_ESTADOS_CIVIS] ([Pk]),
    CONSTRAINT [FK_CLI_UTENTES_STD_TIPOS_DOCUMENTOS_IDENTIFICACAO_Pk_tipo_documento_identificacao] FOREIGN KEY ([Pk_tipo_documento_identificacao]) REFERENCES [STD_TIPOS_DOCUMENTOS_IDENTIFICACAO] ([Pk])
);
GO

CREATE TABLE [STK_LOTES_PRODUTOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_produto] uniqueidentifier NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Data] datetime2 NULL,
    [Data_validade] datetime2 NULL,
    [Activo] bit NULL,
    [Codigo_dispositivo_medico] nvarchar(max) NULL,
    [Referencia_fabricante] nvarchar(max) NULL,
    CONSTRAINT [PK_STK_LOTES_PRODUTOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_STK_LOTES_PRODUTOS_STK_PRODUTOS_Pk_produto] FOREIGN KEY ([Pk_produto]) REFERENCES [STK_PRODUTOS] ([Pk])
);
GO

CREATE TABLE [ORG_ORGANIZACOES] (
    [Pk] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Pk_instalacao] uniqueidentifier NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Np_utentes_automatico] bit NULL,
    [Tamanho_minimo_password_utilizadores] int NULL,
    [Obrigar_letra_numero_definicao_password] bit NULL,
    [Obrigar_maiuscula_minuscula_definicao_password] bit NULL,
    [Num_maximo_reutilizacoes_acesso] int NULL,
    [Sup] uniqueidentifier NULL,
    [Tipo_organizacao] uniqueidentifier NOT NULL,
    [Codigo_convencao] nvarchar(max) NULL,
    CONSTRAINT [PK_ORG_ORGANIZACOES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_ORGANIZACOES_SYS_INSTALACOES_Pk_instalacao] FOREIGN KEY ([Pk_instalacao]) REFERENCES [SYS_INSTALACOES] ([Pk])
);
GO

CREATE TABLE [M1SYSTEM].[Property] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [PkPropertyValueType] smallint NOT NULL,
    [PkTableScope] bigint NOT NULL,
    [DefaultValue] nvarchar(max) NULL,
    [Code] nvarchar(max) NULL,
    CONSTRAINT [PK_Property] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_Property_SYS_MAPA_TABELAS_PkTableScope] FOREIGN KEY ([PkTableScope]) REFERENCES [SYS_MAPA_TABELAS] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[PersonWaitingRoomLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPerson] int NOT NULL,
    [PkWaitingRoom] int NOT NULL,
    CONSTRAINT [PK_PersonWaitingRoomLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PersonWaitingRoomLink_WaitingRoom_PkWaitingRoom] FOREIGN KEY ([PkWaitingRoom]) REFERENCES [M1TELECONSULTATION].[WaitingRoom] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[WaitingRoomSchedule] (
    [Pk] int NOT NULL IDENTITY,
    [PkWaitingRoom] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [StartTime] time NOT NULL,
    [EndTime] time NOT NULL,
    CONSTRAINT [PK_WaitingRoomSchedule] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_WaitingRoomSchedule_WaitingRoom_PkWaitingRoom] FOREIGN KEY ([PkWaitingRoom]) REFERENCES [M1TELECONSULTATION].[WaitingRoom] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[WaitingRoomSpecialtyLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkWaitingRoom] int NOT NULL,
    [PkSpecialty] int NOT NULL,
    [CustomSpecialtyName] nvarchar(max) NULL,
    CONSTRAINT [PK_WaitingRoomSpecialtyLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_WaitingRoomSpecialtyLink_STD_ESPECIALIDADES_PkSpecialty] FOREIGN KEY ([PkSpecialty]) REFERENCES [STD_ESPECIALIDADES] ([M1SysClKey]),
    CONSTRAINT [FK_WaitingRoomSpecialtyLink_WaitingRoom_PkWaitingRoom] FOREIGN KEY ([PkWaitingRoom]) REFERENCES [M1TELECONSULTATION].[WaitingRoom] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[WaitingRoomTeleconsultationTypeLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkWaitingRoom] int NOT NULL,
    [PkTeleconsultationType] smallint NOT NULL,
    [ScheduleDescription] nvarchar(max) NULL,
    CONSTRAINT [PK_WaitingRoomTeleconsultationTypeLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_WaitingRoomTeleconsultationTypeLink_WaitingRoom_PkWaitingRoom] FOREIGN KEY ([PkWaitingRoom]) REFERENCES [M1TELECONSULTATION].[WaitingRoom] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[PairingMessage] (
    [Pk] int NOT NULL IDENTITY,
    [PkAppUserCredential] int NOT NULL,
    [PkOrganization] int NOT NULL,
    [PatientPhoneNumber] nvarchar(50) NULL,
    [M1SysDeleted] bit NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkDevice] int NULL,
    CONSTRAINT [PK_PairingMessage] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PairingMessage_AppUserCredential_PkAppUserCredential] FOREIGN KEY ([PkAppUserCredential]) REFERENCES [M1TELECONSULTATION].[AppUserCredential] ([Pk])
);
GO

CREATE TABLE [CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_grupo] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Tipo_resultado] tinyint NOT NULL,
    [Itens_enumeracao] nvarchar(max) NULL,
    [Codigo] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS_Pk_grupo] FOREIGN KEY ([Pk_grupo]) REFERENCES [CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS] ([Pk])
);
GO

CREATE TABLE [CLI_ACTOS_CLINICOS_PARA_FACTURACAO] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_marcacao] uniqueidentifier NULL,
    [Cancelado] bit NOT NULL,
    [Pk_motivo_anulacao] uniqueidentifier NULL,
    [Facturado_computed] bit NOT NULL,
    [Pk_acto_clinico_utente] uniqueidentifier NULL,
    [Data] datetime2 NOT NULL,
    [Valor_entidade] decimal(18,6) NULL,
    [Valor_utente] decimal(18,6) NULL,
    [Valor_total] decimal(18,6) NULL,
    [Codigo_ato_clinico] nvarchar(max) NULL,
    [Pk_entidade] int NULL,
    CONSTRAINT [PK_CLI_ACTOS_CLINICOS_PARA_FACTURACAO] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_ACTOS_CLINICOS_PARA_FACTURACAO_CLI_ACTOS_CLINICOS_UTENTES_Pk_acto_clinico_utente] FOREIGN KEY ([Pk_acto_clinico_utente]) REFERENCES [CLI_ACTOS_CLINICOS_UTENTES] ([Pk])
);
GO

CREATE TABLE [CLI_CONSUMOS_PARA_FACTURACAO] (
    [Pk] uniqueidentifier NOT NULL,
    [Facturado_computed] bit NOT NULL,
    [Pk_consumo] uniqueidentifier NOT NULL,
    [Data] datetime2 NOT NULL,
    CONSTRAINT [PK_CLI_CONSUMOS_PARA_FACTURACAO] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_CONSUMOS_PARA_FACTURACAO_CLI_CONSUMOS_ACTOS_CLINICOS_Pk_consumo] FOREIGN KEY ([Pk_consumo]) REFERENCES [CLI_CONSUMOS_ACTOS_CLINICOS] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientManagedDrugPrescription] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatient] int NOT NULL,
    [PkDrugPrescription] bigint NOT NULL,
    [PkPatientManagedPrescriptionTreatmentState] smallint NOT NULL,
    [StartDate] datetime2 NOT NULL,
    [EndDate] datetime2 NULL,
    [PeriodicityInDays] tinyint NOT NULL,
    [TreatmentDurationInDays] smallint NOT NULL,
    CONSTRAINT [PK_PatientManagedDrugPrescription] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientManagedDrugPrescription_CLI_PRESCRICOES_UTENTES_PkDrugPrescription] FOREIGN KEY ([PkDrugPrescription]) REFERENCES [CLI_PRESCRICOES_UTENTES] ([M1SysClKey])
);
GO

CREATE TABLE [CLI_BAIXAS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_utilizador_emissor] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NOT NULL,
    [Data_fim] datetime2 NOT NULL,
    [Situacao] int NULL,
    [Incapacitante_para_actividade_profissional] bit NOT NULL,
    [Exige_cuidados_inadiaveis] bit NOT NULL,
    [Internamento] bit NOT NULL,
    [Utilizador_ins] nvarchar(max) NULL,
    [Data_ins] datetime2 NOT NULL,
    [Estado_info] smallint NOT NULL,
    [Num_dias] bigint NULL,
    [Integrado_sistema_externo] bit NULL,
    [Acidente_Trabalho] bit NULL,
    [Num_Horas_Ausencia_AT] int NULL,
    [Data_Acidente_Trabalho] datetime2 NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_BAIXAS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_BAIXAS_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk])
);
GO

CREATE TABLE [CLI_HISTORIA_PROFISSIONAL_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NULL,
    [Data_fim] datetime2 NULL,
    [Categoria_profissional] nvarchar(max) NULL,
    [Funcoes_desempenhadas] nvarchar(max) NULL,
    [Empresa] nvarchar(max) NULL,
    [Observacoes] nvarchar(max) NULL,
    [Num_trabalhador] nvarchar(max) NULL,
    [Nome_estabelecimento] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_HISTORIA_PROFISSIONAL_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_HISTORIA_PROFISSIONAL_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk])
);
GO

CREATE TABLE [CLI_PATOLOGIAS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_patologia] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NOT NULL,
    [Data_fim] datetime2 NULL,
    [Data_registo] datetime2 NULL,
    [Data_ins] datetime2 NULL,
    [Activa] bit NOT NULL,
    [Pk_parte_corpo_humano] smallint NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_PATOLOGIAS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_PATOLOGIAS_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk]),
    CONSTRAINT [FK_CLI_PATOLOGIAS_UTENTES_STD_PATOLOGIAS_Pk_patologia] FOREIGN KEY ([Pk_patologia]) REFERENCES [STD_PATOLOGIAS] ([Pk])
);
GO

CREATE TABLE [CLI_PERIODOS_AUSENCIAS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NOT NULL,
    [Data_fim] datetime2 NOT NULL,
    [Pk_motivo_ausencia] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_PERIODOS_AUSENCIAS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_PERIODOS_AUSENCIAS_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk])
);
GO

CREATE TABLE [CLI_SISTEMAS_SAUDE_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_sistema_saude] int NOT NULL,
    [Num_beneficiario] nvarchar(max) NULL,
    [Data_inicio] datetime2 NULL,
    [Data_validade] datetime2 NULL,
    [Entidade_preferencial] bit NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    CONSTRAINT [PK_CLI_SISTEMAS_SAUDE_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_SISTEMAS_SAUDE_UTENTES_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_CLI_SISTEMAS_SAUDE_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[ContactInformation] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatient] int NOT NULL,
    [ContactInformation] nvarchar(max) NULL,
    [IsMainContact] bit NOT NULL,
    [PkPersonContactType] smallint NOT NULL,
    CONSTRAINT [PK_ContactInformation] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ContactInformation_CLI_UTENTES_PkPatient] FOREIGN KEY ([PkPatient]) REFERENCES [CLI_UTENTES] ([M1SysClKey])
);
GO

CREATE TABLE [M1PATIENT].[PatientBillingInfo] (
    [Pk] int NOT NULL IDENTITY,
    [PkPatient] uniqueidentifier NOT NULL,
    [PkCountry] int NULL,
    [TaxPayerNationalIdentifier] nvarchar(max) NULL,
    [IsTaxPayerNationalIdentifierLocked] bit NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_PatientBillingInfo] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientBillingInfo_CLI_UTENTES_PkPatient] FOREIGN KEY ([PkPatient]) REFERENCES [CLI_UTENTES] ([Pk]),
    CONSTRAINT [FK_PatientBillingInfo_CT_PAISES_PkCountry] FOREIGN KEY ([PkCountry]) REFERENCES [CT_PAISES] ([Codigo])
);
GO

CREATE TABLE [M1PATIENT].[PatientRelationship] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatient] int NOT NULL,
    [M1SysInsertUser] bigint NOT NULL,
    [PkPatientRelation] smallint NOT NULL,
    [PkRelatedPatient] int NULL,
    [RelationName] nvarchar(max) NULL,
    CONSTRAINT [PK_PatientRelationship] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientRelationship_CLI_UTENTES_PkPatient] FOREIGN KEY ([PkPatient]) REFERENCES [CLI_UTENTES] ([M1SysClKey])
);
GO

CREATE TABLE [ORG_CENTROS_CUSTO_ORGANIZACAO] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_ORG_CENTROS_CUSTO_ORGANIZACAO] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_CENTROS_CUSTO_ORGANIZACAO_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_EQUIPAMENTOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ORG_EQUIPAMENTOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_EQUIPAMENTOS_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_ORG_EQUIPAMENTOS_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_ESTABELECIMENTOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Codigo] nvarchar(max) NULL,
    [Nome] nvarchar(max) NULL,
    CONSTRAINT [PK_ORG_ESTABELECIMENTOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_ESTABELECIMENTOS_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_ESTRUTURA_ORGANICA] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Nome] nvarchar(max) NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_ORG_ESTRUTURA_ORGANICA] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_ESTRUTURA_ORGANICA_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_ORG_ESTRUTURA_ORGANICA_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_LOCAIS_ORGANIZACAO] (
    [Pk] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [email] nvarchar(max) NULL,
    [Pk_unidade_organica] uniqueidentifier NULL,
    [Sup] uniqueidentifier NULL,
    [Pk_tipo_local] uniqueidentifier NULL,
    [Pk_especialidade] uniqueidentifier NULL,
    [Morada] nvarchar(max) NULL,
    [Codigo_local] nvarchar(max) NULL,
    [Bloco_operatorio] bit NOT NULL,
    CONSTRAINT [PK_ORG_LOCAIS_ORGANIZACAO] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_LOCAIS_ORGANIZACAO_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_ORG_LOCAIS_ORGANIZACAO_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_MARCACOES_AGENDA] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_motivo_falta_utente] int NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] bigint NOT NULL,
    [Pk_agenda] uniqueidentifier NULL,
    [Pk_utente] uniqueidentifier NULL,
    [Pk_organizacao] uniqueidentifier NULL,
    [Inicio] datetime2 NOT NULL,
    [Fim] datetime2 NOT NULL,
    [Pk_estado_presenca_utente] tinyint NULL,
    [Tipo_contacto] tinyint NULL,
    [Descricao] nvarchar(max) NULL,
    [Pk_plano_saude_responsavel_por_pagamento] uniqueidentifier NULL,
    [Hora_entrada_local_actual] datetime2 NULL,
    [Pk_local_realizacao] uniqueidentifier NULL,
    [Pk_pessoa] uniqueidentifier NULL,
    [Pk_equipamento] uniqueidentifier NULL,
    [Pk_local] uniqueidentifier NULL,
    [Motivo_desistencia] nvarchar(max) NULL,
    [Pk_motivo_desistencia_utente] int NULL,
    [Hora_desistencia_utente] datetime2 NULL,
    CONSTRAINT [PK_ORG_MARCACOES_AGENDA] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_MARCACOES_AGENDA_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk]),
    CONSTRAINT [FK_ORG_MARCACOES_AGENDA_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk]),
    CONSTRAINT [FK_ORG_MARCACOES_AGENDA_ViewScheduleOwners_Pk_agenda] FOREIGN KEY ([Pk_agenda]) REFERENCES [M1SYSTEM].[ViewScheduleOwners] ([Pk])
);
GO

CREATE TABLE [ORG_PESSOAS] (
    [Pk] uniqueidentifier NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Titulo] nvarchar(max) NULL,
    [Nome_abreviado] nvarchar(max) NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Pk_instalacao] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Fotografia] varbinary(max) NULL,
    [Email] nvarchar(max) NULL,
    [Data_n] datetime2 NULL,
    [Sexo] bit NULL,
    [Pk_Tipo_pessoa] uniqueidentifier NOT NULL,
    [Num_contribuinte] nvarchar(max) NULL,
    [Morada] nvarchar(max) NULL,
    [Telefone] nvarchar(max) NULL,
    [Extensao_telefone] nvarchar(max) NULL,
    [Telemovel1] nvarchar(max) NULL,
    [Num_BI] nvarchar(max) NULL,
    [num_mecanografico] nvarchar(max) NULL,
    [Pessoa_activa] bit NOT NULL,
    [Pk_especialidade1] uniqueidentifier NULL,
    [Pk_especialidade2] uniqueidentifier NULL,
    [Ano_formatura_especialidade1] int NULL,
    [Ano_formatura_especialidade2] int NULL,
    [Universidade_licenciatura1] uniqueidentifier NULL,
    [Universidade_licenciatura2] uniqueidentifier NULL,
    [Pk_ordem_profissional] uniqueidentifier NULL,
    [Pk_ordem_profissional2] uniqueidentifier NULL,
    [Num_cedula] nvarchar(max) NULL,
    [Num_cedula2] nvarchar(max) NULL,
    [Pk_unidade_organica] uniqueidentifier NULL,
    [Pk_unidade_organica2] uniqueidentifier NULL,
    [Pk_unidade_organica3] uniqueidentifier NULL,
    CONSTRAINT [PK_ORG_PESSOAS] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_PESSOAS_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_ORG_PESSOAS_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_PESSOAS_ACESSO_ORGANIZACOES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_pessoa] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ORG_PESSOAS_ACESSO_ORGANIZACOES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_PESSOAS_ACESSO_ORGANIZACOES_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_QUIOSQUES_INTERACTIVOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome_quiosque] nvarchar(max) NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Pk_computador] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    CONSTRAINT [PK_ORG_QUIOSQUES_INTERACTIVOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_QUIOSQUES_INTERACTIVOS_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_ORG_QUIOSQUES_INTERACTIVOS_ORG_COMPUTADORES_POSTOS_TRABALHO_Pk_computador] FOREIGN KEY ([Pk_computador]) REFERENCES [ORG_COMPUTADORES_POSTOS_TRABALHO] ([Pk]),
    CONSTRAINT [FK_ORG_QUIOSQUES_INTERACTIVOS_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_REGRAS_AGENDA] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Admite_marcacoes_feriados] int NULL,
    CONSTRAINT [PK_ORG_REGRAS_AGENDA] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_REGRAS_AGENDA_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [ORG_REGRAS_CAMPOS_TABELAS] (
    [Pk] int NOT NULL IDENTITY,
    [Pk_campo_obrigatorio] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ORG_REGRAS_CAMPOS_TABELAS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_REGRAS_CAMPOS_TABELAS_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk]),
    CONSTRAINT [FK_ORG_REGRAS_CAMPOS_TABELAS_STD_CAMPOS_OBRIGATORIOS_Pk_campo_obrigatorio] FOREIGN KEY ([Pk_campo_obrigatorio]) REFERENCES [STD_CAMPOS_OBRIGATORIOS] ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[TablePropertyValue] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkTable] bigint NOT NULL,
    [PkProperty] int NOT NULL,
    [Value] nvarchar(max) NULL,
    [RecordId] int NOT NULL,
    CONSTRAINT [PK_TablePropertyValue] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TablePropertyValue_Property_PkProperty] FOREIGN KEY ([PkProperty]) REFERENCES [M1SYSTEM].[Property] ([Pk]),
    CONSTRAINT [FK_TablePropertyValue_SYS_MAPA_TABELAS_PkTable] FOREIGN KEY ([PkTable]) REFERENCES [SYS_MAPA_TABELAS] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientManagedDrugPrescriptionPause] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatientManagedDrugPrescription] int NOT NULL,
    [StartDate] datetime2 NOT NULL,
    [EndDate] datetime2 NULL,
    CONSTRAINT [PK_PatientManagedDrugPrescriptionPause] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientManagedDrugPrescriptionPause_PatientManagedDrugPrescription_PkPatientManagedDrugPrescription] FOREIGN KEY ([PkPatientManagedDrugPrescription]) REFERENCES [M1PATIENT].[PatientManagedDrugPrescription] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[PatientManagedDrugPrescriptionSchedule] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPatientManagedDrugPrescription] int NOT NULL,
    [TakingTime] datetime2 NOT NULL,
    CONSTRAINT [PK_PatientManagedDrugPrescriptionSchedule] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_PatientManagedDrugPrescriptionSchedule_PatientManagedDrugPrescription_PkPatientManagedDrugPrescription] FOREIGN KEY ([PkPatientManagedDrugPrescription]) REFERENCES [M1PATIENT].[PatientManagedDrugPrescription] ([Pk])
);
GO

CREATE TABLE [CLI_PLANOS_SAUDE_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_plano_saude] uniqueidentifier NOT NULL,
    [Pk_entidade_plano_saude] int NULL,
    [Data_inicio] datetime2 NOT NULL,
    [Data_fim] datetime2 NULL,
    [Sys_deleted] bit NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Pk_sistema_saude_utente] int NULL,
    CONSTRAINT [PK_CLI_PLANOS_SAUDE_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_CLI_PLANOS_SAUDE_UTENTES_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_CLI_PLANOS_SAUDE_UTENTES_CLI_PLANOS_SAUDE_Pk_plano_saude] FOREIGN KEY ([Pk_plano_saude]) REFERENCES [CLI_PLANOS_SAUDE] ([Pk]),
    CONSTRAINT [FK_CLI_PLANOS_SAUDE_UTENTES_CLI_SISTEMAS_SAUDE_UTENTES_Pk_sistema_saude_utente] FOREIGN KEY ([Pk_sistema_saude_utente]) REFERENCES [CLI_SISTEMAS_SAUDE_UTENTES] ([M1SysClKey]),
    CONSTRAINT [FK_CLI_PLANOS_SAUDE_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk])
);
GO

CREATE TABLE [MT_HISTORICO_ESTABELECIMENTOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NULL,
    [Data_fim] datetime2 NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_empresa] uniqueidentifier NOT NULL,
    [Pk_estabelecimento] uniqueidentifier NOT NULL,
    [Vinculo_empresa] bit NULL,
    [Tipo_vinculo_empresa] tinyint NULL,
    CONSTRAINT [PK_MT_HISTORICO_ESTABELECIMENTOS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_MT_HISTORICO_ESTABELECIMENTOS_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk]),
    CONSTRAINT [FK_MT_HISTORICO_ESTABELECIMENTOS_UTENTES_ORG_ESTABELECIMENTOS_Pk_estabelecimento] FOREIGN KEY ([Pk_estabelecimento]) REFERENCES [ORG_ESTABELECIMENTOS] ([Pk]),
    CONSTRAINT [FK_MT_HISTORICO_ESTABELECIMENTOS_UTENTES_ORG_ORGANIZACOES_Pk_empresa] FOREIGN KEY ([Pk_empresa]) REFERENCES [ORG_ORGANIZACOES] ([Pk])
);
GO

CREATE TABLE [CLI_CONTACTOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Data] datetime2 NOT NULL,
    [Pk_marcacao] uniqueidentifier NULL,
    [Pk_Utente] uniqueidentifier NOT NULL,
    [Tipo_contacto] tinyint NOT NULL,
    [Estado_contacto] tinyint NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [Pk_especialidade] int NULL,
    CONSTRAINT [PK_CLI_CONTACTOS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_CONTACTOS_UTENTES_ORG_MARCACOES_AGENDA_Pk_marcacao] FOREIGN KEY ([Pk_marcacao]) REFERENCES [ORG_MARCACOES_AGENDA] ([Pk]),
    CONSTRAINT [FK_CLI_CONTACTOS_UTENTES_STD_ESPECIALIDADES_Pk_especialidade] FOREIGN KEY ([Pk_especialidade]) REFERENCES [STD_ESPECIALIDADES] ([M1SysClKey])
);
GO

CREATE TABLE [CLI_EPISODIOS_CIRURGICOS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_marcacao] uniqueidentifier NULL,
    [Pk_organizacao] int NULL,
    [Sys_deleted] bit NOT NULL,
    [Episodio_cancelado] bit NOT NULL,
    [data_episodio_cirurgico] datetime2 NOT NULL,
    [Pk_tipo_cirurgia] smallint NULL,
    [Pk_unidade_organica] int NULL,
    [Pk_especialidade] int NULL,
    CONSTRAINT [PK_CLI_EPISODIOS_CIRURGICOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_EPISODIOS_CIRURGICOS_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk]),
    CONSTRAINT [FK_CLI_EPISODIOS_CIRURGICOS_ORG_ESTRUTURA_ORGANICA_Pk_unidade_organica] FOREIGN KEY ([Pk_unidade_organica]) REFERENCES [ORG_ESTRUTURA_ORGANICA] ([M1SysClKey]),
    CONSTRAINT [FK_CLI_EPISODIOS_CIRURGICOS_ORG_MARCACOES_AGENDA_Pk_marcacao] FOREIGN KEY ([Pk_marcacao]) REFERENCES [ORG_MARCACOES_AGENDA] ([Pk]),
    CONSTRAINT [FK_CLI_EPISODIOS_CIRURGICOS_STD_ESPECIALIDADES_Pk_especialidade] FOREIGN KEY ([Pk_especialidade]) REFERENCES [STD_ESPECIALIDADES] ([M1SysClKey]),
    CONSTRAINT [FK_CLI_EPISODIOS_CIRURGICOS_SurgeryType_Pk_tipo_cirurgia] FOREIGN KEY ([Pk_tipo_cirurgia]) REFERENCES [M1LIST].[SurgeryType] ([Pk])
);
GO

CREATE TABLE [ORG_MOVIMENTOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_marcacao_agenda] uniqueidentifier NOT NULL,
    [Pk_Local] uniqueidentifier NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Estado] smallint NOT NULL,
    [Hora_inicio] datetime2 NOT NULL,
    [Pk_utilizador_executou_movimento] uniqueidentifier NULL,
    [Pk_pessoa_marcacao] uniqueidentifier NULL,
    [Pk_equipamento_marcacao] uniqueidentifier NULL,
    [Pk_local_marcacao] uniqueidentifier NULL,
    [Data_marcacao] datetime2 NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_ORG_MOVIMENTOS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_MOVIMENTOS_UTENTES_ORG_MARCACOES_AGENDA_Pk_marcacao_agenda] FOREIGN KEY ([Pk_marcacao_agenda]) REFERENCES [ORG_MARCACOES_AGENDA] ([Pk])
);
GO

CREATE TABLE [ORG_SALAS_ESPERA] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_marcacao] uniqueidentifier NULL,
    [Pk_utilizador] uniqueidentifier NULL,
    [Pk_local] uniqueidentifier NULL,
    [Pk_equipamento] uniqueidentifier NULL,
    [Num_ordem] smallint NULL,
    [Pk_utente] uniqueidentifier NULL,
    [Hora_entrada] datetime2 NOT NULL,
    [Ordem_forcada] tinyint NULL,
    [Pk_sala_espera] uniqueidentifier NULL,
    CONSTRAINT [PK_ORG_SALAS_ESPERA] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_SALAS_ESPERA_ORG_MARCACOES_AGENDA_Pk_marcacao] FOREIGN KEY ([Pk_marcacao]) REFERENCES [ORG_MARCACOES_AGENDA] ([Pk])
);
GO

CREATE TABLE [ORG_UTILIZADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_pessoa] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Pk_instalacao] uniqueidentifier NOT NULL,
    [Username] nvarchar(max) NULL,
    [SQL_username] bigint NOT NULL IDENTITY,
    [Sys_deleted] bit NOT NULL,
    [Pk_perfil_utilizador1] uniqueidentifier NULL,
    [Pk_perfil_utilizador2] uniqueidentifier NULL,
    [Pk_perfil_utilizador3] uniqueidentifier NULL,
    [Pwd] nvarchar(max) NULL,
    [Pk_conta_principal] bigint NULL,
    [Conta_principal] int NULL,
    CONSTRAINT [PK_ORG_UTILIZADORES] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_UTILIZADORES_SQL_username] UNIQUE ([SQL_username]),
    CONSTRAINT [FK_ORG_UTILIZADORES_ORG_PESSOAS_Pk_pessoa] FOREIGN KEY ([Pk_pessoa]) REFERENCES [ORG_PESSOAS] ([Pk])
);
GO

CREATE TABLE [STD_EXCEPCOES_REGRAS_AGENDA] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_regra] int NOT NULL,
    [Pk_pessoa] uniqueidentifier NULL,
    [Pk_local] uniqueidentifier NULL,
    [Pk_equipamento] uniqueidentifier NULL,
    [Valor_regra] int NULL,
    [Pk_agenda] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_STD_EXCEPCOES_REGRAS_AGENDA] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_STD_EXCEPCOES_REGRAS_AGENDA_ORG_EQUIPAMENTOS_Pk_equipamento] FOREIGN KEY ([Pk_equipamento]) REFERENCES [ORG_EQUIPAMENTOS] ([Pk]),
    CONSTRAINT [FK_STD_EXCEPCOES_REGRAS_AGENDA_ORG_LOCAIS_ORGANIZACAO_Pk_local] FOREIGN KEY ([Pk_local]) REFERENCES [ORG_LOCAIS_ORGANIZACAO] ([Pk]),
    CONSTRAINT [FK_STD_EXCEPCOES_REGRAS_AGENDA_ORG_PESSOAS_Pk_pessoa] FOREIGN KEY ([Pk_pessoa]) REFERENCES [ORG_PESSOAS] ([Pk])
);
GO

CREATE TABLE [ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Nome_serie] nvarchar(max) NULL,
    [Tolerancia_minutos] int NULL,
    [Antecedencia_minutos] int NULL,
    [Pesquisar_por_marcacoes] bit NULL,
    [Ordem] int NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Pk_quiosque] uniqueidentifier NULL,
    CONSTRAINT [PK_ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS] PRIMARY KEY ([Pk]),
    CONSTRAINT [AK_ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS_M1SysClKey] UNIQUE ([M1SysClKey]),
    CONSTRAINT [FK_ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS_ORG_ORGANIZACOES_Pk_organizacao] FOREIGN KEY ([Pk_organizacao]) REFERENCES [ORG_ORGANIZACOES] ([Pk]),
    CONSTRAINT [FK_ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS_ORG_QUIOSQUES_INTERACTIVOS_Pk_quiosque] FOREIGN KEY ([Pk_quiosque]) REFERENCES [ORG_QUIOSQUES_INTERACTIVOS] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[ClinicalEpisodeBilling] (
    [PkClinicalEpisode] uniqueidentifier NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkPatientHealthPlan] uniqueidentifier NULL,
    [PkEntity] int NULL,
    [ClaimNumber] nvarchar(max) NULL,
    CONSTRAINT [PK_ClinicalEpisodeBilling] PRIMARY KEY ([PkClinicalEpisode]),
    CONSTRAINT [FK_ClinicalEpisodeBilling_CLI_PLANOS_SAUDE_UTENTES_PkPatientHealthPlan] FOREIGN KEY ([PkPatientHealthPlan]) REFERENCES [CLI_PLANOS_SAUDE_UTENTES] ([Pk]),
    CONSTRAINT [FK_ClinicalEpisodeBilling_ClinicalEpisode_PkClinicalEpisode] FOREIGN KEY ([PkClinicalEpisode]) REFERENCES [M1PATIENT].[ClinicalEpisode] ([Pk])
);
GO

CREATE TABLE [M1ORGANIZATION].[AppUserActiveDirectoryConfiguration] (
    [Pk] int NOT NULL IDENTITY,
    [PkActiveDirectoryDomain] int NOT NULL,
    [PkAppUser] bigint NOT NULL,
    [LDAP] nvarchar(max) NULL,
    [SID] nvarchar(max) NULL,
    [Username] nvarchar(max) NULL,
    CONSTRAINT [PK_AppUserActiveDirectoryConfiguration] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_AppUserActiveDirectoryConfiguration_ORG_UTILIZADORES_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [ORG_UTILIZADORES] ([SQL_username])
);
GO

CREATE TABLE [CLI_INTERVINIENTES_CONTACTOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utilizador] uniqueidentifier NOT NULL,
    [Pk_contacto] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Inicio] datetime2 NULL,
    [Fim] datetime2 NULL,
    [Pk_organizacao] uniqueidentifier NULL,
    [M1SysClKey] int NOT NULL,
    [Sys_deleted] bit NOT NULL,
    [S] nvarchar(max) NULL,
    [O] nvarchar(max) NULL,
    [A] nvarchar(max) NULL,
    [P] nvarchar(max) NULL,
    CONSTRAINT [PK_CLI_INTERVINIENTES_CONTACTOS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_INTERVINIENTES_CONTACTOS_UTENTES_ORG_UTILIZADORES_Pk_utilizador] FOREIGN KEY ([Pk_utilizador]) REFERENCES [ORG_UTILIZADORES] ([Pk])
);
GO

CREATE TABLE [ORG_HISTORICO_PASSWORDS_UTILIZADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utilizador] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NOT NULL,
    [Data_fim] datetime2 NULL,
    [Hash_pwd] nvarchar(max) NULL,
    CONSTRAINT [PK_ORG_HISTORICO_PASSWORDS_UTILIZADORES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_ORG_HISTORICO_PASSWORDS_UTILIZADORES_ORG_UTILIZADORES_Pk_utilizador] FOREIGN KEY ([Pk_utilizador]) REFERENCES [ORG_UTILIZADORES] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[Teleconsultation] (
    [PkTeleconsultation] int NOT NULL,
    [M1SysDeleted] bit NOT NULL,
    [PkAppointment] bigint NULL,
    [PkSOAP] int NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    CONSTRAINT [PK_Teleconsultation] PRIMARY KEY ([PkTeleconsultation])
);
GO

CREATE TABLE [M1TELECONSULTATION].[Teleconsultation] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkAppUser] int NOT NULL,
    [PkPatientTriage] int NULL,
    [Date] datetime2 NOT NULL,
    [InitialEstimatedWaitTime] time NULL,
    [EstimatedWaitTime] time NULL,
    [Observations] nvarchar(max) NULL,
    [PkTeleconsultationPriority] smallint NOT NULL,
    [PkWaitingRoom] int NOT NULL,
    [PkTeleconsultationType] smallint NOT NULL,
    [Code] nvarchar(max) NULL,
    [VideoCallRoomId] nvarchar(max) NULL,
    [PkTeleconsultationState] smallint NOT NULL,
    [IsAudioOnly] bit NOT NULL,
    [PkTeleconsultationPayment] int NOT NULL,
    [SurveyUrl] nvarchar(max) NULL,
    [PkDevice] int NULL,
    CONSTRAINT [PK_Teleconsultation] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_Teleconsultation_Device_PkDevice] FOREIGN KEY ([PkDevice]) REFERENCES [M1TELECONSULTATION].[Device] ([Pk]),
    CONSTRAINT [FK_Teleconsultation_PatientTriage_PkPatientTriage] FOREIGN KEY ([PkPatientTriage]) REFERENCES [M1TELECONSULTATION].[PatientTriage] ([Pk]),
    CONSTRAINT [FK_Teleconsultation_WaitingRoom_PkWaitingRoom] FOREIGN KEY ([PkWaitingRoom]) REFERENCES [M1TELECONSULTATION].[WaitingRoom] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationClaim] (
    [Pk] int NOT NULL IDENTITY,
    [PkAppUser] int NOT NULL,
    [PkWaitingRoom] int NULL,
    [ClaimId] nvarchar(max) NULL,
    [TotalAmount] decimal(18,6) NOT NULL,
    [EntityAmount] decimal(18,6) NOT NULL,
    [PatientAmount] decimal(18,6) NOT NULL,
    [IsCancelled] bit NOT NULL,
    [CancellationDate] datetime2 NULL,
    [BillingClinicalProcedureCode] nvarchar(max) NULL,
    [ConditionedValues] bit NOT NULL,
    [ProviderName] nvarchar(max) NULL,
    [PkTeleconsultation] int NULL,
    [PkOrganization] int NOT NULL,
    [PkEntity] int NOT NULL,
    [PkPatient] int NOT NULL,
    CONSTRAINT [PK_TeleconsultationClaim] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationClaim_AppUser_PkAppUser] FOREIGN KEY ([PkAppUser]) REFERENCES [M1TELECONSULTATION].[AppUser] ([Pk]),
    CONSTRAINT [FK_TeleconsultationClaim_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk]),
    CONSTRAINT [FK_TeleconsultationClaim_WaitingRoom_PkWaitingRoom] FOREIGN KEY ([PkWaitingRoom]) REFERENCES [M1TELECONSULTATION].[WaitingRoom] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationEvent] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkTeleconsultation] int NOT NULL,
    [PkEventType] smallint NOT NULL,
    [M1SysInsertDate] datetime2 NOT NULL,
    [PkTeleconsultationStateMotive] int NULL,
    [PkDevice] int NULL,
    CONSTRAINT [PK_TeleconsultationEvent] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationEvent_TeleconsultationStateMotive_PkTeleconsultationStateMotive] FOREIGN KEY ([PkTeleconsultationStateMotive]) REFERENCES [M1TELECONSULTATION].[TeleconsultationStateMotive] ([Pk]),
    CONSTRAINT [FK_TeleconsultationEvent_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk])
);
GO

CREATE TABLE [M1TEMPORARY].[TeleconsultationFileUpload] (
    [Pk] int NOT NULL IDENTITY,
    [PkTeleconsultation] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Size] bigint NOT NULL,
    [FileData] varbinary(max) NULL,
    CONSTRAINT [PK_TeleconsultationFileUpload] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationFileUpload_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationTeleconsultationStateMotiveLink] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkTeleconsultation] int NOT NULL,
    [PkTeleconsultationStateMotive] int NOT NULL,
    CONSTRAINT [PK_TeleconsultationTeleconsultationStateMotiveLink] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationTeleconsultationStateMotiveLink_TeleconsultationStateMotive_PkTeleconsultationStateMotive] FOREIGN KEY ([PkTeleconsultationStateMotive]) REFERENCES [M1TELECONSULTATION].[TeleconsultationStateMotive] ([Pk]),
    CONSTRAINT [FK_TeleconsultationTeleconsultationStateMotiveLink_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk])
);
GO

CREATE TABLE [M1PATIENT].[TeleconsultationTravelCountry] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkTeleconsultation] int NOT NULL,
    [PkCountry] int NOT NULL,
    CONSTRAINT [PK_TeleconsultationTravelCountry] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationTravelCountry_CT_PAISES_PkCountry] FOREIGN KEY ([PkCountry]) REFERENCES [CT_PAISES] ([Codigo]),
    CONSTRAINT [FK_TeleconsultationTravelCountry_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationVideoParticipant] (
    [Pk] int NOT NULL IDENTITY,
    [PkTeleconsultation] int NOT NULL,
    [ParticipantId] nvarchar(max) NULL,
    [PkLookupParticipantType] int NOT NULL,
    [PkAppUser] int NULL,
    [M1SysDeleted] bit NOT NULL,
    CONSTRAINT [PK_TeleconsultationVideoParticipant] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationVideoParticipant_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk])
);
GO

CREATE TABLE [M1TELECONSULTATION].[TeleconsultationPayment] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkPaymentState] smallint NOT NULL,
    [PkPatient] int NOT NULL,
    [PkTeleconsultationClaim] int NOT NULL,
    [Copayment] decimal(18,6) NOT NULL,
    [ProviderId] nvarchar(max) NULL,
    [AuthorizationTimeout] smallint NOT NULL,
    [AuthorizationRequest] nvarchar(max) NULL,
    [AuthorizationRequestDate] datetime2 NULL,
    [AuthorizationResponse] nvarchar(max) NULL,
    [AuthorizationResponseDate] datetime2 NULL,
    [MerchantTransactionId] nvarchar(max) NULL,
    [PaymentURL] nvarchar(max) NULL,
    [AuthorizationCallback] nvarchar(max) NULL,
    [AuthorizationCallbackDate] datetime2 NULL,
    [PaymentBrandId] smallint NULL,
    [SIBSId] nvarchar(max) NULL,
    [ConfirmationTimeout] smallint NULL,
    [ConfirmationRequest] nvarchar(max) NULL,
    [ConfirmationRequestDate] datetime2 NULL,
    [ConfirmationResponse] nvarchar(max) NULL,
    [ConfirmationResponseDate] datetime2 NULL,
    [ConfirmationCallback] nvarchar(max) NULL,
    [ConfirmationCallbackDate] datetime2 NULL,
    CONSTRAINT [PK_TeleconsultationPayment] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_TeleconsultationPayment_TeleconsultationClaim_PkTeleconsultationClaim] FOREIGN KEY ([PkTeleconsultationClaim]) REFERENCES [M1TELECONSULTATION].[TeleconsultationClaim] ([Pk])
);
GO

CREATE INDEX [IX_ApplicationNotificationType_NotificationTypeId1] ON [M1TELECONSULTATION].[ApplicationNotificationType] ([NotificationTypeId1]);
GO

CREATE INDEX [IX_ApplicationNotificationType_PkApplication] ON [M1TELECONSULTATION].[ApplicationNotificationType] ([PkApplication]);
GO

CREATE INDEX [IX_ApplicationVersion_PkApplication] ON [M1TELECONSULTATION].[ApplicationVersion] ([PkApplication]);
GO

CREATE INDEX [IX_AppUserActiveDirectoryConfiguration_PkAppUser] ON [M1ORGANIZATION].[AppUserActiveDirectoryConfiguration] ([PkAppUser]);
GO

CREATE UNIQUE INDEX [IX_AppUserAppUser_PkAppUser] ON [M1TELECONSULTATION].[AppUserAppUser] ([PkAppUser]);
GO

CREATE INDEX [IX_AppUserCredential_PkAppUser] ON [M1TELECONSULTATION].[AppUserCredential] ([PkAppUser]);
GO

CREATE INDEX [IX_AppUserDeviceLink_PkAppUser] ON [M1TELECONSULTATION].[AppUserDeviceLink] ([PkAppUser]);
GO

CREATE INDEX [IX_AppUserDeviceLink_PkDevice] ON [M1TELECONSULTATION].[AppUserDeviceLink] ([PkDevice]);
GO

CREATE INDEX [IX_AppUserPatient_PkAppUser] ON [M1APP].[AppUserPatient] ([PkAppUser]);
GO

CREATE UNIQUE INDEX [IX_AppUserPatient_PkAppUser] ON [M1TELECONSULTATION].[AppUserPatient] ([PkAppUser]);
GO

CREATE INDEX [IX_CLI_ACTOS_CLINICOS_PARA_FACTURACAO_Pk_acto_clinico_utente] ON [CLI_ACTOS_CLINICOS_PARA_FACTURACAO] ([Pk_acto_clinico_utente]);
GO

CREATE INDEX [IX_CLI_ACTOS_CLINICOS_UTENTES_Pk_cirurgia] ON [CLI_ACTOS_CLINICOS_UTENTES] ([Pk_cirurgia]);
GO

CREATE INDEX [IX_CLI_BAIXAS_UTENTES_Pk_utente] ON [CLI_BAIXAS_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_CONSUMOS_ACTOS_CLINICOS_Pk_cirurgia] ON [CLI_CONSUMOS_ACTOS_CLINICOS] ([Pk_cirurgia]);
GO

CREATE INDEX [IX_CLI_CONSUMOS_PARA_FACTURACAO_Pk_consumo] ON [CLI_CONSUMOS_PARA_FACTURACAO] ([Pk_consumo]);
GO

CREATE INDEX [IX_CLI_CONTACTOS_UTENTES_Pk_especialidade] ON [CLI_CONTACTOS_UTENTES] ([Pk_especialidade]);
GO

CREATE INDEX [IX_CLI_CONTACTOS_UTENTES_Pk_marcacao] ON [CLI_CONTACTOS_UTENTES] ([Pk_marcacao]);
GO

CREATE INDEX [IX_CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS_Pk_acto_clinico] ON [CLI_DEFINICOES_GRUPOS_RESULTADOS_ACTOS_CLINICOS] ([Pk_acto_clinico]);
GO

CREATE INDEX [IX_CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS_Pk_grupo] ON [CLI_DEFINICOES_RESULTADOS_ACTOS_CLINICOS] ([Pk_grupo]);
GO

CREATE INDEX [IX_CLI_EPISODIOS_CIRURGICOS_Pk_especialidade] ON [CLI_EPISODIOS_CIRURGICOS] ([Pk_especialidade]);
GO

CREATE INDEX [IX_CLI_EPISODIOS_CIRURGICOS_Pk_marcacao] ON [CLI_EPISODIOS_CIRURGICOS] ([Pk_marcacao]);
GO

CREATE INDEX [IX_CLI_EPISODIOS_CIRURGICOS_Pk_tipo_cirurgia] ON [CLI_EPISODIOS_CIRURGICOS] ([Pk_tipo_cirurgia]);
GO

CREATE INDEX [IX_CLI_EPISODIOS_CIRURGICOS_Pk_unidade_organica] ON [CLI_EPISODIOS_CIRURGICOS] ([Pk_unidade_organica]);
GO

CREATE INDEX [IX_CLI_EPISODIOS_CIRURGICOS_Pk_utente] ON [CLI_EPISODIOS_CIRURGICOS] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_HISTORIA_PROFISSIONAL_UTENTES_Pk_utente] ON [CLI_HISTORIA_PROFISSIONAL_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_INTERVINIENTES_CONTACTOS_UTENTES_Pk_utilizador] ON [CLI_INTERVINIENTES_CONTACTOS_UTENTES] ([Pk_utilizador]);
GO

CREATE INDEX [IX_CLI_PATOLOGIAS_UTENTES_Pk_patologia] ON [CLI_PATOLOGIAS_UTENTES] ([Pk_patologia]);
GO

CREATE INDEX [IX_CLI_PATOLOGIAS_UTENTES_Pk_utente] ON [CLI_PATOLOGIAS_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_PERIODOS_AUSENCIAS_UTENTES_Pk_utente] ON [CLI_PERIODOS_AUSENCIAS_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_PLANOS_SAUDE_UTENTES_Pk_plano_saude] ON [CLI_PLANOS_SAUDE_UTENTES] ([Pk_plano_saude]);
GO

CREATE INDEX [IX_CLI_PLANOS_SAUDE_UTENTES_Pk_sistema_saude_utente] ON [CLI_PLANOS_SAUDE_UTENTES] ([Pk_sistema_saude_utente]);
GO

CREATE INDEX [IX_CLI_PLANOS_SAUDE_UTENTES_Pk_utente] ON [CLI_PLANOS_SAUDE_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_PRESCRICOES_UTENTES_Pk_receita] ON [CLI_PRESCRICOES_UTENTES] ([Pk_receita]);
GO

CREATE INDEX [IX_CLI_SISTEMAS_SAUDE_UTENTES_Pk_utente] ON [CLI_SISTEMAS_SAUDE_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_CLI_UTENTES_Nacionalidade] ON [CLI_UTENTES] ([Nacionalidade]);
GO

CREATE INDEX [IX_CLI_UTENTES_Pais_naturalidade] ON [CLI_UTENTES] ([Pais_naturalidade]);
GO

CREATE INDEX [IX_CLI_UTENTES_Pk_escolaridade] ON [CLI_UTENTES] ([Pk_escolaridade]);
GO

CREATE INDEX [IX_CLI_UTENTES_Pk_estado_civil] ON [CLI_UTENTES] ([Pk_estado_civil]);
GO

CREATE INDEX [IX_CLI_UTENTES_Pk_tipo_documento_identificacao] ON [CLI_UTENTES] ([Pk_tipo_documento_identificacao]);
GO

CREATE INDEX [IX_ClinicalEpisodeBilling_PkPatientHealthPlan] ON [M1PATIENT].[ClinicalEpisodeBilling] ([PkPatientHealthPlan]);
GO

CREATE INDEX [IX_ContactInformation_PkPatient] ON [M1PATIENT].[ContactInformation] ([PkPatient]);
GO

CREATE INDEX [IX_DayCareEpisodePatientStationLink_PkDayCareEpisodeStation] ON [M1PATIENT].[DayCareEpisodePatientStationLink] ([PkDayCareEpisodeStation]);
GO

CREATE INDEX [IX_DayCareEpisodeStationPropertyLink_PkDayCareEpisodeStation] ON [M1ORGANIZATION].[DayCareEpisodeStationPropertyLink] ([PkDayCareEpisodeStation]);
GO

CREATE INDEX [IX_DialysisShiftDayLink_PkDialysisShift] ON [M1ORGANIZATION].[DialysisShiftDayLink] ([PkDialysisShift]);
GO

CREATE INDEX [IX_InpatientCareDeviceConfiguration_PkInpatientCareDevice] ON [M1ORGANIZATION].[InpatientCareDeviceConfiguration] ([PkInpatientCareDevice]);
GO

CREATE INDEX [IX_InpatientEpisodeExternalContactEvaluation_PkInpatientEpisodeExternalContact] ON [M1PATIENT].[InpatientEpisodeExternalContactEvaluation] ([PkInpatientEpisodeExternalContact]);
GO

CREATE INDEX [IX_JobProperty_PkJob] ON [M1SYSTEMSCHEDULER].[JobProperty] ([PkJob]);
GO

CREATE INDEX [IX_MT_HISTORICO_ESTABELECIMENTOS_UTENTES_Pk_empresa] ON [MT_HISTORICO_ESTABELECIMENTOS_UTENTES] ([Pk_empresa]);
GO

CREATE INDEX [IX_MT_HISTORICO_ESTABELECIMENTOS_UTENTES_Pk_estabelecimento] ON [MT_HISTORICO_ESTABELECIMENTOS_UTENTES] ([Pk_estabelecimento]);
GO

CREATE INDEX [IX_MT_HISTORICO_ESTABELECIMENTOS_UTENTES_Pk_utente] ON [MT_HISTORICO_ESTABELECIMENTOS_UTENTES] ([Pk_utente]);
GO

CREATE INDEX [IX_Notification_PkDevice] ON [M1TELECONSULTATION].[Notification] ([PkDevice]);
GO

CREATE INDEX [IX_ORG_CENTROS_CUSTO_ORGANIZACAO_Pk_organizacao] ON [ORG_CENTROS_CUSTO_ORGANIZACAO] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_EQUIPAMENTOS_Pk_organizacao] ON [ORG_EQUIPAMENTOS] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_ESTABELECIMENTOS_Pk_organizacao] ON [ORG_ESTABELECIMENTOS] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_ESTRUTURA_ORGANICA_Pk_organizacao] ON [ORG_ESTRUTURA_ORGANICA] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_HISTORICO_PASSWORDS_UTILIZADORES_Pk_utilizador] ON [ORG_HISTORICO_PASSWORDS_UTILIZADORES] ([Pk_utilizador]);
GO

CREATE INDEX [IX_ORG_LOCAIS_ORGANIZACAO_Pk_organizacao] ON [ORG_LOCAIS_ORGANIZACAO] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_MARCACOES_AGENDA_Pk_agenda] ON [ORG_MARCACOES_AGENDA] ([Pk_agenda]);
GO

CREATE INDEX [IX_ORG_MARCACOES_AGENDA_Pk_organizacao] ON [ORG_MARCACOES_AGENDA] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_MARCACOES_AGENDA_Pk_utente] ON [ORG_MARCACOES_AGENDA] ([Pk_utente]);
GO

CREATE INDEX [IX_ORG_MOVIMENTOS_UTENTES_Pk_marcacao_agenda] ON [ORG_MOVIMENTOS_UTENTES] ([Pk_marcacao_agenda]);
GO

CREATE INDEX [IX_ORG_ORGANIZACOES_Pk_instalacao] ON [ORG_ORGANIZACOES] ([Pk_instalacao]);
GO

CREATE INDEX [IX_ORG_PESSOAS_Pk_organizacao] ON [ORG_PESSOAS] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_PESSOAS_ACESSO_ORGANIZACOES_Pk_organizacao] ON [ORG_PESSOAS_ACESSO_ORGANIZACOES] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_QUIOSQUES_INTERACTIVOS_Pk_computador] ON [ORG_QUIOSQUES_INTERACTIVOS] ([Pk_computador]);
GO

CREATE INDEX [IX_ORG_QUIOSQUES_INTERACTIVOS_Pk_organizacao] ON [ORG_QUIOSQUES_INTERACTIVOS] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_REGRAS_AGENDA_Pk_organizacao] ON [ORG_REGRAS_AGENDA] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_REGRAS_CAMPOS_TABELAS_Pk_campo_obrigatorio] ON [ORG_REGRAS_CAMPOS_TABELAS] ([Pk_campo_obrigatorio]);
GO

CREATE INDEX [IX_ORG_REGRAS_CAMPOS_TABELAS_Pk_organizacao] ON [ORG_REGRAS_CAMPOS_TABELAS] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_SALAS_ESPERA_Pk_marcacao] ON [ORG_SALAS_ESPERA] ([Pk_marcacao]);
GO

CREATE INDEX [IX_ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS_Pk_organizacao] ON [ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS] ([Pk_organizacao]);
GO

CREATE INDEX [IX_ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS_Pk_quiosque] ON [ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS] ([Pk_quiosque]);
GO

CREATE INDEX [IX_ORG_UTILIZADORES_Pk_pessoa] ON [ORG_UTILIZADORES] ([Pk_pessoa]);
GO

CREATE INDEX [IX_PairingMessage_PkAppUserCredential] ON [M1TELECONSULTATION].[PairingMessage] ([PkAppUserCredential]);
GO

CREATE INDEX [IX_PatientBillingInfo_PkCountry] ON [M1PATIENT].[PatientBillingInfo] ([PkCountry]);
GO

CREATE INDEX [IX_PatientBillingInfo_PkPatient] ON [M1PATIENT].[PatientBillingInfo] ([PkPatient]);
GO

CREATE INDEX [IX_PatientEvolutionReportAttachment_PkPatientEvolutionReport] ON [M1PATIENT].[PatientEvolutionReportAttachment] ([PkPatientEvolutionReport]);
GO

CREATE INDEX [IX_PatientManagedDrugPrescription_PkDrugPrescription] ON [M1PATIENT].[PatientManagedDrugPrescription] ([PkDrugPrescription]);
GO

CREATE INDEX [IX_PatientManagedDrugPrescriptionPause_PkPatientManagedDrugPrescription] ON [M1PATIENT].[PatientManagedDrugPrescriptionPause] ([PkPatientManagedDrugPrescription]);
GO

CREATE INDEX [IX_PatientManagedDrugPrescriptionSchedule_PkPatientManagedDrugPrescription] ON [M1PATIENT].[PatientManagedDrugPrescriptionSchedule] ([PkPatientManagedDrugPrescription]);
GO

CREATE INDEX [IX_PatientRelationship_PkPatient] ON [M1PATIENT].[PatientRelationship] ([PkPatient]);
GO

CREATE INDEX [IX_PatientRequestPersonLink_PkPatientRequest] ON [M1PATIENT].[PatientRequestPersonLink] ([PkPatientRequest]);
GO

CREATE INDEX [IX_PatientTriage_PkAppUser] ON [M1TELECONSULTATION].[PatientTriage] ([PkAppUser]);
GO

CREATE INDEX [IX_PersonWaitingRoomLink_PkWaitingRoom] ON [M1TELECONSULTATION].[PersonWaitingRoomLink] ([PkWaitingRoom]);
GO

CREATE INDEX [IX_Property_PkTableScope] ON [M1SYSTEM].[Property] ([PkTableScope]);
GO

CREATE INDEX [IX_STD_EXCEPCOES_REGRAS_AGENDA_Pk_equipamento] ON [STD_EXCEPCOES_REGRAS_AGENDA] ([Pk_equipamento]);
GO

CREATE INDEX [IX_STD_EXCEPCOES_REGRAS_AGENDA_Pk_local] ON [STD_EXCEPCOES_REGRAS_AGENDA] ([Pk_local]);
GO

CREATE INDEX [IX_STD_EXCEPCOES_REGRAS_AGENDA_Pk_pessoa] ON [STD_EXCEPCOES_REGRAS_AGENDA] ([Pk_pessoa]);
GO

CREATE INDEX [IX_STK_LOTES_PRODUTOS_Pk_produto] ON [STK_LOTES_PRODUTOS] ([Pk_produto]);
GO

CREATE INDEX [IX_SurgeryEventTime_PkSurgery] ON [M1PATIENT].[SurgeryEventTime] ([PkSurgery]);
GO

CREATE INDEX [IX_TablePropertyValue_PkProperty] ON [M1ORGANIZATION].[TablePropertyValue] ([PkProperty]);
GO

CREATE INDEX [IX_TablePropertyValue_PkTable] ON [M1ORGANIZATION].[TablePropertyValue] ([PkTable]);
GO

CREATE INDEX [IX_Teleconsultation_PkDevice] ON [M1TELECONSULTATION].[Teleconsultation] ([PkDevice]);
GO

CREATE INDEX [IX_Teleconsultation_PkPatientTriage] ON [M1TELECONSULTATION].[Teleconsultation] ([PkPatientTriage]);
GO

CREATE INDEX [IX_Teleconsultation_PkTeleconsultationPayment] ON [M1TELECONSULTATION].[Teleconsultation] ([PkTeleconsultationPayment]);
GO

CREATE INDEX [IX_Teleconsultation_PkWaitingRoom] ON [M1TELECONSULTATION].[Teleconsultation] ([PkWaitingRoom]);
GO

CREATE INDEX [IX_TeleconsultationClaim_PkAppUser] ON [M1TELECONSULTATION].[TeleconsultationClaim] ([PkAppUser]);
GO

CREATE INDEX [IX_TeleconsultationClaim_PkTeleconsultation] ON [M1TELECONSULTATION].[TeleconsultationClaim] ([PkTeleconsultation]);
GO

CREATE INDEX [IX_TeleconsultationClaim_PkWaitingRoom] ON [M1TELECONSULTATION].[TeleconsultationClaim] ([PkWaitingRoom]);
GO

CREATE INDEX [IX_TeleconsultationEvent_PkTeleconsultation] ON [M1TELECONSULTATION].[TeleconsultationEvent] ([PkTeleconsultation]);
GO

CREATE INDEX [IX_TeleconsultationEvent_PkTeleconsultationStateMotive] ON [M1TELECONSULTATION].[TeleconsultationEvent] ([PkTeleconsultationStateMotive]);
GO

CREATE INDEX [IX_TeleconsultationFileUpload_PkTeleconsultation] ON [M1TEMPORARY].[TeleconsultationFileUpload] ([PkTeleconsultation]);
GO

CREATE INDEX [IX_TeleconsultationPayment_PkTeleconsultationClaim] ON [M1TELECONSULTATION].[TeleconsultationPayment] ([PkTeleconsultationClaim]);
GO

CREATE INDEX [IX_TeleconsultationStateMotive_PkResource] ON [M1TELECONSULTATION].[TeleconsultationStateMotive] ([PkResource]);
GO

CREATE INDEX [IX_TeleconsultationTeleconsultationStateMotiveLink_PkTeleconsultation] ON [M1TELECONSULTATION].[TeleconsultationTeleconsultationStateMotiveLink] ([PkTeleconsultation]);
GO

CREATE INDEX [IX_TeleconsultationTeleconsultationStateMotiveLink_PkTeleconsultationStateMotive] ON [M1TELECONSULTATION].[TeleconsultationTeleconsultationStateMotiveLink] ([PkTeleconsultationStateMotive]);
GO

CREATE INDEX [IX_TeleconsultationTravelCountry_PkCountry] ON [M1PATIENT].[TeleconsultationTravelCountry] ([PkCountry]);
GO

CREATE INDEX [IX_TeleconsultationTravelCountry_PkTeleconsultation] ON [M1PATIENT].[TeleconsultationTravelCountry] ([PkTeleconsultation]);
GO

CREATE INDEX [IX_TeleconsultationVideoParticipant_PkTeleconsultation] ON [M1TELECONSULTATION].[TeleconsultationVideoParticipant] ([PkTeleconsultation]);
GO

CREATE INDEX [IX_WaitingRoomSchedule_PkWaitingRoom] ON [M1TELECONSULTATION].[WaitingRoomSchedule] ([PkWaitingRoom]);
GO

CREATE INDEX [IX_WaitingRoomSpecialtyLink_PkSpecialty] ON [M1TELECONSULTATION].[WaitingRoomSpecialtyLink] ([PkSpecialty]);
GO

CREATE INDEX [IX_WaitingRoomSpecialtyLink_PkWaitingRoom] ON [M1TELECONSULTATION].[WaitingRoomSpecialtyLink] ([PkWaitingRoom]);
GO

CREATE INDEX [IX_WaitingRoomTeleconsultationTypeLink_PkWaitingRoom] ON [M1TELECONSULTATION].[WaitingRoomTeleconsultationTypeLink] ([PkWaitingRoom]);
GO

ALTER TABLE [M1PATIENT].[Teleconsultation] ADD CONSTRAINT [FK_Teleconsultation_Teleconsultation_PkTeleconsultation] FOREIGN KEY ([PkTeleconsultation]) REFERENCES [M1TELECONSULTATION].[Teleconsultation] ([Pk]);
GO

ALTER TABLE [M1TELECONSULTATION].[Teleconsultation] ADD CONSTRAINT [FK_Teleconsultation_TeleconsultationPayment_PkTeleconsultationPayment] FOREIGN KEY ([PkTeleconsultationPayment]) REFERENCES [M1TELECONSULTATION].[TeleconsultationPayment] ([Pk]);
GO
