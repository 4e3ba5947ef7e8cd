/*
 * Drives the API over HTTP for a mixed set of inpatient-area and nearby endpoints. Each test seeds
 * SQL Server rows, calls one or more endpoints through clients that the shared fixture creates
 * with the given claims and scope, and checks the status, the body text or rows read back with
 * Dapper. Ok and Refused await a call and assert 200 or 422, putting the request URI, numeric
 * status and body in the failure message. Model builds on Ok and takes the body's "model"
 * property. Classes in the xUnit collection share one fixture and one database, so the helpers
 * that write rows here delete earlier rows of the same keys before writing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The rest of the inpatient area's jobs, on the rows of InpatientHospital or of the legacy tests: the patient's
    /// free-text request refused before it reaches the analyzer, the handy device's activities and patient information,
    /// the patient app's own medication, the worker's occupation dates, an execution an extension reports, a surgery
    /// moved and unscheduled, an exam's result sent for sharing, a version 2 request from the bed. Keys 284xx.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class InpatientRestTests
    {
        /// <summary>
        /// Shared host from the xUnit collection: it supplies the connection string, the services
        /// and the HTTP clients that every test uses.
        /// </summary>
        private readonly ApiHostFixture fixture;

        public InpatientRestTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Seeds the inpatient hospital rows and the patient app rows, then returns a new
        /// connection that is not yet open; the caller owns it and must dispose it. Dapper opens a
        /// closed connection by itself for each Execute or Query, so callers can run SQL on it
        /// directly, and tests that need no extra SQL dispose it at once.
        /// </summary>
        private SqlConnection Seed()
        {
            // The value is discarded, so only the property read matters, and it happens before any
            // rows are written.
            _ = fixture.Services;
            InpatientHospital.Seed(fixture.ConnectionString);
            InpatientHospital.SeedPatientApp(fixture.ConnectionString);
            return new SqlConnection(fixture.ConnectionString);
        }

        /// <summary>
        /// Reads the body before asserting so that a failure message can carry it, and returns the
        /// body only on 200; any other status fails the test with the URI, the numeric status and
        /// the body.
        /// </summary>
        private static async Task<string> Ok(Task<HttpResponseMessage> call)
        {
            var response = await call;
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.RequestMessage.RequestUri + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        /// <summary>
        /// Works like Ok but demands 422 Unprocessable Entity, which these tests expect when the
        /// API refuses a request on its rules; the body is returned so the test can look for the
        /// reason text.
        /// </summary>
        private static async Task<string> Refused(Task<HttpResponseMessage> call)
        {
            var response = await call;
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.UnprocessableEntity, response.RequestMessage.RequestUri + ": " + (int)response.StatusCode + " " + body);
            return body;
        }

        [StandInFact]
        public async Task AFreeTextRequestOfAnAppUserWithNoPatientIsRefused()
        {
            // The client carries only an app user claim, with no patient claims, and the test
            // expects that app user to have no patient, so the text is refused with "Invalid
            // patient".
            Seed().Dispose();
            var client = fixture.CreateClient(new Dictionary<string, object> { ["m1_appuser_id"] = "28499" }, "inpatient.patient");

            var body = await Refused(client.PostAsync("/api/v3/inpatient/patient.setTextRequest", InpatientHospital.Json(new { text = "Quero agua" })));

            Assert.Contains("Invalid patient", body);
        }

        [StandInFact]
        public async Task AFreeTextRequestOfAPatientWhoIsNotStayingIsRefused()
        {
            // Removes the stay, starting with the rows that point to it (bed locations during the
            // stay, the clinical episode) and ending with the stay row. The patient claims still
            // name the patient, but no stay is active in the bed.
            using (var connection = Seed())
                connection.Execute(@"DELETE FROM CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS WHERE Pk_internamento = @Stay;
DELETE FROM M1PATIENT.ClinicalEpisode WHERE Pk = @Stay;
DELETE FROM CLI_INTERNAMENTOS_UTENTES WHERE Pk = @Stay;", new { InpatientHospital.Stay });

            var body = await Refused(fixture.CreateClient(InpatientHospital.PatientClaims, "inpatient.patient")
                .PostAsync("/api/v3/inpatient/patient.setTextRequest", InpatientHospital.Json(new { text = "Quero agua" })));

            Assert.Contains("No inpatient is active in the selected bed", body);
        }

        [StandInFact]
        public async Task TheHandyDeviceReadsThePatientsInformationWithTheAddress()
        {
            // Gives the patient a full address, so the second assertion shows that the address is
            // returned along with the name.
            using (var connection = Seed())
                connection.Execute("UPDATE CLI_UTENTES SET Morada_rua = N'Rua das Flores', Morada_porta = N'28', Morada_andar = N'2 Esq', Morada_CP = N'1000-028', Morada_Localidade = N'Lisboa' WHERE Pk = @Patient", new { InpatientHospital.Patient });

            var body = await Ok(fixture.CreateClient(InpatientHospital.PatientClaims, "mobile").GetAsync($"/api/v1/mobile/handy.getPatientInformation?patientId={InpatientHospital.PatientId}"));

            Assert.Contains("Joao Vinte Oito", body);
            Assert.Contains("Rua das Flores", body);
        }

        [StandInFact]
        public async Task TheHandyDevicesActivitiesAreEnteredAnsweredAndLeft()
        {
            Seed().Dispose();
            var client = fixture.CreateClient(InpatientHospital.UserClaims, "m1");
            // Every call below uses this one group key, so the calls act on one group in turn:
            // text input, the patient's text, image input, patient information, then leave. Only
            // the statuses are checked.
            var groupId = InpatientHospital.Key(401);

            await Ok(client.PostAsync("/api/v1/m1/handyActivities.textInput", InpatientHospital.Json(new { groupId })));
            // The patient answers the text input through the mobile scope, between the
            // professional's text request and the next activity.
            await Ok(fixture.CreateClient(InpatientHospital.PatientClaims, "mobile").PostAsync("/api/v1/mobile/handy.submitText", InpatientHospital.Json(new { groupId, text = "Tenho frio" })));
            await Ok(client.PostAsync("/api/v1/m1/handyActivities.imageInput", InpatientHospital.Json(new { groupId })));
            await Ok(client.PostAsync("/api/v1/m1/handyActivities.patientInformation", InpatientHospital.Json(new { groupId, patientId = InpatientHospital.PatientId })));
            await Ok(client.PostAsync("/api/v1/m1/handyActivities.leave", InpatientHospital.Json(new { groupId })));
        }

        [StandInFact]
        public async Task TheHandysPatientInformationOfAnUnknownPatientIsRefused()
        {
            Seed().Dispose();

            // 28499 is a patient id that the test expects not to exist; the refusal body must echo
            // it back.
            var body = await Refused(fixture.CreateClient(InpatientHospital.UserClaims, "m1")
                .PostAsync("/api/v1/m1/handyActivities.patientInformation", InpatientHospital.Json(new { groupId = InpatientHospital.Key(401), patientId = 28499 })));

            Assert.Contains("28499", body);
        }

        [StandInFact]
        public async Task AnExtensionReportsAJobsExecution()
        {
            int jobId;
            // Looks the job up by its code, so a rerun reuses the row an earlier run inserted and
            // reads its key either way.
            using (var connection = Seed())
                jobId = connection.QuerySingle<int>(@"IF NOT EXISTS (SELECT 1 FROM M1SYSTEMSCHEDULER.Job WHERE Code = 'Rest28Extension')
INSERT INTO M1SYSTEMSCHEDULER.Job (M1SysDeleted, Code, LastExecutionCompleted, IsActive, CronExpression, PkJobAgent) VALUES (0, 'Rest28Extension', 0, 0, '0 3 * * *', 3);
SELECT Pk FROM M1SYSTEMSCHEDULER.Job WHERE Code = 'Rest28Extension'");
            // Today at 03:00, with an end five minutes later (03:05).
            var start = DateTime.Today.AddHours(3);

            // This client is created with a scope name only and no user claims.
            await Ok(fixture.CreateClient("extension").PostAsync("/api/v3/extensability/jobs.addExecution",
                InpatientHospital.Json(new { jobId, startDate = start, endDate = start.AddMinutes(5), isExecutionCompleted = true })));

            using var check = new SqlConnection(fixture.ConnectionString);
            // The start, end and completed flag stored on the job must equal the reported values
            // exactly, compared as one three-value tuple.
            Assert.Equal((start, start.AddMinutes(5), true), check.QuerySingle<(DateTime, DateTime, bool)>(
                "SELECT LastExecutionStart, LastExecutionEnd, LastExecutionCompleted FROM M1SYSTEMSCHEDULER.Job WHERE Pk = @jobId", new { jobId }));
        }
        /// <summary>
        /// Requires 200, parses the body as a JSON object and returns its "model" token, or null if
        /// there is no such property; callers cast the token or index into it.
        /// </summary>
        private static async Task<JToken> Model(Task<HttpResponseMessage> call) => JObject.Parse(await Ok(call))["model"];

        /// <summary>The patient's current occupation, started 30 days ago at a new company's establishment; gives the
        /// professional state it was added with.</summary>
        private async Task<string> CurrentOccupation(HttpClient client)
        {
            const string Api = "/api/v3/occupationalHealthcare/";
            // Clears the patient's establishment history and professional history first, so the
            // single-row read in Establishment finds only what this run adds.
            using (var connection = Seed())
                connection.Execute(@"DELETE FROM MT_HISTORICO_ESTABELECIMENTOS_UTENTES WHERE Pk_utente = @Patient;
DELETE FROM CLI_HISTORIA_PROFISSIONAL_UTENTES WHERE Pk_utente = @Patient;", new { InpatientHospital.Patient });
            // Eight hex digits from a new GUID make the codes of this run's company,
            // establishment, occupation and state new on every run.
            var run = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The organization's model is its integer id, which goes into addEstablishment. The
            // establishment, occupation, category and state come back as string keys, and all four
            // go into addOccupation.
            var organizationId = (int)await Model(client.PostAsync(Api + "organizations.create", InpatientHospital.Json(new { code = "R" + run, name = "Empresa R" + run })));
            var establishmentPk = (string)await Model(client.PostAsync(Api + "organizations.addEstablishment", InpatientHospital.Json(new { organizationId, code = "RE" + run, name = "Oficina" })));
            var occupationPk = (string)await Model(client.PostAsync(Api + "professionalOccupations.create", InpatientHospital.Json(new { code = "RO" + run, name = "Soldador" })));
            var categoryPk = (string)await Model(client.PostAsync(Api + "professionalCategories.create", InpatientHospital.Json(new { name = "Categoria R" + run })));
            var statePk = (string)await Model(client.PostAsync(Api + "professionalStates.create", InpatientHospital.Json(new { code = "RS" + run, name = "Contratado" })));
            // The occupation starts 30 days before today. The tests below end it today or move it
            // to 20 days ago, and both dates fall after that start.
            await Ok(client.PostAsync(Api + "patientProfessionalHistory.addOccupation", InpatientHospital.Json(new
            {
                patientId = InpatientHospital.PatientId, establishmentPk, professionalOccupationPk = occupationPk, professionalCategoryPk = categoryPk,
                professionalStatePk = statePk, startDate = DateTime.Today.AddDays(-30),
            })));
            // The state key is returned so a test can end the occupation with a state that exists.
            return statePk;
        }

        /// <summary>
        /// Reads the start and end of the patient's establishment history row; QuerySingle fails
        /// the test unless exactly one row exists.
        /// </summary>
        private (DateTime? Start, DateTime? End) Establishment()
        {
            using var connection = new SqlConnection(fixture.ConnectionString);
            return connection.QuerySingle<(DateTime?, DateTime?)>("SELECT Data_inicio, Data_fim FROM MT_HISTORICO_ESTABELECIMENTOS_UTENTES WHERE Pk_utente = @Patient", new { InpatientHospital.Patient });
        }

        [StandInFact]
        public async Task AWorkersCurrentOccupationEnds()
        {
            // The administrator scope serves every occupational healthcare call, including the
            // setup inside CurrentOccupation.
            var client = fixture.CreateClient(InpatientHospital.UserClaims, "administrator");
            var statePk = await CurrentOccupation(client);

            await Ok(client.PostAsync("/api/v3/occupationalHealthcare/patientProfessionalHistory.endCurrentOccupation",
                InpatientHospital.Json(new { patientId = InpatientHospital.PatientId, endDate = DateTime.Today, professionalStatePk = statePk })));

            // Ending the occupation shows up as today's date on the establishment row's end.
            Assert.Equal(DateTime.Today, Establishment().End);
        }

        [StandInFact]
        public async Task AWorkersCurrentOccupationAndEstablishmentStartOnAnotherDay()
        {
            var client = fixture.CreateClient(InpatientHospital.UserClaims, "administrator");
            await CurrentOccupation(client);
            // Twenty days ago lies ten days after the occupation's start.
            var changeDate = DateTime.Today.AddDays(-20);

            // The occupation date and the establishment date are moved by separate endpoints, both
            // with changeBackward false.
            await Ok(client.PostAsync("/api/v3/occupationalHealthcare/patientProfessionalHistory.changeCurrentOccupationDate",
                InpatientHospital.Json(new { patientId = InpatientHospital.PatientId, changeDate, changeBackward = false })));
            await Ok(client.PostAsync("/api/v3/occupationalHealthcare/patientProfessionalHistory.changeCurrentEstablishmentDate",
                InpatientHospital.Json(new { patientId = InpatientHospital.PatientId, changeDate, changeBackward = false })));

            // The new date must appear both as the establishment row's start and as
            // Data_admissao_funcao on the patient row.
            Assert.Equal(changeDate, Establishment().Start);
            using var connection = new SqlConnection(fixture.ConnectionString);
            Assert.Equal(changeDate, connection.QuerySingle<DateTime?>("SELECT Data_admissao_funcao FROM CLI_UTENTES WHERE Pk = @Patient", new { InpatientHospital.Patient }));
        }

        [StandInFact]
        public async Task AnOccupationOfAnUnknownStateDoesNotEnd()
        {
            var client = fixture.CreateClient(InpatientHospital.UserClaims, "administrator");
            await CurrentOccupation(client);

            // Key(499) is a state key that the test expects to be unknown, so the end is refused
            // and the establishment row keeps a null end date.
            await Refused(client.PostAsync("/api/v3/occupationalHealthcare/patientProfessionalHistory.endCurrentOccupation",
                InpatientHospital.Json(new { patientId = InpatientHospital.PatientId, endDate = DateTime.Today, professionalStatePk = InpatientHospital.Key(499) })));

            Assert.Null(Establishment().End);
        }

        /// <summary>A prescription issued to the patient of InpatientHospital, whose app (app user 28001) manages it.</summary>
        private long Prescription()
        {
            // The connection returned by Seed is disposed when the method returns.
            using var connection = Seed();
            // Fixed keys for the prescription and its drug line, so every call rewrites the same
            // rows.
            var (prescription, drug) = (InpatientHospital.Key(410), InpatientHospital.Key(411));
            // First deletes the patient's app-managed prescriptions, their pauses and schedules
            // before the prescriptions themselves. Then it deletes and reinserts the fixed
            // prescription, its drug line "Brufen 28" (5 days, 10 units, prescribed today) and its
            // electronic row. The app side starts empty, so there is no schedule until a test
            // makes one.
            connection.Execute(@"DELETE FROM M1PATIENT.PatientManagedDrugPrescriptionPause WHERE PkPatientManagedDrugPrescription IN (SELECT Pk FROM M1PATIENT.PatientManagedDrugPrescription WHERE PkPatient = @PatientId);
DELETE FROM M1PATIENT.PatientManagedDrugPrescriptionSchedule WHERE PkPatientManagedDrugPrescription IN (SELECT Pk FROM M1PATIENT.PatientManagedDrugPrescription WHERE PkPatient = @PatientId);
DELETE FROM M1PATIENT.PatientManagedDrugPrescription WHERE PkPatient = @PatientId;
DELETE FROM ViewCLI_RECEITAS_ELECTRONICAS_UTENTES WHERE Pk_receita = @prescription;
DELETE FROM CLI_PRESCRICOES_UTENTES WHERE Pk = @drug;
DELETE FROM CLI_RECEITAS_UTENTES WHERE Pk = @prescription;
INSERT INTO CLI_RECEITAS_UTENTES (Pk, Pendente_para_emissao, Sys_deleted, Pk_utente, Pk_utilizador_emissor) VALUES (@prescription, 0, 0, @Patient, @User);
INSERT INTO CLI_PRESCRICOES_UTENTES (Pk, Pk_utente, Sys_deleted, Cronica, Pk_receita, Descricao, Forma_galenica, Descricao_posologia, Duracao_tratamento, Quantidade, Data_prescricao)
    VALUES (@drug, @Patient, 0, 0, @prescription, N'Brufen 28', N'tablet', N'1 every 12 hours', 5, 10, @today);
INSERT INTO ViewCLI_RECEITAS_ELECTRONICAS_UTENTES (Pk_receita, Numero_receita_electronica_PEM, PIN_receita, PIN_direito_opcao) VALUES (@prescription, N'PEM28', N'2828', N'8282');",
                new { InpatientHospital.PatientId, InpatientHospital.Patient, InpatientHospital.User, prescription, drug, today = DateTime.Today });
            // M1SysClKey is not set by the insert, so the database supplies it; the medication
            // endpoints take this value as the id.
            return connection.QuerySingle<long>("SELECT M1SysClKey FROM CLI_PRESCRICOES_UTENTES WHERE Pk = @drug", new { drug });
        }

        /// <summary>
        /// Patient claims with the mobile medication scope, shared by both medication tests.
        /// </summary>
        private HttpClient MedicationClient() => fixture.CreateClient(InpatientHospital.PatientClaims, "mobile.prescriptions.medication");

        [StandInFact]
        public async Task ThePatientSchedulesTheMedicationAndPausesIt()
        {
            var id = Prescription();
            var client = MedicationClient();

            // A daily schedule for five days at 08:00 and 20:00; the response must name the drug.
            var scheduled = await Ok(client.PostAsync("/api/v1/mobile/prescriptions/medication.schedule",
                InpatientHospital.Json(new { id, periodicityDays = 1, durationDays = 5, takingHours = new[] { "08:00:00", "20:00:00" } })));
            Assert.Contains("Brufen 28", scheduled);
            // The pause comes after the schedule. The next test shows that a pause without a
            // schedule is refused.
            await Ok(client.PostAsync("/api/v1/mobile/prescriptions/medication.changeState", InpatientHospital.Json(new { id, medicationState = "PAUSED" })));

            // After the pause the drug still appears in the current list.
            Assert.Contains("Brufen 28", await Ok(client.GetAsync("/api/v1/mobile/prescriptions/medication.listCurrent")));
        }

        [StandInFact]
        public async Task AMedicationThePatientNeverScheduledCannotBePaused()
        {
            var id = Prescription();

            // No schedule call is made after the reset, so the patient app has no managed
            // prescription and the pause is refused.
            await Refused(MedicationClient().PostAsync("/api/v1/mobile/prescriptions/medication.changeState", InpatientHospital.Json(new { id, medicationState = "PAUSED" })));
        }
        [StandInFact]
        public async Task AScheduledSurgeryIsMovedToAnotherTimeAndUnscheduled()
        {
            const string Surgeries = "/api/v3/operatingRoom/surgeries.";
            // The rows come from the helper of the legacy clinical and billing tests; the episode,
            // patient and operating room agenda it returns are reused by every call below.
            var rows = LegacyClinicalAndBillingTests.Rows.Create(fixture);
            var patient = rows.Patient("Rui Bloco");
            int episode = rows.SurgeryEpisode(patient);
            var operatingRoom = rows.OperatingRoomAgenda();
            rows.SurgeryRequest(episode, patient.Pk, rows.ClinicalProcedure("CIR.028", "Appendectomy"), operatingRoom);
            var client = rows.Client("operatingRoom.surgery");
            using var connection = rows.Open();
            // Moving an appointment needs a user who reaches the agendas of the organization.
            connection.Execute("UPDATE ORG_UTILIZADORES SET Acesso_todas_agendas = 1 WHERE Pk = @UserPk", new { rows.UserPk });
            // Two days ahead at 09:00; the move below goes to 13:00 on the same day.
            var start = DateTime.Today.AddDays(2).AddHours(9);
            // The "id" in the schedule model is the appointment id. It is used by the reschedule
            // and matched against M1SysClKey of the agenda appointment.
            var appointmentId = (long)(await Model(client.PostAsync(Surgeries + "schedule",
                InpatientHospital.Json(new { patientId = patient.Id, episodeId = episode, startDateTime = start, duration = 60, pkScheduleOwner = operatingRoom }))))["id"];

            await Ok(client.PostAsync(Surgeries + "reschedule",
                InpatientHospital.Json(new { appointmentId, episodeId = episode, startDateTime = start.AddHours(4), duration = 60, pkScheduleOwner = operatingRoom })));
            // Reads the stored start back: 09:00 plus four hours must give 13:00.
            Assert.Equal(start.AddHours(4), connection.QuerySingle<DateTime>("SELECT Inicio FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId", new { appointmentId }));

            // Unscheduling needs only the episode. Afterwards the episode no longer points to an
            // appointment, and the appointment row still exists but is marked deleted, which is
            // why QuerySingle still finds it.
            await Ok(client.PostAsync(Surgeries + "unschedule", InpatientHospital.Json(new { episodeId = episode })));
            Assert.Null(connection.QuerySingle<Guid?>("SELECT Pk_marcacao FROM CLI_EPISODIOS_CIRURGICOS WHERE M1SysClKey = @episode", new { episode }));
            Assert.True(connection.QuerySingle<bool>("SELECT Sys_deleted FROM ORG_MARCACOES_AGENDA WHERE M1SysClKey = @appointmentId", new { appointmentId }));
        }

        [StandInFact]
        public async Task ASurgeryWithNoAppointmentCannotBeUnscheduledNorMoved()
        {
            var rows = LegacyClinicalAndBillingTests.Rows.Create(fixture);
            // No schedule call is made for this episode, so it has no appointment.
            int episode = rows.SurgeryEpisode();
            var client = rows.Client("operatingRoom.surgery");

            // Unscheduling is refused first. The move then names appointment 28499 and agenda
            // Key(499), which the test treats as unknown.
            await Refused(client.PostAsync("/api/v3/operatingRoom/surgeries.unschedule", InpatientHospital.Json(new { episodeId = episode })));
            await Refused(client.PostAsync("/api/v3/operatingRoom/surgeries.reschedule",
                InpatientHospital.Json(new { appointmentId = 28499L, episodeId = episode, startDateTime = DateTime.Today.AddDays(2), duration = 60, pkScheduleOwner = InpatientHospital.Key(499) })));
        }
        [StandInFact]
        public async Task AnExamsResultIsSentToTheSharingService()
        {
            var rows = LegacyClinicalAndBillingTests.Rows.Create(fixture);
            var patient = rows.Patient("Ines Exame");
            // One requisition detail is created; the result is attached to its first detail key,
            // and that same key is checked at the end.
            var (_, details) = rows.ElectronicExamRequisition(1);
            // A fresh number from the helper serves as the clinical procedure id that the result
            // and the request share.
            int procedure = LegacyClinicalAndBillingTests.Rows.Next();
            using var connection = rows.Open();
            // Gives the patient a national number; the next test leaves it out and expects a
            // refusal.
            connection.Execute("UPDATE CLI_UTENTES SET Num_nacional = 280000028 WHERE Pk = @Pk", new { patient.Pk });
            rows.ElectronicExamResult(details[0], patient.Id, procedure);

            await Ok(rows.Client("m1.prescription.electronicexams").PostAsync("/api/v1/m1/prescription/electronicExams.sendResults",
                InpatientHospital.Json(new { patientId = patient.Id, patientClinicalProcedureId = procedure, organizationId = rows.OrganizationId })));

            // After sending, the detail's PkPNBSubmissionState must read 2.
            Assert.Equal(2, connection.QuerySingle<int>("SELECT PkPNBSubmissionState FROM M1PATIENT.ElectronicExamRequestImportDetail WHERE Pk = @detail", new { detail = details[0] }));
        }

        [StandInFact]
        public async Task AnExamsResultOfAPatientWithNoNationalHealthNumberIsNotSent()
        {
            var rows = LegacyClinicalAndBillingTests.Rows.Create(fixture);
            var patient = rows.Patient("Ines Sem Numero");

            // Only a patient is made, with no national number and no requisition, and procedure
            // 28499 is not one from the helper; the test expects 422.
            await Refused(rows.Client("m1.prescription.electronicexams").PostAsync("/api/v1/m1/prescription/electronicExams.sendResults",
                InpatientHospital.Json(new { patientId = patient.Id, patientClinicalProcedureId = 28499, organizationId = rows.OrganizationId })));
        }
        [StandInFact]
        public async Task AVersion2RequestFromTheBedWithoutAnAppUserIsForbidden()
        {
            Seed().Dispose();

            // The client carries a scope but no claims, so the version 2 bed request has no app
            // user and must be answered 403.
            var response = await fixture.CreateClient("inpatient.patient").PostAsync("/api/v2/inpatient/patient.setPredefinedRequest",
                InpatientHospital.Json(new { requestId = 28001, bedId = InpatientHospital.BedId }));

            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
        }

        [StandInFact]
        public async Task AVersion2RequestFromTheBedIsAcceptedAndCompleted()
        {
            Seed().Dispose();

            // The patient asks for predefined request 28001 from the seeded bed, and then the
            // professional reads the area's requests.
            await Ok(fixture.CreateClient(InpatientHospital.PatientClaims, "inpatient.patient").PostAsync("/api/v2/inpatient/patient.setPredefinedRequest",
                InpatientHospital.Json(new { requestId = 28001, bedId = InpatientHospital.BedId })));
            var professional = fixture.CreateClient(InpatientHospital.UserClaims, "inpatient.professional");
            // The first request in the area's list gives the id used to accept and then complete,
            // in that order.
            var requestId = (int)(await Model(professional.GetAsync($"/api/v2/inpatient/professional.listPatientRequests?inpatientAreaId={InpatientHospital.AreaId}")))[0]["requestId"];
            await Ok(professional.PostAsync("/api/v2/inpatient/professional.acceptPatientRequest", InpatientHospital.Json(new { requestId })));
            await Ok(professional.PostAsync("/api/v2/inpatient/professional.completePatientRequest", InpatientHospital.Json(new { requestId })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // Completion shows up as a non-null EndDate on the request row.
            Assert.NotNull(connection.QuerySingle<DateTime?>("SELECT EndDate FROM M1PATIENT.PatientRequest WHERE Pk = @requestId", new { requestId }));
        }
    }
}
