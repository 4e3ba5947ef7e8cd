/*
 * Lists a patient's billing documents by querying SQL Server directly through Dapper. Requests
 * pass three gates in order: date validation, then the user's access to the patient, then the
 * query itself. Date errors are collected together, so a caller sees every date problem at once,
 * and each rejection writes a warning log entry. Rows map onto BillingDocumentResult by column
 * name and come back as a list, which may be empty.
 */
using AutoMapper;
using Dapper;
using SeldeZo.Domain.Billing.Documents;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Common;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Billing.Documents.Query.ListDocument
{
    public class ListDocumentQueryHandler : QueryBase, IRequestHandler<ListDocumentQuery, ServiceResponseWithSuccessOrError<List<BillingDocumentResult>, ListDocumentQueryErrorCode>>
    {
        private readonly ILogger<ListDocumentQueryHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public IMapper Mapper { get; }

        public ListDocumentQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IMapper mapper,
            IUserPermissionService userPermissionService,
            ILogger<ListDocumentQueryHandler> logger)
            : base(connectionStrings)
        {
            this.Mapper = mapper;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<BillingDocumentResult>, ListDocumentQueryErrorCode>> Handle(ListDocumentQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when Handle exits by any path. Dapper
            // opens a closed connection only for the query, so the early returns never reach the
            // database.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            List<ServiceErrorDetail<ListDocumentQueryErrorCode>> errors = new List<ServiceErrorDetail<ListDocumentQueryErrorCode>>();

            // DateTime.Today is midnight of the current local day, so any start later than that is
            // rejected, including a time later today such as 10:00.
            if (request.StartDate > System.DateTime.Today)
            {
                errors.Add(new ServiceErrorDetail<ListDocumentQueryErrorCode>(ListDocumentQueryErrorCode.start_date_after_current_date, request.StartDate.ToString()));
            }

            // This is checked separately from the start rule. A start of tomorrow and an end of
            // today fail both checks and return two errors.
            if (request.EndDate < request.StartDate)
            {
                errors.Add(new ServiceErrorDetail<ListDocumentQueryErrorCode>(ListDocumentQueryErrorCode.end_date_before_start_date, request.EndDate.ToString()));
            }

            if (errors.Any())
            {
                logger.LogWarning("Couldn't list documents because the dates are not correct");
                return ServiceResponseWithSuccessOrError<List<BillingDocumentResult>, ListDocumentQueryErrorCode>.Error(errors.ToArray());
            }

            // Patient access is checked only once the dates pass, so a request with bad dates and
            // no access reports only the date errors.
            var accessToPatient = await this.userPermissionService.UserHasAccessToPatientAsync(request.UserId, request.PatientId);

            if (!accessToPatient)
            {
                logger.LogWarning("Couldn't list documents because user don't have access to the document patient {PatientId}", request.PatientId);

                return ServiceResponseWithSuccessOrError<List<BillingDocumentResult>, ListDocumentQueryErrorCode>.Error(new ServiceErrorDetail<ListDocumentQueryErrorCode>(ListDocumentQueryErrorCode.invalid_patient_id));
            }

            // The LEFT OUTER JOIN keeps documents that have no matching issued-document row. For
            // those documents the M1SysClKey value behind IssueDocumentId is null. The join
            // matches on both the issue key and the patient key. BETWEEN includes both dates, and
            // Dapper sends the enum parameter as its underlying number.
            var response = await connection.QueryAsync<BillingDocumentResult>(
                @"SELECT vbdip.DocumentTypeName
                                                                                , vbdip.Documentid
                                                                                , IssueDocumentId = vcde.M1SysClKey
                                                                                , vbdip.DocumentNumber
                                                                                , vbdip.IssueDate
                                                                                , vbdip.DocumentDate
                                                                                , vbdip.TotalValue
                                                                                FROM M1BILLING.ViewBillingDocumentsIssuedByPatient vbdip
                                                                                LEFT OUTER JOIN dbo.ViewCLI_DOCUMENTOS_EMITIDOS vcde ON vcde.Pk = vbdip.IssueDocumentId AND vcde.Pk_utente = vbdip.PatientPk
                                                                                WHERE vbdip.PatientId = @patientId
                                                                                AND vbdip.DocumentType = @billingDocumentType
                                                                                AND vbdip.DocumentDate BETWEEN @startDate AND @endDate",
                new
                {
                    patientId = request.PatientId,
                    billingDocumentType = request.BillingDocumentType,
                    startDate = request.StartDate,
                    endDate = request.EndDate
                });

            return ServiceResponseWithSuccessOrError<List<BillingDocumentResult>, ListDocumentQueryErrorCode>.Success(response.ToList());
        }
    }
}
