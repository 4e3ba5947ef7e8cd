/*
 * Inserts a fixed data set into the shared API host's database, then calls the API's fee, wall,
 * ticket system, slot type, health plan, vacancy search, appointment, health professional and
 * patient billing endpoints over HTTP and checks each JSON result against those rows. Every test
 * first calls SchedulingBillingRows.CreateClient, which inserts the rows under a lock and only
 * then builds the client. Because of that order, every request sees the data. ModelAsync and
 * ErrorCodeAsync read a response, assert a 200 or a 422, and return either the top-level "model"
 * or the first error detail's code. Tests that write data read it back with Dapper to confirm the
 * change reached the tables.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SeldeZo.API.Tests
{
    /// <summary>
    /// Rows of the scheduling and billing tests (ids 27xx, keys 27000000-…): an organization that uses schedule owner agreements, its
    /// user and doctor (a schedule owner with working hours and an agreement with one insurer), a patient with a health
    /// plan of that insurer and an appointment, the organization's specialty offer, cancellation rule, kiosk with a
    /// shared and an own ticket series, slot type, wall panels, a payment slip of the doctor, an invoice of the
    /// patient, a person type, an organic unit and a user profile. Inserted once, kept on later runs.
    /// </summary>
    public static class SchedulingBillingRows
    {
        /// <summary>
        /// Each int id is the integer the API takes for a row of the insert script. For most rows
        /// that is the M1SysClKey column set to 2701 (organization, person, patient, appointment,
        /// kiosk, series, payment slip, organic unit, profile). The financial entity is matched
        /// through CT_SISTEMAS_SAUDE.Codigo 2701. The Guid keys built by Key are only the rows'
        /// primary keys.
        /// </summary>
        public const int UserId = 2701;
        public const int OrganizationId = 2701;
        public const int PersonId = 2701;
        public const int PatientId = 2701;
        public const int SpecialtyId = 2701;
        public const int ClinicalProcedureId = 2701;
        public const int FinancialEntityId = 2701;
        public const int AppointmentId = 2701;
        public const int TicketSystemId = 2701;
        /// <summary>
        /// This is the series with Pk_quiosque NULL, so it belongs to the organization rather than
        /// to one kiosk. The other series (M1SysClKey 2702) is tied to kiosk Key(14).
        /// </summary>
        public const int SharedSerieId = 2701;
        public const int PaymentSlipId = 2701;
        public const int OrganicUnitId = 2701;
        public const int UserProfileId = 2701;
        /// <summary>
        /// Key(20) is the Pk of the ViewSTD_TIPOS_PESSOAS row. The create-person tests pass it as
        /// personTypeId.
        /// </summary>
        public static readonly Guid PersonType = Key(20);
        /// <summary>
        /// Key(4) is the person's ORG_PESSOAS Pk. The script reuses it as the Pk of the schedule
        /// owner row and of its agreement row, and as Pk_agenda of the appointment, so all of those
        /// refer to the same person.
        /// </summary>
        public static readonly Guid Doctor = Key(4);

        /// <summary>
        /// Gate and inserted are static, so they are shared by every test class in the process. The
        /// lock serializes concurrent first calls, and the flag spares later calls the database
        /// check.
        /// </summary>
        private static readonly object Gate = new object();
        private static bool inserted;

        /// <summary>
        /// Pads n to twelve decimal digits as the last Guid group, e.g. Key(20) gives
        /// 27000000-0000-0000-0000-000000000020. Decimal digits are valid hex, so any non-negative
        /// int works. A negative n would produce a minus sign and thirteen characters, and the Guid
        /// constructor would throw.
        /// </summary>
        public static Guid Key(int n) => new Guid("27000000-0000-0000-0000-" + n.ToString("000000000000"));

        /// <summary>
        /// Scopes may be empty. SchedulingRestTests calls this with none, only to have the rows
        /// inserted, and discards the client.
        /// </summary>
        public static HttpClient CreateClient(ApiHostFixture fixture, params string[] scopes)
        {
            Insert(fixture);
            // The client carries only the m1_user_id claim, set to UserId, so requests act as the
            // inserted user of organization 2701.
            return fixture.CreateClient(new Dictionary<string, object> { ["m1_user_id"] = UserId }, scopes);
        }

        private static void Insert(ApiHostFixture fixture)
        {
            // Reads fixture.Services before any row is written, only for the getter's side
            // effects; the value is discarded.
            _ = fixture.Services;
            lock (Gate)
            {
                // The flag is checked inside the lock, so two threads arriving together cannot
                // both run the script.
                if (inserted)
                    return;
                // Dapper opens and closes the connection itself for each Execute or ExecuteScalar,
                // so no Open call is needed.
                using var connection = new SqlConnection(fixture.ConnectionString);
                // The script is skipped whenever the organization row Key(2) exists. Rows are kept
                // between runs, so that single row stands for the whole set. The script runs as
                // one batch with @k1 to @k22 bound to Key(1) to Key(22), built by folding
                // Enumerable.Range(1, 22) into one DynamicParameters.
                if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM ORG_ORGANIZACOES WHERE Pk = @pk", new { pk = Key(2) }) == 0)
                    connection.Execute(@"
INSERT INTO SYS_INSTALACOES (Pk, Nivel_visibilidade_utentes, M1SysClKey) VALUES (@k1, 1, 27);
INSERT INTO ORG_ORGANIZACOES (Pk, Sys_deleted, Pk_instalacao, Codigo, Nome, M1SysClKey, Tipo_organizacao, Activa, Usa_sistema_acordos_pessoa_acto)
VALUES (@k2, 0, @k1, 'O27', 'Clinic 27', 2701, @k2, 1, 1);
INSERT INTO ORG_PESSOAS (Pk, Sys_deleted, Nome, Titulo, Nome_abreviado, M1SysClKey, Pk_instalacao, Pk_organizacao, Pk_Tipo_pessoa, Pessoa_activa, num_mecanografico)
VALUES (@k4, 0, 'Ana Maria Vinte', 'Dr.', 'Ana Vinte', 2701, @k1, @k2, @k2, 1, 'E27');
INSERT INTO ORG_UTILIZADORES (Pk, Pk_pessoa, Pk_organizacao, Pk_instalacao, Username, SQL_username, Sys_deleted, Tem_agenda_marcacoes, Acesso_todas_agendas)
VALUES (@k3, @k4, @k2, @k1, 'user27', 2701, 0, 1, 1);
INSERT INTO STD_ESPECIALIDADES (Pk, Nome, Sys_deleted, M1SysClKey) VALUES (@k5, 'Cardiology 27', 0, 2701);
INSERT INTO CLI_ACTOS_CLINICOS (Pk, M1SysClKey, Codigo, Nome, Sys_deleted) VALUES (@k6, 2701, 'C27', 'Cardiology visit 27', 0);
INSERT INTO M1LIST.SchedulingSpecialtyClinicalProcedureLink (PkSpecialty, M1SysDeleted, PkTeleconsultationClinicalProcedure, PkFaceToFaceAppointmentClinicalProcedure) VALUES (2701, 0, NULL, 2701);
INSERT INTO M1ORGANIZATION.SchedulingSpecialtyClinicalProcedureOrganizationLink (PkSchedulingSpecialtyClinicalProcedureLink, PkOrganization, AllowFaceToFaceAppointment, AllowTeleconsultation) VALUES (2701, 2701, 1, 0);
INSERT INTO ViewORG_HORARIOS_TRABALHO (Pk, Pk_pessoa) VALUES (@k7, @k4);
INSERT INTO ViewORG_DEFINICOES_HORARIOS_TRABALHO (Pk_horario, Pk_especialidade) VALUES (@k7, 2701);
INSERT INTO CLI_UTENTES (Pk, M1SysClKey, Pk_instalacao, Pk_organizacao, Np, Nome, Data_n, Sexo, Sys_deleted) VALUES (@k8, 2701, @k1, @k2, 27001, 'Joao Vinte', '1980-05-01', 1, 0);
INSERT INTO CT_SISTEMAS_SAUDE (Codigo, Sys_deleted, Descricao, Entidade_particular, Activo) VALUES (2701, 0, 'Insurer 27', 0, 1);
INSERT INTO CLI_PLANOS_SAUDE (Pk, M1SysClKey, Nome, Codigo, Sys_deleted, Activo, Pk_organizacao) VALUES (@k9, 2701, 'Plan 27', 'P27', 0, 1, @k2);
INSERT INTO M1SYSTEM.ViewScheduleOwners (Pk, Agenda, Pk_tipo, Pk_organizacao) VALUES (@k4, 'Dr. Ana Vinte', 1, @k2);
INSERT INTO M1ORGANIZATION.ViewScheduleOwnersWithAgreements (Pk, Sistema_saude, PkClinicalProcedure) VALUES (@k4, 2701, 2701);
INSERT INTO ORG_REGRAS_AGENDA (Pk, Pk_organizacao, Admite_desmarcacoes_fora_limite_horas, Limite_minimo_horas_desmarcacao) VALUES (@k10, @k2, 2, 24);
INSERT INTO ORG_MARCACOES_AGENDA (Pk, Sys_deleted, M1SysClKey, Pk_agenda, Pk_utente, Pk_organizacao, Inicio, Fim, Pk_estado_presenca_utente, Tipo_contacto, Pk_pessoa)
VALUES (@k11, 0, 2701, @k4, @k8, @k2, '2030-01-10 10:00', '2030-01-10 10:30', 1, 1, @k4);
INSERT INTO CLI_CONTACTOS_UTENTES (Pk, Data, Pk_marcacao, Pk_Utente, Tipo_contacto, Estado_contacto, Sys_deleted, Pk_especialidade) VALUES (@k12, '2030-01-10 10:00', @k11, @k8, 1, 1, 0, 2701);
INSERT INTO ORG_COMPUTADORES_POSTOS_TRABALHO (Pk, Nome, Pk_organizacao) VALUES (@k13, 'KIOSK27', @k2);
INSERT INTO ORG_QUIOSQUES_INTERACTIVOS (Pk, Nome_quiosque, Pk_organizacao, Pk_computador, M1SysClKey) VALUES (@k14, 'Kiosk 27', @k2, @k13, 2701);
INSERT INTO ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS (Pk, M1SysClKey, Nome_serie, Tolerancia_minutos, Antecedencia_minutos, Pesquisar_por_marcacoes, Ordem, Pk_organizacao, Pk_quiosque, Etiqueta)
VALUES (@k15, 2701, 'Visits 27', 10, 30, 1, 1, @k2, NULL, 'A');
INSERT INTO ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS (Pk, M1SysClKey, Nome_serie, Tolerancia_minutos, Antecedencia_minutos, Pesquisar_por_marcacoes, Ordem, Pk_organizacao, Pk_quiosque, Etiqueta)
VALUES (@k16, 2702, 'Exams 27', 5, 15, 0, 2, @k2, @k14, 'B');
INSERT INTO STD_TIPOS_SLOTS_MARCACOES (Pk, M1SysClKey, Nome, Facturavel, Pk_organizacao) VALUES (@k17, 2701, 'Slot 27', 1, @k2);
INSERT INTO M1WALL.ViewPatientListPanel (Pk, PkOrganization, Code, Name, Active, PkListType, Title, BackgroundColor, [Procedure], MetricsProcedure, LineHeight,
    HeadingBackgroundColor, EvenRowsBackgroundColor, OddRowsBackgroundColor, OrderColumn, AscendingOrder, PatientDetailWidth, FontSize)
VALUES (2701, 2701, 'ER27', 'Emergency 27', 1, 1, 'Emergency room', '#000000', 'M1WALL.SpPatients', 'M1WALL.SpMetrics', 30, '#111111', '#222222', '#333333', 'Name', 1, 400, 12.5);
INSERT INTO M1WALL.ViewPatientListPanel (Pk, PkOrganization, Code, Name, Active, PkListType, Title, BackgroundColor, [Procedure], MetricsProcedure, LineHeight,
    HeadingBackgroundColor, EvenRowsBackgroundColor, OddRowsBackgroundColor, OrderColumn, AscendingOrder, PatientDetailWidth, FontSize)
VALUES (2702, 2701, 'OLD27', 'Old 27', 0, 1, 'Old', '#000000', 'M1WALL.SpPatients', 'M1WALL.SpMetrics', 30, '#111111', '#222222', '#333333', 'Name', 1, 400, 12);
INSERT INTO M1WALL.ViewPatientListPanelColumn (PkPatientListPanel, Type, Title, FixedWidth, Width, FieldName, TextStyle, Visible, AlwaysVisible, DisplayOrder)
VALUES (2701, 'text', 'Bed', 1, 60, 'Bed', 'bold', 1, 1, 2), (2701, 'text', 'Name', 0, 200, 'Name', 'normal', 1, 1, 1);
INSERT INTO M1WALL.ViewPatientListPanelMetric (PkPatientListPanel, Description, ButtonBackgroundColor, ButtonHighlightColor, FieldName, MainMetric, DisplayOrder)
VALUES (2701, 'Waiting', '#444444', '#555555', 'Waiting', 1, 1);
INSERT INTO M1WALL.ViewPatientDetailComponent (Pk, PkPatientListPanel, Name, LineHeight, LineBreak, [Procedure], DisplayOrder) VALUES (2701, 2701, 'Vitals', 20, 0, 'M1WALL.SpVitals', 1);
INSERT INTO M1WALL.ViewPatientDetailComponentColumn (PkPatientDetailComponent, Title, Type, FieldName, Width, DisplayOrder, Visible, TextStyle) VALUES (2701, 'BP', 'text', 'BP', 50, 1, 1, 'normal');
INSERT INTO ViewFACT_GUIAS_PAGAMENTO_PRESTADORES (Pk, M1SysClKey, Pk_pessoa, Data, Valor_total, Valor_retencao_irs, Valor_iva, Anulada, Observacoes)
VALUES (@k18, 2701, @k4, '2026-12-01', 100, 25, 0, 0, 'November');
INSERT INTO ViewFACT_LINHAS_GUIAS_PAGAMENTO_PRESTADORES (Pk, Pk_guia_pagamento, Pk_acto_clinico, Pk_especialidade, Pk_utente, Pk_sistema_saude, Pk_plano_saude,
    Valor, Valor_retencao_irs, Valor_iva, Valor_comissao, Data, Pk_organizacao)
VALUES (@k19, @k18, @k6, @k5, @k8, 2701, @k9, 100, 25, 0, 10, '2026-11-20', @k2);
INSERT INTO M1BILLING.ViewBillingDocumentsIssuedByPatient (DocumentId, DocumentType, DocumentTypeName, DocumentNumber, IssueDate, DocumentDate, TotalValue, PatientId, PatientPk)
VALUES (2701, 1, 'Invoice', 'FT 27/1', '2026-11-21', '2026-11-21', 45.5, 2701, @k8);
INSERT INTO ViewSTD_TIPOS_PESSOAS (Pk, Nome) VALUES (@k20, 'Doctor 27');
INSERT INTO ORG_ESTRUTURA_ORGANICA (Pk, M1SysClKey, Nome, Pk_organizacao, Sys_deleted) VALUES (@k21, 2701, 'Cardiology unit 27', @k2, 0);
INSERT INTO SYS_PERFIS_UTILIZADORES (Pk, Nome, Codigo, Sys_deleted, M1SysClKey) VALUES (@k22, 'Doctors 27', 'D27', 0, 2701);",
                        Enumerable.Range(1, 22).Aggregate(new DynamicParameters(), (p, n) => { p.Add("k" + n, Key(n)); return p; }));
                // Set whether the script ran or the rows were already there, so later calls in
                // this process skip the count query. If Execute throws, the flag stays false and
                // the next caller tries again.
                inserted = true;
            }
        }
    }

    /// <summary>
    /// Placing the class in ApiHostCollection shares one ApiHostFixture with the other classes of
    /// that collection. xUnit then runs those classes one at a time rather than in parallel.
    /// </summary>
    [Collection(ApiHostCollection.Name)]
    public class SchedulingBillingTests
    {
        private readonly ApiHostFixture fixture;

        public SchedulingBillingTests(ApiHostFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Reads the body before asserting, so a failure message shows what the server sent.
        /// JObject.Parse throws if the body is not a JSON object. The indexer yields null when
        /// there is no "model" property.
        /// </summary>
        internal static async Task<JToken> ModelAsync(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            return JObject.Parse(body)["model"];
        }

        /// <summary>The code of the first error detail of a 422 answer (the number of the contract's error code).</summary>
        internal static async Task<string> ErrorCodeAsync(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.UnprocessableEntity, body);
            // Casting a missing token to string gives null. A 422 without details therefore fails
            // the caller's comparison instead of throwing here.
            return (string)JObject.Parse(body).SelectToken("details[0].code");
        }

        [StandInFact]
        public async Task APaymentSlipIsFoundAndListsItsLines()
        {
            // The client has the fee scope only, which is all the fee endpoints need.
            var client = SchedulingBillingRows.CreateClient(fixture, "healthProfessional.fee");

            // The date range covers the slip's date, and personId narrows the search to the
            // inserted person. Single throws on zero or several items, so a second matching slip
            // would fail the test. The expected total of 100 is the slip's Valor_total.
            var slips = await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals/fees.searchPaymentSlipHeaders?startDate=2026-11-01&endDate=2026-12-31&personId={SchedulingBillingRows.PersonId}"));
            var slip = slips["items"].Single();
            Assert.Equal((SchedulingBillingRows.PaymentSlipId, "Dr. Ana Vinte", 100m), ((int)slip["paymentSlipId"], (string)slip["personName"], (decimal)slip["paymentSlipTotalAmount"]));

            // The details endpoint returns a plain array. Each field of the single line is taken
            // from a different inserted row, linked through the slip line.
            var line = (await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals/fees.listPaymentSlipDetails?paymentSlipId={SchedulingBillingRows.PaymentSlipId}"))).Single();
            // The code comes from the clinical procedure Key(6), the insurer from
            // CT_SISTEMAS_SAUDE 2701 and the plan from Key(9). The commission of 10 is the line's
            // Valor_comissao, not the slip's total.
            Assert.Equal(("C27", "Joao Vinte", "Insurer 27", "Plan 27", 10m), ((string)line["clinicalProcedureCode"], (string)line["patientName"], (string)line["financialEntityName"], (string)line["healthPlanName"], (decimal)line["comissionAmount"]));
            // An unknown slip id gives a 200 with an empty list rather than a 422.
            Assert.Empty(await ModelAsync(await client.GetAsync("/api/v3/healthProfessionals/fees.listPaymentSlipDetails?paymentSlipId=2799")));
        }

        [StandInFact]
        public async Task AWallConfigurationGivesItsDisplayStructure()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "m1.wall");

            // The endpoint returns every organization's configurations, so the one with id 2701 is
            // picked out.
            var organization = (await ModelAsync(await client.GetAsync("/api/v1/m1/wall/configuration.listOrganizationsConfigurations"))).Single(x => (int)x["id"] == SchedulingBillingRows.OrganizationId);
            // Only ER27 is listed, because OLD27 of the same organization is inserted with Active
            // 0.
            Assert.Equal(new[] { "ER27" }, organization["wallConfigurations"].Select(x => (string)x["code"]));

            var panel = await ModelAsync(await client.GetAsync($"/api/v1/m1/wall/configuration.getDisplayStructure?organizationId={SchedulingBillingRows.OrganizationId}&configurationCode=ER27"));
            // Columns come back in DisplayOrder. "Name" has order 1 and "Bed" has order 2, so
            // "Name" is first even though it is the second row in the insert.
            Assert.Equal(new[] { "Name", "Bed" }, panel["columns"].Select(x => (string)x["fieldName"]));
            // The panel has one metric and one detail component with one column, so Single proves
            // that no extra rows were joined in.
            Assert.Equal("Waiting", (string)panel["metrics"].Single()["fieldName"]);
            Assert.Equal("BP", (string)panel["patientDetailComponents"].Single()["columns"].Single()["fieldName"]);
        }

        [StandInFact]
        public async Task AnInactiveOrUnknownWallConfigurationIsRefused()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "m1.wall");
            // The route ends with "configurationCode=" so that each check only appends its code.
            var route = $"/api/v1/m1/wall/configuration.getDisplayStructure?organizationId={SchedulingBillingRows.OrganizationId}&configurationCode=";

            // inactive_configuration
            Assert.Equal("2", await ErrorCodeAsync(await client.GetAsync(route + "OLD27")));
            // invalid_configuration
            Assert.Equal("1", await ErrorCodeAsync(await client.GetAsync(route + "NONE27")));
        }

        [StandInFact]
        public async Task ASeriesSharedByAllKiosksIsListedAndUpdated()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "m1.ticket.system");

            // serieType=all asks for both the organization-wide series and the kiosk's own series.
            var series = await ModelAsync(await client.GetAsync($"/api/v1/m1/ticketSystem/configuration.listTicketSeries?ticketSystemId={SchedulingBillingRows.TicketSystemId}&serieType=all"));
            var shared = series.Single(x => (int)x["id"] == SchedulingBillingRows.SharedSerieId);
            // The shared series has no kiosk, so its ticketSystemId is null. Its tag is the
            // Etiqueta "A".
            Assert.Equal(("A", (int?)null), ((string)shared["tag"], (int?)shared["ticketSystemId"]));
            // Series 2702 has Pk_quiosque Key(14), so it reports kiosk 2701's id.
            Assert.Equal(SchedulingBillingRows.TicketSystemId, (int)series.Single(x => (int)x["id"] == 2702)["ticketSystemId"]);

            // Only tolerance and advance are sent, and the row is found by its int id. The new
            // values are read back straight from the table by M1SysClKey.
            await ModelOrSuccessAsync(await client.PostAsync("/api/v1/m1/ticketSystem/configuration.updateTicketSeries",
                Json(new { id = SchedulingBillingRows.SharedSerieId, tolerance = 12, advance = 40 })));
            using var connection = new SqlConnection(fixture.ConnectionString);
            // The row is kept, so after the first run it holds 12 and 40 rather than 10 and 30.
            // This test writes those values before reading them, so it does not depend on the old
            // ones.
            Assert.Equal((12, 40), connection.QuerySingle<(int, int)>(
                "SELECT Tolerancia_minutos, Antecedencia_minutos FROM ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS WHERE M1SysClKey = @id", new { id = SchedulingBillingRows.SharedSerieId }));

            // invalid_tolerance_time
            Assert.Equal("2", await ErrorCodeAsync(await client.PostAsync("/api/v1/m1/ticketSystem/configuration.updateTicketSeries",
                Json(new { id = SchedulingBillingRows.SharedSerieId, tolerance = 0 }))));
        }

        [StandInFact]
        public async Task TheSlotTypesOfAnOrganizationAreListedToItsUsersOnly()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "m1.ticket.system");

            var slotTypes = await ModelAsync(await client.GetAsync($"/api/v1/m1/ticketSystem/configuration.listSlotTypes?organizationId={SchedulingBillingRows.OrganizationId}"));
            // Contains is used rather than Single, so any other slot type of the organization does
            // not break the check. The billable flag maps from Facturavel 1.
            Assert.Contains(slotTypes, x => (int)x["id"] == 2701 && (string)x["name"] == "Slot 27" && (bool)x["billable"]);
            // invalid_organization
            Assert.Equal("1", await ErrorCodeAsync(await client.GetAsync("/api/v1/m1/ticketSystem/configuration.listSlotTypes?organizationId=2799")));
        }

        [StandInFact]
        public async Task TheHealthPlansOfAnOrganizationAreListed()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "billing.healthPlan.read");

            // The valid request pages with pageNumber 1 and pageSize 50. The refused one below
            // omits paging, so the organization check answers before paging matters.
            var plans = await ModelAsync(await client.GetAsync($"/api/v3/billing/healthPlans.list?organizationId={SchedulingBillingRows.OrganizationId}&pageNumber=1&pageSize=50"));
            Assert.Contains(plans["items"], x => (int)x["id"] == 2701 && (string)x["name"] == "Plan 27" && (bool)x["isActive"]);
            // invalid_organization_id
            Assert.Equal("1", await ErrorCodeAsync(await client.GetAsync("/api/v3/billing/healthPlans.list?organizationId=2799")));
        }

        [StandInFact]
        public async Task TheSpecialtiesAndOrganizationsOfferedForAVisitAreListed()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "scheduling.appointment", "public.scheduling.appointment");

            // The specialty appears for InPerson because its link has face-to-face procedure 2701
            // and the organization link allows face-to-face visits.
            var specialties = await ModelAsync(await client.GetAsync("/api/v3/scheduling/appointments.vacancySearch.listSpecialties?searchType=InPerson"));
            Assert.Contains(specialties, x => (int)x["id"] == SchedulingBillingRows.SpecialtyId && (int)x["clinicalProcedureId"] == SchedulingBillingRows.ClinicalProcedureId);
            // The specialty is absent for Teleconsultation because its link has a NULL
            // teleconsultation procedure and the organization link has AllowTeleconsultation 0.
            Assert.DoesNotContain(await ModelAsync(await client.GetAsync("/api/v3/scheduling/appointments.vacancySearch.listSpecialties?searchType=Teleconsultation")),
                x => (int)x["id"] == SchedulingBillingRows.SpecialtyId);

            // The route is on the public path. Single expects only organization 2701 to offer the
            // specialty to this patient.
            var organizations = await ModelAsync(await client.GetAsync($"/api/v1/public/scheduling/appointments.vacancySearch.listOrganizations?searchType=InPerson&patientId={SchedulingBillingRows.PatientId}&specialtyId={SchedulingBillingRows.SpecialtyId}"));
            Assert.Equal("Clinic 27", (string)organizations.Single()["name"]);
        }

        [StandInFact]
        public async Task AScheduleOwnersAgreementsCoverTheirInsurerAndProcedure()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "scheduling.appointment");
            // The owner is given by its Guid Pk, and the insurer and procedure by int ids. Each
            // check appends only the procedure id.
            var route = $"/api/v3/scheduling/appointments.vacancySearch.validateScheduleOwnerAgreements?scheduleOwnerPk={SchedulingBillingRows.Doctor}&financialEntityId={SchedulingBillingRows.FinancialEntityId}&clinicalProcedureId=";

            // The agreement row pairs insurer 2701 with procedure 2701, so that combination is
            // covered. Procedure 2799 has no row, yet the answer is still a one-item list with
            // hasAgreement false rather than an error.
            Assert.True((bool)(await ModelAsync(await client.GetAsync(route + SchedulingBillingRows.ClinicalProcedureId))).Single()["hasAgreement"]);
            Assert.False((bool)(await ModelAsync(await client.GetAsync(route + "2799"))).Single()["hasAgreement"]);
        }

        [StandInFact]
        public async Task APatientsAppointmentsShowTheHoursNeededToCancel()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "scheduling.appointment");

            var appointment = (await ModelAsync(await client.GetAsync($"/api/v3/scheduling/appointments.listByPatient?patientId={SchedulingBillingRows.PatientId}"))).Single();
            // hoursToCancel of 24 is the organization's Limite_minimo_horas_desmarcacao from
            // ORG_REGRAS_AGENDA. The specialty name reaches the appointment through the
            // CLI_CONTACTOS_UTENTES row that links appointment Key(11) to specialty 2701.
            Assert.Equal((SchedulingBillingRows.AppointmentId, "Cardiology 27", 24), ((int)appointment["id"], (string)appointment["specialtyName"], (int)appointment["hoursToCancel"]));

            Assert.Equal(24, (int)await ModelAsync(await client.GetAsync($"/api/v3/scheduling/appointments.getCancelAdvanceTime?appointmentId={SchedulingBillingRows.AppointmentId}")));
            // An unknown appointment gives a 200 whose model is JSON null, not a 422.
            Assert.Equal(JTokenType.Null, (await ModelAsync(await client.GetAsync("/api/v3/scheduling/appointments.getCancelAdvanceTime?appointmentId=2799"))).Type);
        }

        [StandInFact]
        public async Task AHealthProfessionalIsFoundWithTheSpecialtiesOfTheirWorkingHours()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "healthProfessional.read");

            // The search text is lower-case and URL-encoded, so the match is tested against the
            // mixed-case stored name. employeeNumber comes from num_mecanografico.
            var person = (await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals.searchPerson?organizationId={SchedulingBillingRows.OrganizationId}&name=ana%20vinte"))).SelectToken("items").Single();
            Assert.Equal((SchedulingBillingRows.PersonId, "E27"), ((int)person["id"], (string)person["employeeNumber"]));

            var professional = await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals.getByPerson?personId={SchedulingBillingRows.PersonId}"));
            // The user is found through ORG_UTILIZADORES.Pk_pessoa, which points to the person
            // Key(4).
            Assert.Equal(("Ana Maria Vinte", "user27"), ((string)professional["person"]["name"], (string)professional["user"]["username"]));
            // invalid_organization_id
            Assert.Equal("2", await ErrorCodeAsync(await client.GetAsync("/api/v3/healthProfessionals.searchPerson?organizationId=2799")));
        }

        [StandInFact]
        public async Task ACreatedHealthProfessionalIsReadWithTheirSpecialtyOrganicUnitAndUser()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "healthProfessional.manage", "healthProfessional.read");
            // Rows are kept between runs, so six hex characters of a new Guid make each run's name
            // and username unique.
            var suffix = Guid.NewGuid().ToString("N").Substring(0, 6);

            // The person is created with the shared person type, organic unit and main specialty.
            // The new int id is read from model.personId.
            var personId = (int)(await ModelAsync(await client.PostAsync("/api/v3/healthProfessionals/manage.createPerson", Json(new
            {
                name = "Rita Vinte " + suffix, shortName = "Rita Vinte", gender = "FEMALE",
                organizationId = SchedulingBillingRows.OrganizationId, personTypeId = SchedulingBillingRows.PersonType,
                organicUnitIds = new[] { SchedulingBillingRows.OrganicUnitId }, isActive = true,
                mainSpecialty = new { specialtyId = SchedulingBillingRows.SpecialtyId, graduationYear = 2001 }
            }))))["personId"];
            await ModelAsync(await client.PostAsync("/api/v3/healthProfessionals/manage.createUser", Json(new
            {
                personId, username = "rita" + suffix, password = "Secret.27", userAccountRelation = new { isMainAccount = true },
                userProfileIds = new[] { SchedulingBillingRows.UserProfileId }
            })));
            // The update sends only the id and a new name. The reads below show that the
            // specialty, graduation year and organic unit survive an update that omits them.
            await ModelOrSuccessAsync(await client.PostAsync("/api/v3/healthProfessionals/manage.updatePerson", Json(new { id = personId, name = "Rita M Vinte " + suffix })));

            var professional = await ModelAsync(await client.GetAsync($"/api/v3/healthProfessionals.getByPerson?personId={personId}"));
            var person = professional["person"];
            Assert.Equal("Rita M Vinte " + suffix, (string)person["name"]);
            Assert.Equal((SchedulingBillingRows.SpecialtyId, 2001), ((int)person["mainSpecialty"]["specialtyId"], (int)person["mainSpecialty"]["graduationYear"]));
            // The organic unit list must hold exactly the one unit given at creation.
            Assert.Equal(new[] { SchedulingBillingRows.OrganicUnitId }, person["organicUnitIds"].Select(x => (int)x));
            Assert.True((bool)professional["user"]["userAccountRelation"]["isMainAccount"]);
            Assert.Equal(new[] { SchedulingBillingRows.UserProfileId }, professional["user"]["userProfileIds"].Select(x => (int)x));
        }

        [StandInFact]
        public async Task AnUpdateWithoutAGenderKeepsAMalePersonMale()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "healthProfessional.manage");
            var name = "Rui Vinte " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var personId = (int)(await ModelAsync(await client.PostAsync("/api/v3/healthProfessionals/manage.createPerson", Json(new
            {
                name, shortName = "Rui Vinte", gender = "MALE", organizationId = SchedulingBillingRows.OrganizationId,
                personTypeId = SchedulingBillingRows.PersonType, organicUnitIds = new[] { SchedulingBillingRows.OrganicUnitId }, isActive = true
            }))))["personId"];
            // As above, the update carries no gender.
            await ModelOrSuccessAsync(await client.PostAsync("/api/v3/healthProfessionals/manage.updatePerson", Json(new { id = personId, name = name + " M" })));

            using var connection = new SqlConnection(fixture.ConnectionString);
            // The person is found by the int id the API returned, which is its M1SysClKey. The bit
            // is read as bool and is expected to be set after a person was created as MALE and
            // then updated without a gender.
            Assert.True(connection.QuerySingle<bool>("SELECT Sexo FROM ORG_PESSOAS WHERE M1SysClKey = @personId", new { personId }));
        }

        [StandInFact]
        public async Task APatientsInvoicesAreListedWithinTheDates()
        {
            var client = SchedulingBillingRows.CreateClient(fixture, "public.billing.patient");
            // billingDocumentType=INVOICE corresponds to the inserted document's type name
            // "Invoice"; each check appends only its date range.
            var route = $"/api/v1/public/billingPatient/documents.list?patientId={SchedulingBillingRows.PatientId}&billingDocumentType=INVOICE";

            // The range covers the document's issue date, and Single expects only that document.
            var document = (await ModelAsync(await client.GetAsync(route + "&startDate=2026-11-01&endDate=2026-11-30"))).Single();
            Assert.Equal(("FT 27/1", 45.5m), ((string)document["documentNumber"], (decimal)document["totalValue"]));
            // end_date_before_start_date
            Assert.Equal("1", await ErrorCodeAsync(await client.GetAsync(route + "&startDate=2026-11-30&endDate=2026-11-01")));
        }

        /// <summary>
        /// JObject.FromObject keeps the anonymous type's property names as written, so the JSON
        /// uses the camelCase names in the code.
        /// </summary>
        private static StringContent Json(object body) => new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");

        /// <summary>
        /// Used where only the status matters. The body is read only to serve as the assert
        /// message.
        /// </summary>
        private static async Task ModelOrSuccessAsync(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        }
    }
}
