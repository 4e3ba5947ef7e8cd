/*
 * Fixed test data for one hospital. The constants hold numeric ids and Key builds the matching
 * Guid primary keys. The claim dictionaries let a client act as the seeded user or as the
 * patient's app user. Seed deletes the hospital rows, children before parents, and inserts them
 * again in two batches. SeedPatientApp does the same for the patient's app data, which points at
 * the stay, user and organization Seed creates, so it expects Seed to have run. Json turns
 * anonymous objects into request bodies with Newtonsoft.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using Dapper;
using Newtonsoft.Json;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The rows of a hospital with an inpatient: a private-pay health system, an organization with its site and an
    /// organic unit, an inpatient area with a room and two beds, a nurse of the organization working in the area whose
    /// user sees every patient, and a patient staying in the first bed (the stay is also the clinical episode). Ids and
    /// keys are 28xxx; each seeding first removes what an earlier run left.
    /// </summary>
    public static class InpatientHospital
    {
        /// <summary>
        /// The numeric ids equal the M1SysClKey values Seed writes, e.g. the area inserted with
        /// M1SysClKey 28001 is AreaId, and the free bed uses 28002. UserId matches the user's
        /// SQL_username.
        /// </summary>
        public const long UserId = 28001;
        public const int OrganizationId = 28001;
        public const int AreaId = 28001;
        public const int RoomId = 28001;
        public const int BedId = 28001;
        public const int FreeBedId = 28002;
        public const int PatientId = 28001;
        public const int PersonId = 28001;

        /// <summary>
        /// The Guid primary keys of the seeded rows, each from Key with its own number, e.g. Key(2)
        /// for the organization.
        /// </summary>
        public static readonly Guid Installation = Key(1);
        public static readonly Guid Organization = Key(2);
        public static readonly Guid User = Key(3);
        public static readonly Guid Person = Key(4);
        public static readonly Guid OrganicUnit = Key(5);
        public static readonly Guid Area = Key(6);
        public static readonly Guid Room = Key(7);
        public static readonly Guid Bed = Key(8);
        public static readonly Guid FreeBed = Key(9);
        public static readonly Guid Patient = Key(10);
        public static readonly Guid Stay = Key(11);
        public static readonly Guid Location = Key(12);
        public static readonly Guid Site = Key(13);

        /// <summary>
        /// Pads n to twelve digits in the last Guid group, e.g. Key(12) gives
        /// 28000000-0000-0000-0000-000000000012. A number with more than twelve digits would make
        /// the string invalid, and the Guid constructor would throw.
        /// </summary>
        public static Guid Key(int n) => new Guid("28000000-0000-0000-0000-" + n.ToString("000000000000"));

        /// <summary>
        /// A new dictionary on each read, so one caller's changes do not reach another; the id is
        /// passed as a string.
        /// </summary>
        public static IDictionary<string, object> UserClaims => new Dictionary<string, object> { ["m1_user_id"] = UserId.ToString() };

        /// <summary>The patient's app user (SeedPatientApp), as DalneLio's patient grant gives it.</summary>
        public static IDictionary<string, object> PatientClaims => new Dictionary<string, object> { ["m1_appuser_id"] = "28001" };

        /// <summary>
        /// Serialized with Newtonsoft defaults, so properties keep the casing of the anonymous
        /// object, e.g. organizationId.
        /// </summary>
        public static StringContent Json(object body) => new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

        public static void Seed(string connectionString)
        {
            // The connection is not opened here; Dapper opens a closed connection for each Execute
            // and closes it again.
            using var connection = new SqlConnection(connectionString);
            // One anonymous object supplies every @ parameter of both batches, each property
            // matched to the parameter of the same name.
            var keys = new { Installation, Organization, User, Person, OrganicUnit, Area, Room, Bed, FreeBed, Patient, Stay, Location, Site };
            // Rows are deleted before the rows they point at, so references are gone first. Bed
            // locations go before the stay, the stay before the patient, beds before the room, and
            // the room before the area. The ward link has no Guid key, so it is removed by person
            // 28001.
            connection.Execute(@"
DELETE FROM CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS WHERE Pk_internamento = @Stay;
DELETE FROM M1PATIENT.ClinicalEpisode WHERE Pk = @Stay;
DELETE FROM CLI_INTERNAMENTOS_UTENTES WHERE Pk = @Stay;
DELETE FROM CLI_UTENTES WHERE Pk = @Patient;
DELETE FROM CLI_CAMAS_INTERNAMENTO WHERE Pk IN (@Bed, @FreeBed);
DELETE FROM CLI_SALAS_INTERNAMENTO WHERE Pk = @Room;
DELETE FROM CLI_AREAS_INTERNAMENTO WHERE Pk = @Area;
DELETE FROM M1ORGANIZATION.InpatientWardPersonLink WHERE PkPerson = 28001;
DELETE FROM ORG_LOCAIS_ORGANIZACAO WHERE Pk = @Site;
DELETE FROM ORG_ESTRUTURA_ORGANICA WHERE Pk = @OrganicUnit;
DELETE FROM ORG_PESSOAS WHERE Pk = @Person;
DELETE FROM ORG_UTILIZADORES WHERE Pk = @User;
DELETE FROM ORG_ORGANIZACOES WHERE Pk = @Organization;
DELETE FROM SYS_INSTALACOES WHERE Pk = @Installation;", keys);
            // The private health system row is added only when no active private one exists, as
            // the deletes above never remove it. Every other row is inserted with its fixed key.
            // The stay, its clinical episode and the bed location share Stay's Guid and all start
            // two days before now, so the patient is in the first bed on any day the tests run.
            // The second bed gets no location and stays free.
            connection.Execute(@"
IF NOT EXISTS (SELECT 1 FROM CT_SISTEMAS_SAUDE WHERE Entidade_particular = 1 AND Activo = 1)
    INSERT INTO CT_SISTEMAS_SAUDE (Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (0, N'Particular', 1, 1);
INSERT INTO SYS_INSTALACOES (Pk, M1SysClKey, Nivel_visibilidade_utentes) VALUES (@Installation, 28001, 1);
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Nome, M1SysClKey, Tipo_organizacao) VALUES (@Organization, 0, @Installation, N'Hospital 28', 28001, @Organization);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Nome_abreviado, Titulo, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@Person, 0, N'Rita Enfermeira', N'Rita', N'Enf.', 28001, @Installation, @Organization, '6F4F43D7-7059-4E07-8809-0109AA6BE745', 1);
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted) VALUES (@User, @Person, @Organization, @Installation, N'user28', 28001, 0);
INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, M1SysClKey, Nome, Pk_organizacao, Sys_deleted) VALUES (@OrganicUnit, 28001, N'Medicina', @Organization, 0);
INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, M1SysClKey, Pk_organizacao, Bloco_operatorio, Nome, Latitude_local, Longitude_local, Telefones, email) VALUES (@Site, 0, 28001, @Organization, 0, N'Hospital 28', N'38.7223', N'-9.1393', N'210000028', N'geral@hospital28.pt');
INSERT INTO CLI_AREAS_INTERNAMENTO (Pk, M1SysClKey, Nome, Pk_unidade_organica, Activa, Sys_deleted) VALUES (@Area, 28001, N'Piso 2', @OrganicUnit, 1, 0);
INSERT INTO M1ORGANIZATION.InpatientWardPersonLink (PkInpatientArea, PkPerson, PkLanguage, M1SysDeleted) VALUES (28001, 28001, 1, 0);
INSERT INTO CLI_SALAS_INTERNAMENTO (Pk, M1SysClKey, Nome, Numero, Pk_area_internamento, Activa, Sys_deleted) VALUES (@Room, 28001, N'Sala 7', 7, @Area, 1, 0);
INSERT INTO CLI_CAMAS_INTERNAMENTO (Pk, M1SysClKey, Numero, Descricao, Pk_sala, Activa, Sys_deleted) VALUES (@Bed, 28001, N'C1', N'Cama 1', @Room, 1, 0);
INSERT INTO CLI_CAMAS_INTERNAMENTO (Pk, M1SysClKey, Numero, Descricao, Pk_sala, Activa, Sys_deleted) VALUES (@FreeBed, 28002, N'C2', N'Cama 2', @Room, 1, 0);
INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@Patient, 28001, @Installation, @Organization, 28001, N'Joao Vinte Oito', '1950-02-03', 1, 0);
INSERT INTO CLI_INTERNAMENTOS_UTENTES (Pk, Pk_utente, Sys_deleted, Data_inicio, Apenas_reservada, Pk_organizacao) VALUES (@Stay, @Patient, 0, DATEADD(DAY, -2, GETDATE()), 0, @Organization);
INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, StartDate, PkOrganization) VALUES (@Stay, 0, 28001, DATEADD(DAY, -2, GETDATE()), 28001);
INSERT INTO CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS (Pk, Pk_utente, Sys_deleted, Pk_internamento, Pk_area_internamento, Pk_sala_internamento, Pk_cama_internamento, Data_inicio) VALUES (@Location, @Patient, 0, @Stay, @Area, @Room, @Bed, DATEADD(DAY, -2, GETDATE()));", keys);
        }

        /// <summary>
        /// The patient's app (app user 28001, paired with the patient), the requests the organization offers (28001 to
        /// drink, 28002 urgent, 28003 calling mode, 28004 written) answered first by the nurse's profile, the topics
        /// the patient rates the stay on, the steps of a written request, and a relative the stay is shared with
        /// (pairing code P28SHARE).
        /// </summary>
        public static void SeedPatientApp(string connectionString)
        {
            // A connection of its own, opened by Dapper per batch like Seed's.
            using var connection = new SqlConnection(connectionString);
            // Profile and Relative take Key numbers 20 and 21, outside the range Seed uses.
            var keys = new { Stay, Profile = Key(20), User, Relative = Key(21) };
            // Clears what an earlier SeedPatientApp left, child rows first. The stay's requests,
            // evaluations, evolution reports and external contacts go before their parents. Then
            // go the app user and its patient link, the organization's requests 28001 to 28004
            // with their profile links, the satisfaction topic and its item, the two communication
            // expressions, and the profile.
            connection.Execute(@"
DELETE FROM M1PATIENT.PatientRequestPersonLink WHERE PkPatientRequest IN (SELECT Pk FROM M1PATIENT.PatientRequest WHERE PkInpatientEpisode = @Stay);
DELETE FROM M1PATIENT.PatientRequest WHERE PkInpatientEpisode = @Stay;
DELETE FROM M1PATIENT.CustomerSatisfactionEvaluation WHERE PkInpatientEpisode = @Stay;
DELETE FROM M1PATIENT.PatientEvolutionReportAttachment WHERE PkPatientEvolutionReport IN (SELECT Pk FROM M1PATIENT.PatientEvolutionReport WHERE PkInpatientEpisode = @Stay);
DELETE FROM M1PATIENT.PatientEvolutionReport WHERE PkInpatientEpisode = @Stay;
DELETE FROM M1PATIENT.InpatientEpisodeExternalContactEvaluation WHERE PkInpatientEpisodeExternalContact IN (SELECT Pk FROM M1PATIENT.InpatientEpisodeExternalContact WHERE PkInpatientEpisode = @Stay);
DELETE FROM M1PATIENT.InpatientEpisodeExternalContact WHERE PkInpatientEpisode = @Stay;
DELETE FROM M1APP.AppUserPatient WHERE PkAppUser = 28001;
DELETE FROM M1TELECONSULTATION.AppUser WHERE Pk = 28001;
DELETE FROM M1ORGANIZATION.ProfilePatientRequestLink WHERE PkPatientRequest BETWEEN 28001 AND 28004;
DELETE FROM M1ORGANIZATION.PatientRequest WHERE Pk BETWEEN 28001 AND 28004;
DELETE FROM M1ORGANIZATION.ViewCustomerSatisfactionTopicItemLocalization WHERE PkCustomerSatisfactionTopicItem = 28001;
DELETE FROM M1ORGANIZATION.ViewCustomerSatisfactionTopicItem WHERE Pk = 28001;
DELETE FROM M1ORGANIZATION.ViewCustomerSatisfactionTopicLocalization WHERE PkCustomerSatisfactionTopic = 28001;
DELETE FROM M1ORGANIZATION.ViewCustomerSatisfactionTopic WHERE Pk = 28001;
DELETE FROM M1LIST.ViewPatientCommunicationExpressionLocalization WHERE PkPatientCommunicationExpression IN (28001, 28002);
DELETE FROM M1LIST.ViewPatientCommunicationExpressionHierarchy WHERE PkPatientCommunicationExpression IN (28001, 28002);
DELETE FROM M1LIST.ViewPatientCommunicationExpression WHERE Pk IN (28001, 28002);
DELETE FROM SYS_PERFIS_UTILIZADORES WHERE Pk = @Profile;", keys);
            // Inserts app user 28001 linked to patient and organization 28001, and the four
            // requests. It also adds the profile, which becomes the user's first profile, with
            // request 28001 linked to it twice, at order 1 and order 2. Expression 28002 is placed
            // under 28001, whose null parent makes it the top. The external contact on the stay is
            // inserted already verified with code P28SHARE.
            connection.Execute(@"
INSERT INTO M1TELECONSULTATION.AppUser (Pk, PkAppUserIdentifierType, AppUserIdentifier, M1SysDeleted) VALUES (28001, 1, N'app28', 0);
INSERT INTO M1APP.AppUserPatient (PkAppUser, PkOrganization, PkPatient) VALUES (28001, 28001, 28001);
INSERT INTO M1ORGANIZATION.PatientRequest (Pk, PkPatientRequestTemplate, PkOrganization, PatientDescription, PersonDescription, OrderSequence, RequiresConfirmation, IsEmergencyCall, IdealExecutionTimeInSeconds, IdealResponseTimeInSeconds, M1SysInactive) VALUES
    (28001, 1, 28001, N'Quero agua', N'Agua para a cama', 1, 0, 0, 600, 60, 0),
    (28002, 1002, 28001, N'Urgente', N'Pedido urgente', 2, 0, 1, 60, 30, 0),
    (28003, 1000, 28001, N'Chamar', N'Chamada a cama', 3, 0, 0, 300, 60, 0),
    (28004, 1001, 28001, N'Escrever', N'Pedido escrito', 4, 0, 0, 600, 60, 0);
INSERT INTO SYS_PERFIS_UTILIZADORES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES (@Profile, N'Enfermagem 28', 0, 28001);
INSERT INTO M1ORGANIZATION.ProfilePatientRequestLink (PkPatientRequest, PkUserProfile, OrderSequence) VALUES (28001, 28001, 1), (28002, 28001, 1), (28003, 28001, 1), (28004, 28001, 1), (28001, 28001, 2);
UPDATE ORG_UTILIZADORES SET Pk_perfil_utilizador1 = @Profile WHERE Pk = @User;
INSERT INTO M1ORGANIZATION.ViewCustomerSatisfactionTopic (Pk, Name, Code, PkOrganization) VALUES (28001, N'Refeicoes', 1, 28001);
INSERT INTO M1ORGANIZATION.ViewCustomerSatisfactionTopicLocalization (PkCustomerSatisfactionTopic, PkLanguage) VALUES (28001, 1);
INSERT INTO M1ORGANIZATION.ViewCustomerSatisfactionTopicItem (Pk, PkCustomerSatisfactionTopic, Name, QuestionText, PkOrganization) VALUES (28001, 28001, N'Almoco', N'Gostou do almoco?', 28001);
INSERT INTO M1ORGANIZATION.ViewCustomerSatisfactionTopicItemLocalization (PkCustomerSatisfactionTopicItem, PkLanguage) VALUES (28001, 1);
INSERT INTO M1LIST.ViewPatientCommunicationExpression (Pk, Name) VALUES (28001, N'Tenho'), (28002, N'frio');
INSERT INTO M1LIST.ViewPatientCommunicationExpressionHierarchy (PkPatientCommunicationExpression, PkParentPatientCommunicationExpression) VALUES (28001, NULL), (28002, 28001);
INSERT INTO M1LIST.ViewPatientCommunicationExpressionLocalization (PkPatientCommunicationExpression, PkLanguage) VALUES (28001, 1), (28002, 1);
INSERT INTO M1PATIENT.InpatientEpisodeExternalContact (M1SysDeleted, M1SysInsertDate, M1SysInsertUser, M1SysRecordState, PkInpatientEpisode, PkPatientExternalContact, ReceiveClinicalUpdates, ContactVerified, ValidationCode)
    VALUES (0, GETDATE(), 28001, 1, @Stay, @Relative, 1, 1, N'P28SHARE');", keys);
        }
    }
}
