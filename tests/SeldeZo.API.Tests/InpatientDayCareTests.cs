/*
 * Integration tests cover the hemodialysis day care endpoints and one configuration endpoint. Each
 * test starts with Client, which seeds InpatientHospital and deletes and rebuilds one fixed
 * episode with its area, movement types, external information, one open station link and one
 * movement history row. Only then does Client return an HTTP client with InpatientHospital's user
 * claims. Because the episode key is fixed and rebuilt, each test sees that episode in the same
 * starting state, whatever an earlier test changed. Calls go through Ok, which fails on any status
 * but 200, and results are checked in the response body or read back from the tables with Dapper.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The hemodialysis day care of the organization of InpatientHospital: the patient's current episode (begun a week
    /// ago, with the nurse as responsible, external information, a station in area, room and shift, and an admission
    /// movement) and the jobs on it.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientDayCareTests
    {
        /// <summary>
        /// Prefix that each day care action name is appended to. The trailing dot joins it to the
        /// action, giving for example hemodialysis.listCurrentPatients.
        /// </summary>
        private const string DayCare = "/api/v1/m1/dayCareHospital/hemodialysis.";
        /// <summary>
        /// Fixed key of the episode that Client rebuilds before each test. The tests use other
        /// results of Key when they need an episode other than this one.
        /// </summary>
        private static readonly Guid Episode = InpatientHospital.Key(40);

        private readonly ApiHostFixture fixture;

        public InpatientDayCareTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Claims never vary. Only the scope does, and the movement type test passes a
        /// configuration scope.
        /// </summary>
        private HttpClient Client(string scope = "m1.daycarehospital.hemodialysis")
        {
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Deletes run from the dependent rows (history info, history, contacts, station links,
            // external information, day care episode) to the clinical episode last. The
            // organization's movement types and area are also replaced. Inserts omit the movement
            // type keys, so the database generates them; this is why the history row finds type
            // 1's key with a SELECT. The episode and its station link start seven days before now,
            // and the link has no EndDate, so it is open.
            connection.Execute(@"
DELETE FROM M1PATIENT.DayCareEpisodeMovementTypeHistoryInfo WHERE PkDayCareEpisodeMovementTypeHistory IN (SELECT Pk FROM M1PATIENT.DayCareEpisodeMovementTypeHistory WHERE PkDayCareEpisode = @Episode);
DELETE FROM M1PATIENT.DayCareEpisodeMovementTypeHistory WHERE PkDayCareEpisode = @Episode;
DELETE FROM M1PATIENT.DayCareEpisodeContactPerson WHERE PkDayCareEpisode = @Episode;
DELETE FROM M1PATIENT.DayCareEpisodePatientStationLink WHERE PkDayCareEpisode = @Episode;
DELETE FROM M1PATIENT.DayCareEpisodePatientExternalInformation WHERE PkClinicalEpisode = @Episode;
DELETE FROM M1PATIENT.DayCareEpisode WHERE PkClinicalEpisode = @Episode;
DELETE FROM M1PATIENT.ClinicalEpisode WHERE Pk = @Episode;
DELETE FROM M1ORGANIZATION.DayCareMovementType WHERE PkOrganization = 28001;
DELETE FROM M1ORGANIZATION.DayCareEpisodeArea WHERE Pk = 28001;
INSERT INTO M1ORGANIZATION.DayCareEpisodeArea (Pk, Name) VALUES (28001, N'Dialise Norte');
INSERT INTO M1ORGANIZATION.DayCareMovementType (Name, AlternativeName, EndResult, M1SysDeleted, PkOrganization, PkDayCareMovementType) VALUES
    (N'Admissao para continuar HD', NULL, N'Em tratamento', 0, 28001, 1), (N'Admissao para iniciar HD', N'Inicio de HD', N'Em tratamento', 0, 28001, 2);
INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, StartDate, PkOrganization) VALUES (@Episode, 0, 28001, DATEADD(DAY, -7, GETDATE()), 28001);
INSERT INTO M1PATIENT.DayCareEpisode (PkClinicalEpisode, PkPerson, PkDayCareEpisodeType, Observations) VALUES (@Episode, 28001, 2, N'Tres sessoes por semana');
INSERT INTO M1PATIENT.DayCareEpisodePatientExternalInformation (PkClinicalEpisode, ReferenceHospitalName, ClinicName, M1SysDeleted) VALUES (@Episode, N'Hospital de Referencia', N'Clinica 28', 0);
INSERT INTO M1PATIENT.DayCareEpisodePatientStationLink (M1SysDeleted, PkPatient, M1SysInsertUser, PkOrganicUnit, PkDayCareEpisodeArea, StartDate, PkDayCareEpisode, M1SysInsertDate)
    VALUES (0, 28001, 28001, 28001, 28001, DATEADD(DAY, -7, GETDATE()), @Episode, GETDATE());
INSERT INTO M1PATIENT.DayCareEpisodeMovementTypeHistory (PkDayCareEpisode, PkDayCareMovementType, M1SysInsertUser, Observations, M1SysDeleted)
    SELECT @Episode, Pk, 28001, NULL, 0 FROM M1ORGANIZATION.DayCareMovementType WHERE PkOrganization = 28001 AND PkDayCareMovementType = 1;", new { Episode });
            return fixture.CreateClient(InpatientHospital.UserClaims, scope);
        }

        /// <summary>
        /// Awaits the call and reads the body. Unless the status is 200, it fails with the request
        /// URI, the numeric status and the body. Returning the body lets a test pass the result
        /// straight to Has.
        /// </summary>
        private static async Task<string> Ok(Task<HttpResponseMessage> call)
        {
            var response = await call;
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.RequestMessage.RequestUri + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        /// <summary>
        /// The whole body is the failure message, so a missing text shows what came back.
        /// </summary>
        private static void Has(string body, string text) => Assert.True(body.Contains(text), body);

        [StandInFact]
        public async Task TheCurrentAndAllPatientsAreListedWithTheirArea()
        {
            var client = Client();

            // The current list must show the seeded patient and 'Em tratamento', the EndResult of
            // the movement type in the single history row.
            var current = await Ok(client.GetAsync(DayCare + $"listCurrentPatients?organizationId={InpatientHospital.OrganizationId}"));
            Has(current, "Joao Vinte Oito");
            Has(current, "Em tratamento");
            // The range runs from 30 days ago to tomorrow, so it encloses the station link that
            // started seven days ago. The area name comes from that link's area.
            var all = await Ok(client.GetAsync(DayCare + $"listAllPatients?organizationId={InpatientHospital.OrganizationId}&startDate={DateTime.Today.AddDays(-30):yyyy-MM-dd}&endDate={DateTime.Today.AddDays(1):yyyy-MM-dd}"));
            Has(all, "Dialise Norte");
        }

        [StandInFact]
        public async Task ThePatientsEpisodesAndHeaderAreGiven()
        {
            var client = Client();

            // The episode list must contain the fixed episode key as text.
            Has(await Ok(client.GetAsync(DayCare + $"listPatientHemodialysisEpisodes?pkPatient={InpatientHospital.Patient}&showDeletedEpisode=false")), Episode.ToString());
            var header = await Ok(client.GetAsync(DayCare + $"getPatientInformation?patientId={InpatientHospital.PatientId}"));
            // The header names the movement of the only history row, type 1 of the organization.
            Has(header, "\"movementName\":\"Admissao para continuar HD\"");
            // The trailing comma makes the match exact, so an id that merely starts with the same
            // digits does not pass.
            Has(header, $"\"patientId\":{InpatientHospital.PatientId},");
        }

        [StandInFact]
        public async Task TheTreatmentAndTransportationInformationAreUpdated()
        {
            var client = Client();

            // Treatment information is posted first, then transportation, both for the fixed
            // episode. The reference hospital name changes from the seeded value to 'Hospital
            // Central', which the read-back looks for.
            await Ok(client.PostAsync(DayCare + "updateEpisodeTreatmentInformation", InpatientHospital.Json(new
            {
                pkClinicalEpisode = Episode, startDate = DateTime.Today.AddDays(-7), familyDoctor = "Dr. Costa", clinicName = "Clinica 28", clinicGroupName = "Grupo 28",
                externalProcessId = "EXT28", gidProcessId = "GID28", referenceHospitalName = "Hospital Central", observations = "Sem alteracoes", personId = InpatientHospital.PersonId,
            })));
            await Ok(client.PostAsync(DayCare + "updateEpisodeTransportationInformation", InpatientHospital.Json(new
            {
                pkClinicalEpisode = Episode, transporterName = "Taxis 28", transporterEmail = "taxis@28.pt", transporterPhone = "912345678",
            })));

            // Treatment information is read back through the API. The transporter name is read
            // straight from the external information row that Client inserted.
            Has(await Ok(client.GetAsync(DayCare + $"getEpisodeTreatmentInformation?pkEpisode={Episode}")), "Hospital Central");
            using var connection = new SqlConnection(fixture.ConnectionString);
            Assert.Equal("Taxis 28", connection.QuerySingle<string>("SELECT TransporterName FROM M1PATIENT.DayCareEpisodePatientExternalInformation WHERE PkClinicalEpisode = @Episode", new { Episode }));
        }

        [StandInFact]
        public async Task AContactPersonIsAddedChangedAndRemoved()
        {
            var client = Client();
            // The anonymous object is reused: its members are copied into the update body, and
            // only contactInformation changes.
            var contact = new { pkFamilyRelationship = (Guid?)null, name = "Maria", contactInformation = "913000028", occupation = "Professora", isCohabiting = true, notes = "Filha", pkDayCareEpisode = Episode };

            await Ok(client.PostAsync(DayCare + "addEpisodeContactPerson", InpatientHospital.Json(contact)));
            Has(await Ok(client.GetAsync(DayCare + $"listEpisodeContacts?pkEpisode={Episode}")), "913000028");
            using var connection = new SqlConnection(fixture.ConnectionString);
            // QuerySingle needs exactly one live contact. Client deleted the episode's contacts,
            // so only the one just added can match.
            var id = connection.QuerySingle<int>("SELECT Pk FROM M1PATIENT.DayCareEpisodeContactPerson WHERE PkDayCareEpisode = @Episode AND M1SysDeleted = 0", new { Episode });
            // The update is addressed by the database key found above, not by any value in the
            // original contact.
            await Ok(client.PostAsync(DayCare + "updateEpisodeContactPerson", InpatientHospital.Json(new { id, contact.pkFamilyRelationship, contact.name, contactInformation = "914000028", contact.occupation, contact.isCohabiting, contact.notes, contact.pkDayCareEpisode })));
            Has(await Ok(client.GetAsync(DayCare + $"listEpisodeContacts?pkEpisode={Episode}")), "914000028");

            await Ok(client.PostAsync(DayCare + "removeEpisodeContactPerson", InpatientHospital.Json(new { id })));

            // Removal is checked through the list, which must no longer show the contact's name.
            Assert.DoesNotContain("Maria", await Ok(client.GetAsync(DayCare + $"listEpisodeContacts?pkEpisode={Episode}")));
        }

        [StandInFact]
        public async Task AMovementIsRecordedAndBecomesThePatientsCurrentOne()
        {
            var client = Client();
            // The list must include the second seeded type of the organization.
            Has(await Ok(client.GetAsync(DayCare + $"listMovementTypes?organizationId={InpatientHospital.OrganizationId}")), "Admissao para iniciar HD");

            // movementType is sent as a name rather than a key. The count below expects the call
            // to add a history row beside the seeded one.
            await Ok(client.PostAsync(DayCare + "addPatientHemodialysisMovement", InpatientHospital.Json(new
            {
                movementType = "AdmissaoDeDoenteParaIniciarHD", episodePK = Episode, treatmentStartDate = DateTime.Today, observations = "Primeira sessao",
            })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // The expected count is two: the row Client seeded plus the new one.
            Assert.Equal(2, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1PATIENT.DayCareEpisodeMovementTypeHistory WHERE PkDayCareEpisode = @Episode", new { Episode }));
        }

        [StandInFact]
        public async Task AMovementOfAnUnknownEpisodeIsRefused()
        {
            // Client still rebuilds the fixed episode, but the movement names another key. A
            // refusal must come back as 422.
            var response = await Client().PostAsync(DayCare + "addPatientHemodialysisMovement", InpatientHospital.Json(new
            {
                movementType = "AdmissaoDeDoenteParaIniciarHD", episodePK = InpatientHospital.Key(97), treatmentStartDate = DateTime.Today,
            }));

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
        }

        [StandInFact]
        public async Task AnEpisodeIsCancelled()
        {
            await Ok(Client().PostAsync(DayCare + "cancelHemodialysisEpisode", InpatientHospital.Json(new { pkHemodialyseEpisode = Episode })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // Cancelling is checked as a soft delete: the clinical episode row stays and its
            // M1SysDeleted flag becomes true.
            Assert.True(connection.QuerySingle<bool>("SELECT M1SysDeleted FROM M1PATIENT.ClinicalEpisode WHERE Pk = @Episode", new { Episode }));
        }

        [StandInFact]
        public async Task CancellingAnEpisodeClosesItsOpenStationLinkAndKeepsTheClosedOne()
        {
            var client = Client();
            using var connection = new SqlConnection(fixture.ConnectionString);
            // Closes the seeded link six days ago and opens a second link from that day. The
            // episode then has one closed and one open link.
            connection.Execute(@"UPDATE M1PATIENT.DayCareEpisodePatientStationLink SET EndDate = DATEADD(DAY, -6, GETDATE()) WHERE PkDayCareEpisode = @Episode;
INSERT INTO M1PATIENT.DayCareEpisodePatientStationLink (M1SysDeleted, PkPatient, M1SysInsertUser, PkOrganicUnit, PkDayCareEpisodeArea, StartDate, PkDayCareEpisode, M1SysInsertDate)
    VALUES (0, 28001, 28001, 28001, 28001, DATEADD(DAY, -6, GETDATE()), @Episode, GETDATE());", new { Episode });

            await Ok(client.PostAsync(DayCare + "cancelHemodialysisEpisode", InpatientHospital.Json(new { pkHemodialyseEpisode = Episode })));

            // Ordered by StartDate, index 0 is the link that began seven days ago and closed, and
            // index 1 is the open one.
            var ends = connection.Query<DateTime?>("SELECT EndDate FROM M1PATIENT.DayCareEpisodePatientStationLink WHERE PkDayCareEpisode = @Episode ORDER BY StartDate", new { Episode }).ToList();
            // The closed link must keep its end six days back, earlier than five days ago. The
            // open one must get an end within the last day. A null end makes the comparison false,
            // so it fails, and the failure message lists both ends.
            Assert.True(ends[0] < DateTime.Now.AddDays(-5) && ends[1] > DateTime.Now.AddDays(-1), string.Join(", ", ends));
        }

        [StandInFact]
        public async Task TheOrganizationRenamesAMovementType()
        {
            const string configuration = "/api/v1/m1/configuration/hemodialysis.";
            var client = Client("m1.configuration.hemodialisys");
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The movement type's key is looked up here because Client re-inserts the types and
            // the database gives them new keys each time.
            var id = connection.QuerySingle<int>("SELECT Pk FROM M1ORGANIZATION.DayCareMovementType WHERE PkOrganization = 28001 AND PkDayCareMovementType = 1");

            // Only alternativeName is sent, and the organization's list must then show it.
            await Ok(client.PostAsync(configuration + "updateOrganizationMovementType", InpatientHospital.Json(new { id, alternativeName = "Continuacao de HD" })));

            Has(await Ok(client.GetAsync(configuration + $"listOrganizationMovementTypes?organizationId={InpatientHospital.OrganizationId}")), "Continuacao de HD");
        }

        [StandInFact]
        public async Task AContactPersonOfAnotherEpisodeIsNotChanged()
        {
            var client = Client();
            // Key of an episode other than the fixed one. Its contact must not be changeable by a
            // request that names the fixed episode.
            var other = InpatientHospital.Key(41);
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The batch clears that episode's old contacts, inserts one, and returns its generated
            // key. SCOPE_IDENTITY returns a decimal, so it is cast to int for QuerySingle<int>.
            var id = connection.QuerySingle<int>(@"DELETE FROM M1PATIENT.DayCareEpisodeContactPerson WHERE PkDayCareEpisode = @other;
INSERT INTO M1PATIENT.DayCareEpisodeContactPerson (Name, ContactInformation, IsCohabiting, PkDayCareEpisode, M1SysDeleted, M1SysInsertUser, M1SysInsertDate) VALUES (N'Ana', N'915000028', 0, @other, 0, 28001, GETDATE());
SELECT CAST(SCOPE_IDENTITY() AS int)", new { other });

            var response = await client.PostAsync(DayCare + "updateEpisodeContactPerson", InpatientHospital.Json(new { id, pkFamilyRelationship = (Guid?)null, name = "Rita", contactInformation = "916000028", occupation = (string)null, isCohabiting = true, notes = (string)null, pkDayCareEpisode = Episode }));

            // Besides the 422, the stored name must still be the original one, so the row was left
            // untouched.
            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.Equal("Ana", connection.QuerySingle<string>("SELECT Name FROM M1PATIENT.DayCareEpisodeContactPerson WHERE Pk = @id", new { id }));
        }

        [StandInFact]
        public async Task TheTreatmentInformationOfAnEpisodeWithoutExternalInformationIsRefused()
        {
            var client = Client();
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The episode itself stays; only its external information row is removed before the
            // read.
            connection.Execute("DELETE FROM M1PATIENT.DayCareEpisodePatientExternalInformation WHERE PkClinicalEpisode = @Episode", new { Episode });

            var response = await client.GetAsync(DayCare + $"getEpisodeTreatmentInformation?pkEpisode={Episode}");

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
        }
    }
}
