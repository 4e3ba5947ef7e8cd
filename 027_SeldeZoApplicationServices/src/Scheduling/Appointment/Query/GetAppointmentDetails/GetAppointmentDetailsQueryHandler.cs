/*
 * Assembles the detail view of a single appointment for a requesting user. Handle loads the
 * appointment through the repository and checks the user's access to its patient. It then passes
 * one SqlConnection through a chain of Fill methods, each running one raw SQL query with Dapper
 * and writing one part of a shared AppointmentDetails object. Payment data comes from one of two
 * queries, chosen by the appointment's contact type. FillDocuments reads the prescription lists
 * written before it, so the Fill calls must keep their order, and the connection is disposed in a
 * finally block on every path.
 */
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Logging.Common;
using SeldeZo.Application.Services.Patients.Common;
using API.Services.Responses;
using PhoneNumbers;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails
{
    /// <summary>
    /// MediatR handler whose result is either an AppointmentDetails or an error carrying a
    /// GetAppointmentDetailsQueryErrorCode. Connection strings reach it through the QueryBase
    /// constructor.
    /// </summary>
    public class GetAppointmentDetailsQueryHandler : QueryBase, IRequestHandler<GetAppointmentDetailsQuery, ServiceResponseWithSuccessOrError<AppointmentDetails, GetAppointmentDetailsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IPatientInfoService patientInfoService;
        private readonly SeldeZo.Domain.Scheduling.Appointment.Repositories.IAppointmentsRepository appointmentsRepository;
        private readonly ILogger<GetAppointmentDetailsQueryHandler> logger;

        public GetAppointmentDetailsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, SeldeZo.Domain.Scheduling.Appointment.Repositories.IAppointmentsRepository appointmentsRepository, IPatientInfoService patientInfoService, ILogger<GetAppointmentDetailsQueryHandler> logger)
            : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.patientInfoService = patientInfoService;
            this.appointmentsRepository = appointmentsRepository;
            this.logger = logger;
        }

        /// <summary>
        /// A missing appointment and a user without access to its patient both return
        /// invalid_appointment, so callers cannot tell the two cases apart. Only the log warnings
        /// distinguish them.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<AppointmentDetails, GetAppointmentDetailsQueryErrorCode>> Handle(GetAppointmentDetailsQuery request, CancellationToken cancellationToken)
        {
            // Created before the try so the finally block can dispose it. It is never opened here,
            // so Dapper opens and closes it around each query.
            var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            try
            {
                // The repository lookup runs before any SQL on the local connection, so a missing
                // appointment costs no detail queries.
                var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

                if (appointment == null)
                {
                    logger.LogWarning("Couldn't get appointment detail because appointment {AppointmentId} doesn't exist", request.AppointmentId);
                    return ServiceResponseWithSuccessOrError<AppointmentDetails, GetAppointmentDetailsQueryErrorCode>
                        .Error(new ServiceErrorDetail<GetAppointmentDetailsQueryErrorCode>(GetAppointmentDetailsQueryErrorCode.invalid_appointment));
                }

                // Access is checked against the appointment's PatientId rather than the
                // appointment itself.
                if (!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, appointment.PatientId))
                {
                    logger.LogWarning("Couldn't get appointment detail because user {userId} has no access to patient {patientId}", request.UserId, appointment.PatientId);
                    return ServiceResponseWithSuccessOrError<AppointmentDetails, GetAppointmentDetailsQueryErrorCode>
                        .Error(new ServiceErrorDetail<GetAppointmentDetailsQueryErrorCode>(GetAppointmentDetailsQueryErrorCode.invalid_appointment));
                }

                using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointment.Id))
                {
                    var appointmentDetail = new AppointmentDetails();

                    // Teleconsultations read amount and state from the teleconsultation payment
                    // tables. Every other contact type uses billed clinical acts and
                    // FnAppointmentIsPaid.
                    if (appointment.ContactType == ContactType.TELECONSULTATION)
                    {
                        await FillTeleconsultationPaymentInformation(request.AppointmentId, connection, appointmentDetail);
                    }
                    else
                    {
                        await FillPaymentInformation(request.AppointmentId, connection, appointmentDetail);
                    }

                    // Each Fill step awaits its query in turn on the same connection. A failing
                    // query throws out of Handle, and the partly filled object is discarded.
                    await FillSummary(request.AppointmentId, connection, appointmentDetail);
                    await FillDrugPrescriptions(request.AppointmentId, connection, appointmentDetail);
                    await FillMedicalExams(request.AppointmentId, connection, appointmentDetail);
                    await FillLaboratoryTests(request.AppointmentId, connection, appointmentDetail);
                    // Must stay after the drug, exam and laboratory fills, because it reads their
                    // DocumentId values to leave those documents out of the general document list.
                    await FillDocuments(request.AppointmentId, connection, appointmentDetail);
                    await FillPatientAttachments(request.AppointmentId, connection, appointmentDetail);

                    return ServiceResponseWithSuccessOrError<AppointmentDetails, GetAppointmentDetailsQueryErrorCode>.Success(appointmentDetail);
                }
            }
            finally
            {
                if (connection is not null)
                {
                    await connection.DisposeAsync();
                }
            }
        }

        /// <summary>
        /// Reads the PatientSummary of the SOAP note extension linked to the appointment's
        /// encounter. ExecuteScalarAsync takes the first column of the first row, so with several
        /// SOAP entries only one summary is kept, and with none the summary is null.
        /// </summary>
        private async Task FillSummary(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            appointmentDetail.Summary = await connection.ExecuteScalarAsync<string>(
                @"SELECT s.PatientSummary
                                                                                        FROM ViewORG_MARCACOES_AGENDA m
                                                                                        INNER JOIN ViewCLI_CONTACTOS_UTENTES c ON c.Pk_marcacao = m.Pk
                                                                                        INNER JOIN ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON soap.Pk_contacto = c.Pk
                                                                                        INNER JOIN M1PATIENT.ViewSOAPNoteExtension s ON s.PkSOAP = soap.M1SysClKey
                                                                                        WHERE m.M1SysClKey = @appointmentId",
                new { appointmentId });
        }

        /// <summary>
        /// Lists media attached to the appointment's SOAP entries for its patient, restricted to
        /// one fixed Pk_tabela_origem key. Each name is the patient's Nome plus an underscore and a
        /// running number ordered by data_ins.
        /// </summary>
        private async Task FillPatientAttachments(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            // ROW_NUMBER is computed in the inner query before the Sys_deleted filter, so deleted
            // media still use up numbers. For example, with three media by date and the second
            // deleted, the returned names end in _1 and _3.
            var patientMedias = await connection.QueryAsync<AppointmentDetailPatientAttachment>(
                @"SELECT Pk
	                                                                                                        ,Name
                                                                                                            FROM (
	                                                                                                        SELECT d.pk AS Pk
		                                                                                                        ,u.Nome + '_' + cast(ROW_NUMBER() OVER (
				                                                                                                        ORDER BY d.data_ins
				                                                                                                        ) AS VARCHAR(10)) AS Name
		                                                                                                        ,d.Sys_deleted
	                                                                                                            FROM ViewORG_MARCACOES_AGENDA m
	                                                                                                            INNER JOIN ViewCLI_CONTACTOS_UTENTES c ON c.Pk_marcacao = m.Pk
	                                                                                                            INNER JOIN ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON soap.Pk_contacto = c.Pk
	                                                                                                            INNER JOIN [M1Media].[Syn_CLI_MEDIA] d ON d.Pk_tabela_origem = 144
		                                                                                                        AND d.pk_utente = m.Pk_utente
		                                                                                                        AND d.Pk_registo_origem = soap.Pk
	                                                                                                            INNER JOIN ViewCLI_UTENTES u ON u.Pk = m.Pk_utente
	                                                                                                            WHERE m.M1SysClKey = @appointmentId
	                                                                                                        ) a
                                                                                                        WHERE a.Sys_deleted = 0",
                new { appointmentId });

            appointmentDetail.PatientAttachments = patientMedias.ToList();
        }


        /// <summary>
        /// Returns documents issued to the same patient by the same user who wrote the SOAP entry,
        /// dated from the entry's Data_ins up to 24 hours later. For an entry at 09:00, documents
        /// dated from 09:00 to 09:00 the next day qualify.
        /// </summary>
        private async Task FillDocuments(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            // Only prescriptions whose LEFT JOIN found an issued document carry a DocumentId, so
            // null ones are skipped.
            var excludeDocuments = appointmentDetail.PrescribedDrugs
                .Where(x => x.DocumentId.HasValue)
                .Select(x => x.DocumentId.Value)
                .ToList();

            var excludeDocumentsAux = appointmentDetail.PrescribedMedicalExams
                .Where(x => x.DocumentId.HasValue)
                .Select(x => x.DocumentId.Value)
                .ToList();

            var excludeDocumentsAux2 = appointmentDetail.PrescribedLaboratoryTests
                .Where(x => x.DocumentId.HasValue)
                .Select(x => x.DocumentId.Value)
                .ToList();

            // Union drops repeated ids, so a document shared by a drug and an exam appears once in
            // the exclusion array.
            var excludeAllDocuments = excludeDocuments.Union(excludeDocumentsAux).Union(excludeDocumentsAux2).ToList();

            // Dapper expands the excludeDocuments array into one parameter per id for the NOT IN
            // clause.
            var documents = await connection.QueryAsync<AppointmentDetailDocument>(
                @"SELECT d.M1SysClKey AS Id
	                                                                                ,d.Nome_documento AS Name
                                                                                    FROM ViewORG_MARCACOES_AGENDA m
                                                                                    INNER JOIN ViewCLI_CONTACTOS_UTENTES c ON c.Pk_marcacao = m.Pk
                                                                                    INNER JOIN ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON soap.Pk_contacto = c.Pk
                                                                                    INNER JOIN ViewCLI_DOCUMENTOS_EMITIDOS d ON d.Pk_utente = m.Pk_utente
	                                                                                AND d.Pk_utilizador_emissor = soap.Pk_utilizador
                                                                                    WHERE m.M1SysClKey = @appointmentId
	                                                                                AND d.M1SysClKey NOT IN @excludeDocuments
	                                                                                AND d.Data >= soap.Data_ins
	                                                                                AND d.Data <= DATEADD(hour, 24, soap.Data_ins)",
                new { appointmentId, excludeDocuments = excludeAllDocuments.ToArray() });

            appointmentDetail.Documents = documents.ToList();
        }

        /// <summary>
        /// Loads drug prescriptions of the appointment's encounter. It keeps only rows created by
        /// the SOAP entry's user (Utilizador_ins equal to that user's SQL_username), with
        /// pendente_para_emissao and pedido_renovacao_recusado both 0 and Estado_info other than 2.
        /// </summary>
        private async Task FillDrugPrescriptions(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            // DocumentId comes from the r row, so several drugs under one r share the same
            // DocumentId, and it is null when r has no issued document. The INNER JOIN to
            // Syn_Medicamento drops prescriptions whose Pk_medicamento has no match there.
            var drugPrescriptions = await connection.QueryAsync<AppointmentDetailDrug>(
                @"SELECT p.M1SysClKey AS PrescriptionId
	                                                                                    ,p.Descricao AS Name
	                                                                                    ,p.Pk_medicamento AS Id
	                                                                                    ,p.Id_molecula AS INN
	                                                                                    ,s.Dose_comprimido AS Dose
	                                                                                    ,p.Forma_galenica AS PharmaceuticalForm
	                                                                                    ,p.Descricao_posologia AS Posology
	                                                                                    ,d.M1SysClKey AS DocumentId
                                                                                        FROM ViewCLI_RECEITAS_UTENTES r
                                                                                        INNER JOIN ViewCLI_PRESCRICOES_UTENTES p ON p.Pk_receita = r.Pk
                                                                                        INNER JOIN SIMPOSIUMTERAPEUTICO.Syn_Medicamento s ON s.Pk = p.Pk_medicamento
                                                                                        LEFT JOIN ViewCLI_DOCUMENTOS_EMITIDOS d ON d.pk = r.Pk_documento
                                                                                        INNER JOIN ViewCLI_CONTACTOS_UTENTES c ON c.Pk = r.Pk_contacto
                                                                                        INNER JOIN ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON soap.Pk_contacto = c.Pk
                                                                                        INNER JOIN ViewORG_UTILIZADORES u ON u.Pk = soap.Pk_utilizador
                                                                                        INNER JOIN ViewORG_MARCACOES_AGENDA m ON c.Pk_marcacao = m.pk
                                                                                        WHERE m.M1SysClKey = @appointmentId
	                                                                                    AND r.pendente_para_emissao = 0
	                                                                                    AND r.pedido_renovacao_recusado = 0
	                                                                                    AND r.Estado_info <> 2
	                                                                                    AND r.Utilizador_ins = u.SQL_username",
                new { appointmentId });

            appointmentDetail.PrescribedDrugs = drugPrescriptions.ToList();
        }

        /// <summary>
        /// Loads requested laboratory tests, one row per detail line, so PrescriptionId (the
        /// request Pk) repeats for every test in the same request. DocumentId comes from the
        /// request and is null when the request has no issued document.
        /// </summary>
        private async Task FillLaboratoryTests(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            // Requests with M1SysRecordState 2 are left out, and only those inserted by the SOAP
            // entry's user are kept.
            var prescribedLaboratoryTests = await connection.QueryAsync<AppointmentLaboratoryTest>(
                @"SELECT l.Pk AS PrescriptionId
	                                                                                    ,ld.Pk AS Id
	                                                                                    ,lt.Name
	                                                                                    ,d.M1SysClKey AS DocumentId
                                                                                        FROM m1patient.ViewLaboratoryTestRequest l
                                                                                        INNER JOIN M1PATIENT.ViewLaboratoryTestRequestDetail ld ON ld.PkLaboratoryTestRequest = l.Pk
                                                                                        INNER JOIN M1LIST.ViewLaboratoryTest lt ON lt.Pk = ld.PkLaboratoryTest
                                                                                        LEFT JOIN ViewCLI_DOCUMENTOS_EMITIDOS d ON d.pk = l.PkDocument
                                                                                        INNER JOIN ViewCLI_CONTACTOS_UTENTES c ON c.Pk = l.PkEncounter
                                                                                        INNER JOIN ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON soap.Pk_contacto = c.Pk
                                                                                        INNER JOIN ViewORG_UTILIZADORES u ON u.Pk = soap.Pk_utilizador
                                                                                        INNER JOIN ViewORG_MARCACOES_AGENDA m ON c.Pk_marcacao = m.pk
                                                                                        WHERE m.M1SysClKey = @appointmentId
	                                                                                    AND l.M1SysRecordState <> 2
	                                                                                    AND l.M1SysInsertUser = u.SQL_username",
                new { appointmentId });

            appointmentDetail.PrescribedLaboratoryTests = prescribedLaboratoryTests.ToList();
        }

        /// <summary>
        /// Loads clinical acts requested during the appointment's encounter, one row per act, so
        /// PrescriptionId repeats across acts of one request. Requests with Pendente_para_emissao
        /// not 0, with Estado_info 2, or created by a user other than the SOAP entry's are
        /// excluded.
        /// </summary>
        private async Task FillMedicalExams(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            var prescribedMedicalExams = await connection.QueryAsync<AppointmentMedicalExam>(
                @"SELECT r.M1SysClKey AS PrescriptionId
	                                                                                ,ac.M1SysClKey AS Id
	                                                                                ,ac.Nome_acto_clinico AS Name
	                                                                                ,d.M1SysClKey AS DocumentId
                                                                                    FROM ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES AS r
                                                                                    INNER JOIN ViewCLI_ACTOS_CLINICOS_UTENTES AS ac ON r.pk = ac.Pk_requisicao
                                                                                    LEFT JOIN viewCLI_DOCUMENTOS_EMITIDOS d ON d.pk = r.Pk_Documento
                                                                                    INNER JOIN ViewCLI_CONTACTOS_UTENTES c ON c.Pk = r.Pk_contacto
                                                                                    INNER JOIN ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES soap ON soap.Pk_contacto = c.Pk
                                                                                    INNER JOIN ViewORG_UTILIZADORES u ON u.Pk = soap.Pk_utilizador
                                                                                    INNER JOIN ViewORG_MARCACOES_AGENDA m ON c.Pk_marcacao = m.pk
                                                                                    WHERE m.M1SysClKey = @appointmentId
	                                                                                AND r.Pendente_para_emissao = 0
	                                                                                AND r.Estado_info <> 2
	                                                                                AND r.Utilizador_ins = u.SQL_username",
                new { appointmentId });

            appointmentDetail.PrescribedMedicalExams = prescribedMedicalExams.ToList();
        }

        /// <summary>
        /// Handles payment for contact types other than teleconsultation. A paid appointment keeps
        /// the billed sum and is marked PAID. An unpaid one becomes PENDING, with the claim amount
        /// when a claim exists.
        /// </summary>
        private async Task FillPaymentInformation(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            // Sums Valor_utente over non-cancelled billable acts that have a value, and Dapper
            // fills the tuple by column position. When no act qualifies there is no row, so the
            // default tuple (0, false) gives an amount of 0 and falls through as unpaid.
            var result = await connection.QueryFirstOrDefaultAsync<(decimal PaymentValue, bool IsPaid)>(
                @"SELECT SUM(f.Valor_utente) AS PaymentValue
	                                                                                                                ,[M1BILLING].[FnAppointmentIsPaid](m.Pk) AS IsPaid
                                                                                                                    FROM ViewORG_MARCACOES_AGENDA m
                                                                                                                    INNER JOIN ViewCLI_ACTOS_CLINICOS_PARA_FACTURACAO f ON f.Pk_marcacao = m.Pk
                                                                                                                    WHERE f.Cancelado = 0
	                                                                                                                AND f.Valor_utente IS NOT NULL
	                                                                                                                AND m.M1SysClKey = @appointmentId
                                                                                                                    GROUP BY m.Pk",
                new { appointmentId });

            appointmentDetail.PaymentValue = result.PaymentValue;

            // Paid appointments stop here with the summed value, and the claim query is skipped.
            if (result.IsPaid)
            {
                appointmentDetail.PaymentState = AppointmentPaymentState.PAID;
                return;
            }

            // The LEFT JOINs keep the appointment row even without a claim, in which case
            // PatientAmount is NULL and totalValue is null.
            var totalValue = await connection.QueryFirstOrDefaultAsync<decimal?>(
                @"SELECT tc.PatientAmount AS PaymentValue
                                                                                        FROM dbo.ViewORG_MARCACOES_AGENDA m
                                                                                        LEFT JOIN M1TELECONSULTATION.AppointmentClaim ac ON m.M1SysClKey = ac.PkAppointment
                                                                                        LEFT JOIN M1TELECONSULTATION.TeleconsultationClaim tc ON ac.PkTeleconsultationClaim = tc.Pk
                                                                                        WHERE m.M1SysClKey = @appointmentId",
                new { appointmentId });

            // A claim amount overrides the billed sum. For example, a billed sum of 40 with a
            // claim PatientAmount of 15 reports 15, while no claim keeps 40.
            appointmentDetail.PaymentValue = totalValue ?? appointmentDetail.PaymentValue;
            appointmentDetail.PaymentState = AppointmentPaymentState.PENDING;
        }

        /// <summary>
        /// Reads the claim amount and payment state for a teleconsultation through a chain of LEFT
        /// JOINs from the appointment to its teleconsultation, payment and claim.
        /// </summary>
        private async Task FillTeleconsultationPaymentInformation(int appointmentId, SqlConnection connection, AppointmentDetails appointmentDetail)
        {
            // Only the first row is used if the joins match several payments or claims. With no
            // row at all, the tuple defaults to (0, 0).
            var result = await connection.QueryFirstOrDefaultAsync<(decimal PaymentValue, short PaymentState)>(
                @"SELECT tc.PatientAmount AS PaymentValue
                                                                                                                            , p.PkPaymentState AS PaymentState
                                                                                                                            FROM dbo.ViewORG_MARCACOES_AGENDA m
                                                                                                                            LEFT JOIN M1PATIENT.ViewTeleconsultation pt ON m.M1SysClKey = pt.PkAppointment
                                                                                                                            LEFT JOIN M1TELECONSULTATION.ViewTeleconsultation t ON pt.PkTeleconsultation = t.Pk
                                                                                                                            LEFT JOIN M1TELECONSULTATION.ViewTeleconsultationPayment p ON p.pk = t.PkTeleconsultationPayment
                                                                                                                            LEFT JOIN M1TELECONSULTATION.ViewTeleconsultationClaim tc ON p.PkTeleconsultationClaim = tc.Pk
                                                                                                                            WHERE m.M1SysClKey = @appointmentId",
                new { appointmentId });

            appointmentDetail.PaymentValue = result.PaymentValue;
            // A zero amount counts as PAID whatever the state, so the default (0, 0) tuple from an
            // empty result is reported as PAID. A state of 1 with any amount is also PAID, and
            // every other combination is PENDING.
            if (result.PaymentState == 1 || result.PaymentValue == 0) {
                appointmentDetail.PaymentState = AppointmentPaymentState.PAID;
            }
            else
            {
                appointmentDetail.PaymentState = AppointmentPaymentState.PENDING;
            }            
        }
    }
}
