/*
 * Exercises the API's surgery, billing, custom-form, exam-sharing and recurring-job endpoints over
 * HTTP, against rows each test writes straight into the fixture's SQL Server database with Dapper,
 * then checks both the JSON answers and the rows the calls leave behind. Every test begins with
 * Rows.Create, which inserts an installation, organization, person and billing-capable user and
 * keeps their keys. Clients from Rows.Client carry that user's id as a claim, so requests act
 * inside that organization. Ok asserts a 200 and hands back the parsed body. ErrorCode reads the
 * first error detail code so it can be compared with the contracts' error-code enums.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams;
using SeldeZo.Contracts.Public.V1.Models.Billing.Receipt;
using SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries;
using SeldeZo.Infrastructure.Hangfire;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// The API's surgery, clinical-process and billing jobs that the legacy system answers (through 013 under Mono and
    /// the legacy-system stand-in, started by stubs/start-services.sh on the fixture's database), run on rows each test
    /// inserts.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class LegacyClinicalAndBillingTests
    {
        /// <summary>
        /// The prefix ends with a dot, so the action name is appended directly, e.g. Surgeries +
        /// "register" gives "/api/v3/operatingRoom/surgeries.register".
        /// </summary>
        private const string Surgeries = "/api/v3/operatingRoom/surgeries.";

        // Integer keys the tests give explicitly, apart from other areas' rows.
        private static int nextId = 2_300_000 + Environment.ProcessId % 1000 * 100;

        /// <summary>
        /// Shared by the whole xUnit collection named in the attribute, so its host and connection
        /// string are reused by every test class in that collection.
        /// </summary>
        private readonly ApiHostFixture fixture;

        /// <summary>
        /// xUnit supplies the collection's single fixture instance here for each test it runs.
        /// </summary>
        public LegacyClinicalAndBillingTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        [StandInFact]
        public async Task APatientSurgeryIsRegisteredAndItsTeamMembersAddedListedAndDeleted()
        {
            // A fresh Rows per test gives each test its own organization and user, so listings in
            // one test never see another test's rows.
            var rows = Rows.Create(fixture);
            // The parameterless overload also inserts a new patient for the episode.
            int episode = rows.SurgeryEpisode();
            // Each professional is paired with a role key so the list assertion below can compare
            // (professional, role) tuples.
            var (surgeon, surgeonRole) = (rows.HealthProfessional("Surgeon One"), rows.SurgeryTeamRole("Surgeon"));
            var (anaesthetist, anaesthetistRole) = (rows.HealthProfessional("Anaesthetist One"), rows.SurgeryTeamRole("Anaesthetist"));
            var client = rows.Client("operatingRoom.surgery");

            // ignoreSurgeryRequest is false although this test inserts no surgery request row; the
            // later state check expects scheduled and consented but not authorized for this
            // episode.
            await Ok(await client.PostAsJsonAsync(Surgeries + "register", new { episodeId = episode, ignoreSurgeryRequest = false }));
            await Ok(await client.PostAsJsonAsync(Surgeries + "addTeamMember", new { episodeId = episode, roleId = surgeonRole, healthProfessionalId = surgeon }));
            await Ok(await client.PostAsJsonAsync(Surgeries + "addTeamMember", new { episodeId = episode, roleId = anaesthetistRole, healthProfessionalId = anaesthetist }));
            var team = (await Ok(await client.GetAsync(Surgeries + "listTeamMembers?episodeId=" + episode))).GetProperty("model").EnumerateArray().ToList();

            // Listing order is not relied on: the surgeon's role sorts to 0 and any other role to
            // 1, so the expected array's order always matches.
            Assert.Equal(new[] { (surgeon, surgeonRole), (anaesthetist, anaesthetistRole) },
                team.Select(m => (m.GetProperty("healthProfessionalId").GetInt32(), m.GetProperty("healthProfessionalRoleId").GetInt32())).OrderBy(m => m.Item2 == surgeonRole ? 0 : 1));
            // The member to delete is picked by professional id; its teamMemberPk Guid comes from
            // the listing, not from the add calls.
            await Ok(await client.PostAsJsonAsync(Surgeries + "deleteTeamMember", new { teamMemberPk = team.Single(m => m.GetProperty("healthProfessionalId").GetInt32() == surgeon).GetProperty("teamMemberPk").GetGuid() }));
            team = (await Ok(await client.GetAsync(Surgeries + "listTeamMembers?episodeId=" + episode))).GetProperty("model").EnumerateArray().ToList();
            // Single also proves that exactly one member is left after the delete.
            Assert.Equal(anaesthetist, team.Single().GetProperty("healthProfessionalId").GetInt32());
            var state = (await Ok(await client.GetAsync(Surgeries + "getState?episodeId=" + episode))).GetProperty("model");
            // Expected flags in order: scheduled true, authorized false, consented true.
            Assert.Equal((true, false, true), (state.GetProperty("isScheduled").GetBoolean(), state.GetProperty("isAuthorized").GetBoolean(), state.GetProperty("isConsented").GetBoolean()));
        }

        [StandInFact]
        public async Task TheStateOfAnUnknownEpisodeIsRefused()
        {
            // Rows.Next() yields an integer no inserted episode uses, because explicit episode
            // keys also come from that counter.
            var response = await Rows.Create(fixture).Client("operatingRoom.surgery").GetAsync(Surgeries + "getState?episodeId=" + Rows.Next());

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            // The refusal must carry the contract's invalid_episode code, not just a 422.
            Assert.Equal((int)GetSurgeryEpisodeStateErrorCode.invalid_episode, ErrorCode(await response.Content.ReadAsStringAsync()));
        }

        [StandInFact]
        public async Task ASurgeryIsScheduledInAnOperatingRoomsAgendaAndItsEpisodeTakesTheAppointment()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient("Sara Bloco");
            int episode = rows.SurgeryEpisode(patient);
            Guid operatingRoom = rows.OperatingRoomAgenda();
            // The request links the episode, a new health plan of the patient and the procedure,
            // and marks the procedure as offered by this agenda; scheduling below relies on these
            // rows.
            rows.SurgeryRequest(episode, patient.Pk, rows.ClinicalProcedure("CIR.002", "Cholecystectomy"), operatingRoom);
            var client = rows.Client("operatingRoom.surgery");
            // Tomorrow at 10:00 falls inside the agenda's 08:00 to 20:00 window on every weekday.
            var start = DateTime.Today.AddDays(1).AddHours(10);

            // The appointment key comes back as a 64-bit id in model.id; the database check below
            // compares it with the agenda booking's key.
            long appointment = (await Ok(await client.PostAsJsonAsync(Surgeries + "schedule", new { patientId = patient.Id, episodeId = episode, startDateTime = start, duration = 90, pkScheduleOwner = operatingRoom })))
                .GetProperty("model").GetProperty("id").GetInt64();
            // A second booking for the same episode three hours later; the test expects it to be
            // refused, checked after the database assertions.
            var again = await client.PostAsJsonAsync(Surgeries + "schedule", new { patientId = patient.Id, episodeId = episode, startDateTime = start.AddHours(3), duration = 90, pkScheduleOwner = operatingRoom });

            // Confirms the episode's Pk_marcacao points to the booking created at the requested
            // start time.
            using (var connection = rows.Open())
                Assert.Equal(appointment, connection.QuerySingle<long>(
                    "SELECT m.M1SysClKey FROM CLI_EPISODIOS_CIRURGICOS e INNER JOIN ORG_MARCACOES_AGENDA m ON m.Pk = e.Pk_marcacao WHERE e.M1SysClKey = @episode AND m.Inicio = @start", new { episode, start }));
            // After scheduling, the state endpoint is expected to report the episode as
            // authorized.
            Assert.True((await Ok(await client.GetAsync(Surgeries + "getState?episodeId=" + episode))).GetProperty("model").GetProperty("isAuthorized").GetBoolean());
            Assert.Equal(HttpStatusCode.UnprocessableEntity, again.StatusCode);
        }

        [StandInFact]
        public async Task ASurgerysClinicalProceduresAreAddedInItsEncounterListedAndRemoved()
        {
            var rows = Rows.Create(fixture);
            int episode = rows.SurgeryEpisode();
            int procedure = rows.ClinicalProcedure("CIR.001", "Appendectomy");
            var client = rows.Client("operatingRoom.surgery");
            // ignoreSurgeryRequest is true because this episode has no surgery request row.
            await Ok(await client.PostAsJsonAsync(Surgeries + "register", new { episodeId = episode, ignoreSurgeryRequest = true }));

            // A quantity of 2 is expected to produce two listed lines for the same procedure, as
            // the assertion below shows.
            await Ok(await client.PostAsJsonAsync(Surgeries + "addClinicalProcedure", new { episodeId = episode, clinicalProcedureId = procedure, quantity = 2, isMain = true }));
            var procedures = (await Ok(await client.GetAsync(Surgeries + "listClinicalProcedures?episodeId=" + episode))).GetProperty("model").EnumerateArray().ToList();

            Assert.Equal(new[] { (procedure, "CIR.001"), (procedure, "CIR.001") }, procedures.Select(p => (p.GetProperty("clinicalProcedureId").GetInt32(), p.GetProperty("code").GetString())));
            // Adding the procedures is expected to leave exactly one encounter row for the
            // episode's patient.
            using (var connection = rows.Open())
                Assert.Equal(1, connection.QuerySingle<int>("SELECT COUNT(*) FROM ViewCLI_CONTACTOS_UTENTES c INNER JOIN CLI_EPISODIOS_CIRURGICOS e ON e.Pk_utente = c.Pk_Utente WHERE e.M1SysClKey = @episode", new { episode }));
            // Removes one of the two lines by the id the listing reported for it.
            await Ok(await client.PostAsJsonAsync(Surgeries + "removeClinicalProcedure", new { episodeId = episode, surgeryClinicalProcedureId = procedures[0].GetProperty("id").GetInt32() }));
            // After the removal exactly one line remains.
            Assert.Single((await Ok(await client.GetAsync(Surgeries + "listClinicalProcedures?episodeId=" + episode))).GetProperty("model").EnumerateArray());
        }

        [StandInFact]
        public async Task ASurgerysConsumptionIsTakenFromTheWarehouseStockAndListed()
        {
            var rows = Rows.Create(fixture);
            int episode = rows.SurgeryEpisode();
            // Inserts 10 units of a new product in a new warehouse.
            var (product, warehouse) = rows.ProductInStock("Suture kit", 10m);
            var client = rows.Client("operatingRoom.surgery");
            await Ok(await client.PostAsJsonAsync(Surgeries + "register", new { episodeId = episode, ignoreSurgeryRequest = true }));

            // Taking 3 leaves 7 units in stock.
            await Ok(await client.PostAsJsonAsync(Surgeries + "addConsumption", new { episodeId = episode, productId = product.Id, quantity = 3m, warehouseId = warehouse.Id }));
            // Asking for 8 exceeds the 7 left, so this call is expected to fail with
            // no_stock_in_the_warehouse.
            var refused = await client.PostAsJsonAsync(Surgeries + "addConsumption", new { episodeId = episode, productId = product.Id, quantity = 8m, warehouseId = warehouse.Id });

            var consumption = (await Ok(await client.GetAsync(Surgeries + "listConsumptions?episodeId=" + episode))).GetProperty("model").EnumerateArray().Single();
            Assert.Equal((product.Id, 3m), (consumption.GetProperty("productId").GetInt32(), consumption.GetProperty("quantity").GetDecimal()));
            Assert.Equal(HttpStatusCode.UnprocessableEntity, refused.StatusCode);
            Assert.Equal((int)AddSurgeryConsumptionErrorCode.no_stock_in_the_warehouse, ErrorCode(await refused.Content.ReadAsStringAsync()));
            using var connection = rows.Open();
            // 10 - 3 = 7 proves the refused request took nothing from stock.
            Assert.Equal(7m, connection.QuerySingle<decimal>("SELECT Quantidade FROM STK_STOCKS_ARMAZENS WHERE Pk_produto = @Pk", new { product.Pk }));
        }

        [StandInFact]
        public async Task ASurgerysDiagnosisBecomesAPatientHealthProblemAndIsListed()
        {
            var rows = Rows.Create(fixture);
            int episode = rows.SurgeryEpisode();
            int healthProblem = rows.HealthProblem("K35", "Acute appendicitis");
            var client = rows.Client("operatingRoom.surgery");
            await Ok(await client.PostAsJsonAsync(Surgeries + "register", new { episodeId = episode, ignoreSurgeryRequest = true }));

            // The diagnosis is flagged as the main health problem; the listing is expected to echo
            // that flag.
            await Ok(await client.PostAsJsonAsync(Surgeries + "addDiagnosis", new { episodeId = episode, healthProblemId = healthProblem, isMainHealthProblem = true }));

            var diagnosis = (await Ok(await client.GetAsync(Surgeries + "listDiagnosis?episodeId=" + episode))).GetProperty("model").EnumerateArray().Single();
            Assert.Equal((healthProblem, "K35", true), (diagnosis.GetProperty("healthProblemId").GetInt32(), diagnosis.GetProperty("code").GetString(), diagnosis.GetProperty("isMainHealthProblem").GetBoolean()));
            using var connection = rows.Open();
            // The listed patientHealthProblemId must equal the key of the patient's active
            // health-problem row. QuerySingle also fails if the patient has more or fewer than one
            // active row.
            Assert.Equal(diagnosis.GetProperty("patientHealthProblemId").GetInt32(), connection.QuerySingle<int>(
                "SELECT p.M1SysClKey FROM CLI_PATOLOGIAS_UTENTES p INNER JOIN CLI_EPISODIOS_CIRURGICOS e ON e.Pk_utente = p.Pk_utente WHERE e.M1SysClKey = @episode AND p.Activa = 1", new { episode }));
        }

        [StandInFact]
        public async Task ATeamMemberTheLegacySystemDoesNotHaveIsRefused()
        {
            var client = Rows.Create(fixture).Client("operatingRoom.surgery");

            // A random Guid matches no team member row, so the delete is expected to fail with
            // error_delete_team_member.
            var response = await client.PostAsJsonAsync(Surgeries + "deleteTeamMember", new { teamMemberPk = Guid.NewGuid() });

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.Equal((int)DeleteSurgeryTeamMemberErrorCode.error_delete_team_member, ErrorCode(await response.Content.ReadAsStringAsync()));
        }

        [StandInFact]
        public async Task EdiInvoicesWaitingInAStateAreListedAndOneMovesOnWithItsUbl()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient("Ana EDI");
            // Two pending invoices, dated two days ago and one day ago; the listing is expected to
            // return them in that order.
            var first = rows.Invoice(patient.Pk, "FT 2026/101", DateTime.Today.AddDays(-2), 120.40m, "PENDING").Pk;
            var second = rows.Invoice(patient.Pk, "FT 2026/102", DateTime.Today.AddDays(-1), 80m, "PENDING").Pk;
            var reader = rows.Client("billing.edi.read");
            // Filters the organization's documents by PENDING state and INVOICE type, returning up
            // to 10 ids.
            string pending = $"/api/v3/billing/edi.listDocuments?organizationId={rows.OrganizationId}&documentStatus=PENDING&documentType=INVOICE&numberOfDocuments=10";

            Assert.Equal(new[] { first, second }, (await Ok(await reader.GetAsync(pending))).GetProperty("model").GetProperty("documentIdList").EnumerateArray().Select(x => x.GetGuid()));
            // Moving the first invoice to SENT should drop it from the pending listing.
            await Ok(await rows.Client("billing.edi.manage").PostAsJsonAsync("/api/v3/billing/edi/manage.changeDocumentStatus",
                new { documentId = first, documentType = "INVOICE", documentStatus = "SENT", documentStatusMessage = "Delivered to the insurer" }));

            // Only the second invoice is still pending.
            Assert.Equal(new[] { second }, (await Ok(await reader.GetAsync(pending))).GetProperty("model").GetProperty("documentIdList").EnumerateArray().Select(x => x.GetGuid()));
            // includePDF=true is expected to embed the document in the UBL, which the mimeCode
            // check below verifies.
            string ubl = (await Ok(await reader.GetAsync($"/api/v3/billing/edi.documentInfo?documentId={first}&documentType=INVOICE&includePDF=true"))).GetProperty("model").GetProperty("ubl").GetString();
            Assert.Contains("<cbc:ID>FT 2026/101</cbc:ID>", ubl);
            // The total is expected to be written with two decimals as the payable amount.
            Assert.Contains(">120.40</cbc:PayableAmount>", ubl);
            Assert.Contains("mimeCode=\"application/pdf\"", ubl);
        }

        [StandInFact]
        public async Task AReceiptSettlesAnInvoiceAndItsIssuedDocumentDownloadsAsPdf()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient("Rui Recibo");
            // The invoice gets no EDI state; receipts do not depend on it.
            int invoice = rows.Invoice(patient.Pk, "FT 2026/7", DateTime.Today.AddDays(-3), 45.50m, null).Id;
            int unit = rows.OrganicUnit();

            var receipt = (await Ok(await rows.Client("public.billing").PostAsJsonAsync("/api/v1/public/billingPatient/documents.issueReceipt",
                new { billingSequenceId = (int?)null, billingDocumentId = invoice, date = DateTime.Today, organizationID = rows.OrganizationId, organicUnitID = unit, paymentMethod = 2 }))).GetProperty("model");

            // The receipt is expected to be the first of the current year's sequence and to carry
            // the invoice total of 45.50.
            Assert.Equal(("RC " + DateTime.Today.Year + "/1", 45.50m), (receipt.GetProperty("receiptNumber").GetString(), receipt.GetProperty("receiptValue").GetDecimal()));
            int document;
            // The receipt's issued document is found through the patient; QuerySingle fails unless
            // exactly one such document exists.
            using (var connection = rows.Open())
                document = connection.QuerySingle<int>("SELECT M1SysClKey FROM CLI_DOCUMENTOS_EMITIDOS WHERE Pk_utente = @Pk", new { patient.Pk });
            var pdf = await rows.Client("public.media").GetAsync("/api/v1/m1/media.downloadDocument?documentId=" + document);
            Assert.Equal(HttpStatusCode.OK, pdf.StatusCode);
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType);
            // Latin-1 maps each byte to one character, so the PDF's bytes can be searched as text
            // without decoding errors.
            string text = Encoding.Latin1.GetString(await pdf.Content.ReadAsByteArrayAsync());
            Assert.StartsWith("%PDF-", text);
            // Parentheses appear backslash-escaped because PDF string literals escape them.
            Assert.Contains("Recibo RC " + DateTime.Today.Year + "/1 \\(factura FT 2026/7\\)", text);
            Assert.Contains("Rui Recibo", text);
        }

        [StandInFact]
        public async Task AReceiptTheLegacySystemRefusesIsTheApisHandledError()
        {
            var rows = Rows.Create(fixture);
            // Only the payment method differs from the successful receipt test; the refusal must
            // carry the bank-information error code.
            int invoice = rows.Invoice(rows.Patient().Pk, "FT 2026/8", DateTime.Today, 10m, null).Id;

            var response = await rows.Client("public.billing").PostAsJsonAsync("/api/v1/public/billingPatient/documents.issueReceipt",
                new { billingSequenceId = (int?)null, billingDocumentId = invoice, date = DateTime.Today, organizationID = rows.OrganizationId, organicUnitID = rows.OrganicUnit(), paymentMethod = 4 });

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.Equal((int)BillingReceiptErrorCode.bank_transfer_without_bank_information, ErrorCode(await response.Content.ReadAsStringAsync()));
        }

        [StandInFact]
        public async Task AReceiptOfAUserWithoutBillingRightsIsRefused()
        {
            var rows = Rows.Create(fixture);
            int invoice = rows.Invoice(rows.Patient().Pk, "FT 2026/9", DateTime.Today, 10m, null).Id;
            // Clearing the user's all-organizations billing flag is expected to make the
            // organization invalid for this user.
            using (var connection = rows.Open())
                connection.Execute("UPDATE ORG_UTILIZADORES SET Tem_acesso_todas_organizacoes_para_facturacao = NULL WHERE Pk = @UserPk", new { rows.UserPk });

            var response = await rows.Client("public.billing").PostAsJsonAsync("/api/v1/public/billingPatient/documents.issueReceipt",
                new { billingSequenceId = (int?)null, billingDocumentId = invoice, date = DateTime.Today, organizationID = rows.OrganizationId, organicUnitID = rows.OrganicUnit(), paymentMethod = 2 });

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.Equal((int)BillingReceiptErrorCode.invalid_organization_id, ErrorCode(await response.Content.ReadAsStringAsync()));
        }

        [StandInFact]
        public async Task APatientsCustomFormIsAnsweredInTheDaysAmbulatoryEncounter()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient("Carla Form");
            int form = rows.CustomForm();
            var client = rows.Client("patientCustomForms.manage");
            // Today at 09:00; the encounter check below expects this exact timestamp.
            var date = DateTime.Today.AddHours(9);

            // The first answer set creates the form response and, as checked below, the day's
            // ambulatory encounter.
            await Ok(await client.PostAsJsonAsync("/api/v3/shared/patientCustomForms/manage.create", new
            {
                customFormId = form, patientId = patient.Id, organizationId = rows.OrganizationId, date,
                answers = new[] { new { pkCustomFormQuestion = Guid.NewGuid(), answerValue = "7" } }
            }));
            // Same form, patient and date with no answers; the test expects this second create to
            // be refused.
            var refused = await client.PostAsJsonAsync("/api/v3/shared/patientCustomForms/manage.create", new
            {
                customFormId = form, patientId = patient.Id, organizationId = rows.OrganizationId, date, answers = Array.Empty<object>()
            });

            // The patient's encounter must carry the form's date and time.
            using (var connection = rows.Open())
                Assert.Equal(date, connection.QuerySingle<DateTime>("SELECT Data FROM ViewCLI_CONTACTOS_UTENTES WHERE Pk_Utente = @Pk", new { patient.Pk }));
            Assert.Equal(HttpStatusCode.UnprocessableEntity, refused.StatusCode);
        }

        [StandInFact]
        public async Task TheContinuousPrescriptionsJobPlansTheirCareAndTakesInChangedEpisodes()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient();
            var episode = Guid.NewGuid();
            // A continuous prescription planned until today, neither changed nor suspended.
            var continuous = rows.Prescription(patient.Pk, episode, DateTime.Today, changed: false, suspended: false);
            // Planned five days ahead, changed and suspended; the job is expected to clear its
            // changed and continuous flags.
            var suspended = rows.Prescription(patient.Pk, episode, DateTime.Today.AddDays(5), changed: true, suspended: true);
            // Makes sure the job's user and the version row it looks for exist before it runs.
            rows.AgentUserOnLegacyVersion811();

            // Runs the job in-process: resolves it among the registered IRecurrentJob services by
            // concrete type, and Single fails unless exactly one is registered.
            using (var scope = fixture.Services.CreateScope())
                await scope.ServiceProvider.GetServices<IRecurrentJob>().OfType<ContinuousPrescriptionOfInterventionsJob>().Single().Execute("i23-test");

            using var connection = rows.Open();
            // The job is expected to extend the plan by one day, from today to tomorrow.
            Assert.Equal(DateTime.Today.AddDays(1), connection.QuerySingle<DateTime>("SELECT Planeada_ate FROM CLI_PRESCRICOES_ENFERMAGEM_UTENTES WHERE Pk = @continuous", new { continuous }));
            // The suspended prescription ends up neither changed nor continuous.
            Assert.Equal((false, false), connection.QuerySingle<(bool, bool)>("SELECT Alterada, Continua FROM CLI_PRESCRICOES_ENFERMAGEM_UTENTES WHERE Pk = @suspended", new { suspended }));
        }

        [StandInFact]
        public async Task ExamResultsTheSharingServiceCannotCancelAreRecordedInCancelErrorByTheLegacySystem()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient();
            // Two detail lines, each made a pending shared result of this patient below.
            var (requisition, details) = rows.ElectronicExamRequisition(2);
            foreach (var detail in details)
                rows.ElectronicExamResult(detail, patient.Id, Rows.Next());

            var response = await rows.Client("m1").PostAsJsonAsync("/api/v1/m1/electronicExams/results.sharingCancellation",
                new { patientId = patient.Id, organizationId = rows.OrganizationId, electronicRequisitionId = requisition, electronicRequisitionDetailsIdentifiers = details });

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            Assert.Equal((int)CancelSharingElectronicExamResultsErrorCode.external_error_cancel_results_sharing, ErrorCode(await response.Content.ReadAsStringAsync()));
            // The state rows may appear after the answer, so they are polled rather than read
            // once.
            using var connection = rows.Open();
            // The states the legacy system recorded for the lines.
            var states = new List<short>();
            // Up to 50 reads 100 ms apart (about five seconds) until both lines have a state; the
            // delay sits in the loop's iterator, so it runs after each read.
            for (var i = 0; i < 50 && states.Count < 2; i++, await Task.Delay(100))
                states = connection.Query<short>("SELECT PkElectronicExamRequestIntegrationState FROM M1PATIENT.ElectronicExamRequestImportDetailIntegrationState WHERE PkElectronicExamRequestImportDetail IN @details", new { details }).ToList();
            // Both lines are expected to have the same recorded state.
            Assert.Equal(new short[] { 8, 8 }, states);
        }

        [StandInFact]
        public async Task TheSharingOfAnotherPatientsExamResultsIsNotCancelled()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient();
            // The result belongs to a different patient than the one named in the request.
            var other = rows.Patient("Other patient 23");
            var (requisition, details) = rows.ElectronicExamRequisition(1);
            // Only one detail line exists, and its result is recorded for the other patient.
            rows.ElectronicExamResult(details[0], other.Id, Rows.Next());

            var response = await rows.Client("m1").PostAsJsonAsync("/api/v1/m1/electronicExams/results.sharingCancellation",
                new { patientId = patient.Id, organizationId = rows.OrganizationId, electronicRequisitionId = requisition, electronicRequisitionDetailsIdentifiers = details });

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            // A result of another patient makes the whole requisition invalid for this request.
            Assert.Equal((int)CancelSharingElectronicExamResultsErrorCode.invalid_electronic_requisition, ErrorCode(await response.Content.ReadAsStringAsync()));
        }

        [StandInFact]
        public async Task TheStatesOfACancelledSharingAreRecordedBeforeTheAnswer()
        {
            var rows = Rows.Create(fixture);
            var patient = rows.Patient();
            var (requisition, details) = rows.ElectronicExamRequisition(2);
            foreach (var detail in details)
                rows.ElectronicExamResult(detail, patient.Id, Rows.Next());

            var response = await rows.Client("m1").PostAsJsonAsync("/api/v1/m1/electronicExams/results.sharingCancellation",
                new { patientId = patient.Id, organizationId = rows.OrganizationId, electronicRequisitionId = requisition, electronicRequisitionDetailsIdentifiers = details });

            Assert.Equal(HttpStatusCode.UnprocessableEntity, response.StatusCode);
            using var connection = rows.Open();
            // Read once with no polling: both state rows must already exist when the response
            // arrives.
            Assert.Equal(2, connection.QuerySingle<int>("SELECT COUNT(*) FROM M1PATIENT.ElectronicExamRequestImportDetailIntegrationState WHERE PkElectronicExamRequestImportDetail IN @details", new { details }));
        }

        /// <summary>
        /// Takes the code of the first entry in the error body's details array; it throws if the
        /// body has no details or they are empty.
        /// </summary>
        private static int ErrorCode(string body) => JsonDocument.Parse(body).RootElement.GetProperty("details")[0].GetProperty("code").GetInt32();

        /// <summary>
        /// Fails the test with the status, request URI and body when the status is not 200, and
        /// otherwise returns the root element so callers can read "model".
        /// </summary>
        private static async Task<JsonElement> Ok(HttpResponseMessage response)
        {
            string body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, response.StatusCode + " " + response.RequestMessage.RequestUri + ": " + body);
            return JsonDocument.Parse(body).RootElement;
        }

        /// <summary>The rows a test inserts: an organization with a user (whose token the client carries), patients,
        /// professionals, episodes and documents.</summary>
        internal sealed class Rows
        {
            /// <summary>
            /// Only read for its services and connection string; Rows never changes it.
            /// </summary>
            private readonly ApiHostFixture fixture;
            /// <summary>
            /// One installation per Rows instance; every organization, person, patient and user it
            /// inserts points at it.
            /// </summary>
            private readonly Guid installation = Guid.NewGuid();

            /// <summary>
            /// Private so that instances come only from Create, which runs Setup before the keys
            /// are read.
            /// </summary>
            private Rows(ApiHostFixture fixture)
            {
                this.fixture = fixture;
            }

            /// <summary>
            /// Set by Setup and never changed afterwards.
            /// </summary>
            public Guid Organization { get; private set; }
            public int OrganizationId { get; private set; }
            public long UserId { get; private set; }
            public Guid UserPk { get; private set; }

            public static Rows Create(ApiHostFixture fixture)
            {
                var rows = new Rows(fixture);
                // The Services value is discarded, so only the getter's side effects happen, and
                // they happen before any row is inserted.
                _ = fixture.Services;
                rows.Setup();
                return rows;
            }

            private void Setup()
            {
                using var connection = Open();
                // The installation key is a short: Next() % 30000 stays within 0 to 29,999, e.g.
                // 2,332,101 % 30000 = 22,101.
                connection.Execute("INSERT INTO SYS_INSTALACOES (Pk, Nivel_visibilidade_utentes, M1SysClKey) VALUES (@installation, 1, @id)", new { installation, id = (short)(Next() % 30000) });
                Organization = Guid.NewGuid();
                // The organization code gets a counter suffix so codes differ between instances;
                // its type is a random Guid.
                connection.Execute("INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Codigo, Nome, Tipo_organizacao) VALUES (@Organization, 0, @installation, @code, 'Hospital 23', @type)",
                    new { Organization, installation, code = "H" + Next(), type = Guid.NewGuid() });
                // The integer key of the organization is assigned by the database, so it is read
                // back.
                OrganizationId = connection.QuerySingle<int>("SELECT M1SysClKey FROM ORG_ORGANIZACOES WHERE Pk = @Organization", new { Organization });
                var person = Guid.NewGuid();
                connection.Execute("INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@person, 0, 'Clerk', @installation, @Organization, @type, 1)",
                    new { person, installation, Organization, type = Guid.NewGuid() });
                UserPk = Guid.NewGuid();
                // The user starts with the all-organizations billing flag at 1; one receipt test
                // clears it to expect a refusal.
                connection.Execute(@"INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, Sys_deleted, Tem_acesso_todas_organizacoes_para_facturacao)
                    VALUES (@UserPk, @person, @Organization, @installation, @name, 0, 1)", new { UserPk, person, Organization, installation, name = "clerk" + Next() });
                // The id the client sends as its claim is read from SQL_username as a 64-bit
                // value.
                UserId = connection.QuerySingle<long>("SELECT SQL_username FROM ORG_UTILIZADORES WHERE Pk = @UserPk", new { UserPk });
            }

            public HttpClient Client(params string[] scopes)
            {
                // The claim value is the user id as a string; the scopes choose which endpoints
                // the token allows.
                return fixture.CreateClient(new Dictionary<string, object> { ["m1_user_id"] = UserId.ToString() }, scopes);
            }

            /// <summary>
            /// Returns an unopened connection; Dapper opens a closed connection for each call and
            /// closes it afterwards, and the using blocks dispose it.
            /// </summary>
            public SqlConnection Open() => new SqlConnection(fixture.ConnectionString);

            /// <summary>
            /// Atomic, so parallel tests never get the same key. With process id 4321 the start is
            /// 2,300,000 + 321 * 100 = 2,332,100, and the first call returns 2,332,101.
            /// </summary>
            public static int Next() => Interlocked.Increment(ref nextId);

            /// <summary>
            /// Inserts a patient with a fixed birth date and a counter-based process number, and
            /// returns both its Guid and the integer key the database assigned.
            /// </summary>
            public (Guid Pk, int Id) Patient(string name = "Patient 23")
            {
                using var connection = Open();
                var pk = Guid.NewGuid();
                connection.Execute("INSERT INTO CLI_UTENTES (Pk, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@pk, @installation, @Organization, @np, @name, '1980-05-06', 1, 0)",
                    new { pk, installation, Organization, np = (long)Next(), name });
                return (pk, connection.QuerySingle<int>("SELECT M1SysClKey FROM CLI_UTENTES WHERE Pk = @pk", new { pk }));
            }

            /// <summary>A surgery episode of a new patient, in an organic unit and specialty, with its clinical episode.</summary>
            public int SurgeryEpisode() => SurgeryEpisode(Patient());

            /// <summary>
            /// Each call adds a new organic unit and specialty as well as the episode. The
            /// episode's key is explicit, while the unit is referenced by the integer key the
            /// database gave it.
            /// </summary>
            public int SurgeryEpisode((Guid Pk, int Id) patient)
            {
                using var connection = Open();
                var unit = Guid.NewGuid();
                connection.Execute("INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, Nome, Pk_organizacao, Sys_deleted) VALUES (@unit, 'Surgery', @Organization, 0)", new { unit, Organization });
                int specialty = Next();
                connection.Execute("INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES (@pk, 'General surgery', 0, @specialty)", new { pk = Guid.NewGuid(), specialty });
                var pk = Guid.NewGuid();
                int id = Next();
                connection.Execute(@"INSERT INTO CLI_EPISODIOS_CIRURGICOS (Pk, M1SysClKey, Pk_utente, Pk_organizacao, Sys_deleted, Episodio_cancelado, data_episodio_cirurgico, Pk_unidade_organica, Pk_especialidade)
                    VALUES (@pk, @id, @patient, @OrganizationId, 0, 0, @date, (SELECT M1SysClKey FROM ORG_ESTRUTURA_ORGANICA WHERE Pk = @unit), @specialty)",
                    new { pk, id, patient = patient.Pk, OrganizationId, date = DateTime.Today, unit, specialty });
                // The clinical episode reuses the surgery episode's Guid but points at the
                // patient's integer key, whereas the surgery episode row uses the patient's Guid.
                connection.Execute("INSERT INTO M1PATIENT.ClinicalEpisode (Pk, M1SysDeleted, PkPatient, StartDate, PkOrganization) VALUES (@pk, 0, @patient, @date, @OrganizationId)",
                    new { pk, patient = patient.Id, date = DateTime.Today, OrganizationId });
                return id;
            }

            /// <summary>
            /// A person row of the organization; its database-assigned integer key is what the
            /// team-member calls take as the professional id.
            /// </summary>
            public int HealthProfessional(string name)
            {
                using var connection = Open();
                var pk = Guid.NewGuid();
                connection.Execute("INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa) VALUES (@pk, 0, @name, @installation, @Organization, @type, 1)",
                    new { pk, name, installation, Organization, type = Guid.NewGuid() });
                return connection.QuerySingle<int>("SELECT M1SysClKey FROM ORG_PESSOAS WHERE Pk = @pk", new { pk });
            }

            /// <summary>
            /// A new organic unit of the organization, identified by its database-assigned key.
            /// </summary>
            public int OrganicUnit()
            {
                using var connection = Open();
                var pk = Guid.NewGuid();
                connection.Execute("INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, Nome, Pk_organizacao, Sys_deleted) VALUES (@pk, 'Front desk', @Organization, 0)", new { pk, Organization });
                return connection.QuerySingle<int>("SELECT M1SysClKey FROM ORG_ESTRUTURA_ORGANICA WHERE Pk = @pk", new { pk });
            }

            /// <summary>An invoice the organization issued to the patient, in an EDI state.</summary>
            public (Guid Pk, int Id) Invoice(Guid patient, string number, DateTime date, decimal total, string ediState)
            {
                using var connection = Open();
                var pk = Guid.NewGuid();
                int id = Next();
                // The invoice key is explicit from the counter. ediState may be null, as in the
                // receipt tests, or a state name such as PENDING for the EDI listing.
                connection.Execute(@"INSERT INTO FACT_FACTURAS (Pk, M1SysClKey, Pk_organizacao_emissora, Pk_utente, Numero, Data, Valor_total, Estado_EDI, Sys_deleted)
                    VALUES (@pk, @id, @Organization, @patient, @number, @date, @total, @ediState, 0)", new { pk, id, Organization, patient, number, date, total, ediState });
                return (pk, id);
            }

            /// <summary>
            /// The procedure's key is explicit and returned; its Guid is looked up again by
            /// SurgeryRequest when needed.
            /// </summary>
            public int ClinicalProcedure(string code, string name)
            {
                using var connection = Open();
                int id = Next();
                connection.Execute("INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted, K) VALUES (@pk, @id, @code, @name, 0, 12.5)", new { pk = Guid.NewGuid(), id, code, name });
                return id;
            }

            /// <summary>
            /// Returns Guid and integer keys for both rows; the stock row links them by Guid with
            /// the given quantity.
            /// </summary>
            public ((Guid Pk, int Id) Product, (Guid Pk, int Id) Warehouse) ProductInStock(string name, decimal quantity)
            {
                using var connection = Open();
                var product = (Pk: Guid.NewGuid(), Id: Next());
                var warehouse = (Pk: Guid.NewGuid(), Id: Next());
                connection.Execute("INSERT INTO STK_PRODUTOS (Pk, M1SysClKey, Nome, Codigo, Sys_deleted) VALUES (@Pk, @Id, @name, @code, 0)", new { product.Pk, product.Id, name, code = "P" + product.Id });
                connection.Execute("INSERT INTO STK_ARMAZENS (Pk, M1SysClKey, Nome, Codigo) VALUES (@Pk, @Id, 'Operating room', @code)", new { warehouse.Pk, warehouse.Id, code = "A" + warehouse.Id });
                // One stock row per product and warehouse pair, which the consumption test reads
                // back by product Guid alone.
                connection.Execute("INSERT INTO STK_STOCKS_ARMAZENS (Pk_produto, Pk_armazem, Quantidade) VALUES (@product, @warehouse, @quantity)", new { product = product.Pk, warehouse = warehouse.Pk, quantity });
                return (product, warehouse);
            }

            /// <summary>
            /// The health problem's key is explicit; its classification is a random Guid.
            /// </summary>
            public int HealthProblem(string code, string name)
            {
                using var connection = Open();
                int id = Next();
                connection.Execute("INSERT INTO STD_PATOLOGIAS (Pk, M1SysClKey, Nome, Codigo, Sys_deleted, Pk_classificacao) VALUES (@pk, @id, @name, @code, 0, @group)", new { pk = Guid.NewGuid(), id, name, code, group = Guid.NewGuid() });
                return id;
            }

            /// <summary>
            /// Inserts through a view with a new Guid and an explicit key, returned as the form id.
            /// </summary>
            public int CustomForm()
            {
                using var connection = Open();
                int id = Next();
                connection.Execute("INSERT INTO ViewSTD_FORMULARIOS_PERSONALIZADOS (Pk, M1SysClKey) VALUES (@pk, @id)", new { pk = Guid.NewGuid(), id });
                return id;
            }

            /// <summary>A continuous inpatient nursing prescription of the patient's episode, planned until the given day.</summary>
            public Guid Prescription(Guid patient, Guid episode, DateTime plannedUntil, bool changed, bool suspended)
            {
                // Always continuous and undeleted; only the planned-until date and the changed and
                // suspended flags vary between calls.
                using var connection = Open();
                var pk = Guid.NewGuid();
                connection.Execute(@"INSERT INTO CLI_PRESCRICOES_ENFERMAGEM_UTENTES (Pk, Pk_utente, Pk_episodio, Tipo_episodio, Dominio, Continua, Planeada_ate, Alterada, Suspensa, Sys_deleted)
                    VALUES (@pk, @patient, @episode, 3, 0, 1, @plannedUntil, @changed, @suspended, 0)", new { pk, patient, episode, plannedUntil, changed, suspended });
                return pk;
            }

            /// <summary>The user the recurring jobs run as (m1agent), and the legacy system's database version 8.11.</summary>
            public void AgentUserOnLegacyVersion811()
            {
                // Idempotent, since both inserts are skipped when a matching row already exists,
                // so tests sharing the database can call it repeatedly.
                using var connection = Open();
                // The agent user copies the test user's person, organization and installation.
                if (connection.QuerySingle<int>("SELECT COUNT(*) FROM ORG_UTILIZADORES WHERE Username = 'm1agent'") == 0)
                    connection.Execute("INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, Sys_deleted) SELECT @pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, 'm1agent', 0 FROM ORG_UTILIZADORES WHERE Pk = @UserPk",
                        new { pk = Guid.NewGuid(), UserPk });
                // Any version matching 8.11.% is enough; only when none exists is 8.11.0 added.
                if (connection.QuerySingle<int>("SELECT COUNT(*) FROM SYS_VERSOES_BD WHERE Versao_software LIKE '8.11.%'") == 0)
                    connection.Execute("INSERT INTO SYS_VERSOES_BD (Versao_software) VALUES ('8.11.0')");
            }

            /// <summary>An operating room of the organization with an agenda open every day from 8:00 to 20:00.</summary>
            public Guid OperatingRoomAgenda()
            {
                // The location row and the schedule-owner row share one Guid, which callers pass
                // as pkScheduleOwner and as the agenda key.
                using var connection = Open();
                var pk = Guid.NewGuid();
                connection.Execute("INSERT INTO ORG_LOCAIS_ORGANIZACAO (Pk, Sys_deleted, Pk_organizacao, Nome, Bloco_operatorio, Tem_agenda_marcacoes) VALUES (@pk, 0, @Organization, 'Operating room 1', 1, 1)", new { pk, Organization });
                connection.Execute("INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao) VALUES (@pk, 'Operating room 1', 3, @Organization)", new { pk, Organization });
                // One definition for each of the seven weekdays (0 to 6), so any booking date
                // finds an open day.
                for (var day = 0; day < 7; day++)
                    connection.Execute(@"INSERT INTO ORG_DEFINICOES_AGENDA (Pk, M1SysClKey, Pk_agenda, Dia_semana, Hora_inicio, Hora_fim, Duracao, Descricao, Sys_deleted)
                        VALUES (@definition, @id, @pk, @day, '08:00', '20:00', 30, 'Surgeries', 0)", new { definition = Guid.NewGuid(), id = Next(), pk, day });
                return pk;
            }

            /// <summary>The episode's surgery request: the procedure (which the agenda offers), billed to a new health plan of the patient.</summary>
            public void SurgeryRequest(int episode, Guid patient, int procedure, Guid agenda)
            {
                // Builds the request and its links, all keyed by values created here apart from
                // the episode, patient and procedure passed in.
                using var connection = Open();
                var plan = Guid.NewGuid();
                var patientPlan = Guid.NewGuid();
                int request = Next();
                // The procedure's Guid is needed because the request and agenda link rows
                // reference procedures by Guid.
                var procedurePk = connection.QuerySingle<Guid>("SELECT Pk FROM CLI_ACTOS_CLINICOS WHERE M1SysClKey = @procedure", new { procedure });
                connection.Execute("INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Sys_deleted) VALUES (@plan, @id, 'Plan 23', 0)", new { plan, id = Next() });
                // The health-plan entity key is just a fresh counter value.
                connection.Execute("INSERT INTO CLI_PLANOS_SAUDE_UTENTES (Pk, Pk_utente, Pk_plano_saude, Pk_entidade_plano_saude, Data_inicio, Sys_deleted) VALUES (@patientPlan, @patient, @plan, @entity, '2020-01-01', 0)",
                    new { patientPlan, patient, plan, entity = Next() });
                connection.Execute("INSERT INTO M1PATIENT.SurgeryRequest (Pk, PkSurgicalEpisode) VALUES (@request, @episode)", new { request, episode });
                connection.Execute("INSERT INTO M1PATIENT.SurgeryRequestBilling (PkSurgeryRequest, PkPatientHealthPlan) VALUES (@request, @patientPlan)", new { request, patientPlan });
                connection.Execute("INSERT INTO M1PATIENT.SurgeryRequestClinicalProcedure (PkSurgeryRequest, PkClinicalProcedure) VALUES (@request, @procedurePk)", new { request, procedurePk });
                connection.Execute("INSERT INTO ORG_ACTOS_CLINICOS_AGENDA (Pk_agenda, Pk_acto_clinico) VALUES (@agenda, @procedurePk)", new { agenda, procedurePk });
            }

            /// <summary>An electronic exam requisition (import) of the organization with its detail lines, and the organization's
            /// results-sharing (ESP MCDTs) account at the MW results service.</summary>
            public (int Requisition, int[] Details) ElectronicExamRequisition(int lines)
            {
                // Stores the organization's results-sharing credentials as plugin key values, then
                // adds the requested number of detail lines to a requisition keyed by the counter.
                using var connection = Open();
                int requisition = Next();
                foreach (var (key, value) in new[] { ("MWResultsUsername", "seldezo"), ("MWResultsPassword", "local-mw"), ("MWResultsTenant", "seldezo") })
                    connection.Execute("INSERT INTO ViewPluginKeyValues (PkPlugin, PkOrganizacao, KeyName, Value) VALUES (34, @Organization, @key, @value)", new { Organization, key, value });
                // Each detail insert returns its identity through SCOPE_IDENTITY. ToArray runs the
                // lazy query before the using disposes the connection, so lines = 2 yields two
                // inserted keys.
                var details = Enumerable.Range(0, lines).Select(_ => connection.QuerySingle<int>(
                    "INSERT INTO M1PATIENT.ElectronicExamRequestImportDetail (PkElectronicExamRequestImport, SentToExternalSystem) VALUES (@requisition, 1); SELECT CAST(SCOPE_IDENTITY() AS int)", new { requisition })).ToArray();
                return (requisition, details);
            }

            /// <summary>Makes a detail line the result of the patient's exam to share, pending submission (state 0): the request, exam, file
            /// and conclusion the legacy system keeps of it.</summary>
            public void ElectronicExamResult(int detail, int patient, int procedure)
            {
                // Marks the line as pending submission and copies the patient's own data from
                // CLI_UTENTES into the exam request data. If no patient has the given key, the
                // SELECT returns no row and nothing is inserted.
                using var connection = Open();
                connection.Execute(@"UPDATE M1PATIENT.ElectronicExamRequestImportDetail SET PkPNBSubmissionState = 0 WHERE Pk = @detail;
INSERT INTO M1PATIENT.PNBElectronicExamRequestData (ExamRequestDetailId, PatientClinicalProcedureId, PatientId, PatientProcessNumber, PatientName, PatientBirthDate, PatientNationalHealthNumber,
    RequestIdentifier, RequestDate, OrganizationId, PrescriptionProviderCode, PrescriptionProviderName, PrescriptionPlaceCode, PrescriptionPlaceDescription, IXROLIXId, ClinicalProcedureCode, ClinicalProcedureName,
    ConventionAreaCode, MediaFileId, MediaFileName, MediaFileContent, ResultConclusion)
SELECT @detail, @procedure, M1SysClKey, Np, Nome, Data_n, Num_nacional, N'REQ28', @today, @OrganizationId, N'P28', N'Centro 28', N'L28', N'Lisboa', N'IX28', N'M28', N'Hemograma',
    N'A', @file, N'hemograma.pdf', @content, N'Normal' FROM CLI_UTENTES WHERE M1SysClKey = @patient",
                    new { detail, procedure, patient, today = DateTime.Today, OrganizationId, file = Guid.NewGuid(), content = new byte[] { 37, 80, 68, 70 } });
            }

            /// <summary>
            /// Inserts a role by name through the view and returns the identity the database
            /// assigned.
            /// </summary>
            public int SurgeryTeamRole(string name)
            {
                using var connection = Open();
                return connection.QuerySingle<int>("INSERT INTO ViewSTD_FUNCOES_EQUIPA_CIRURGICA (Nome) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() AS int)", new { name });
            }
        }
    }
}
