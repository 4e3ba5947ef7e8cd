/*
 * Cancels the sharing of electronic exam results for chosen details of one requisition. It checks
 * in order that the patient exists, that the organization's plugin credentials can get a token,
 * and that the requisition exists and belongs to the patient and organization. Any failed check
 * returns an error at once. It then sends the matching details to the results service in one call
 * and records a Canceled or CancelError state for each detail before it answers.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendResults;
using SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models.SystemPlugins;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Dapper;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.CancelSharingResults
{
    /// <summary>
    /// The ownership query uses GarvaTecConnectionString, which is not set in this class. The base
    /// constructor receives the connection strings.
    /// </summary>
    public class CancelSharingResultsCommandHandler : QueryBase, IRequestHandler<CancelSharingResultsCommand, ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>>
    {
        private readonly IPatientsRepository patientsRepository;
        private readonly IOrganizationsRepository organizationsRepository;
        private readonly IPNBElectronicExamsRepository electronicExamsRepository;
        private readonly IElectronicExamRequestImportRepository electronicExamRequestImportRepository;
        private readonly IMWResultsService mwResultsService;
        private readonly ISystemPluginSettingsService systemPluginSettingsService;
        private readonly ILegacyService legacyService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IOptions<ConnectionStrings> connectionStrings;
        private readonly ILogger<SendResultsCommandHandler> logger;
        public CancelSharingResultsCommandHandler(IPatientsRepository patientsRepository, 
            IOrganizationsRepository organizationsRepository, 
            IPNBElectronicExamsRepository electronicExamsRepository, 
            IElectronicExamRequestImportRepository electronicExamRequestImportRepository, 
            IMWResultsService mwResultsService, 
            ISystemPluginSettingsService systemPluginSettingsService, 
            ILegacyService legacyService, 
            IUnitOfWork unitOfWork,
            IOptions<ConnectionStrings> connectionStrings, 
            ILogger<SendResultsCommandHandler> logger) : base(connectionStrings)
        {
            this.patientsRepository = patientsRepository;
            this.organizationsRepository = organizationsRepository;
            this.electronicExamsRepository = electronicExamsRepository;
            this.electronicExamRequestImportRepository = electronicExamRequestImportRepository;
            this.mwResultsService = mwResultsService;
            this.systemPluginSettingsService = systemPluginSettingsService;
            this.legacyService = legacyService;
            this.unitOfWork = unitOfWork;
            this.connectionStrings = connectionStrings;
            this.logger = logger;
        }

        /// <summary>
        /// The checks run in the order below, so a missing patient is reported before any call to
        /// the external service, and a token failure before any requisition lookup.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>> Handle(CancelSharingResultsCommand request, CancellationToken cancellationToken)
        {
            // Only checks that the patient exists. That the requisition belongs to this patient is
            // checked with the requisition below.
            var patient = await patientsRepository.GetByIdAsync(request.PatientId);
            if (patient == null)
            {
                logger.LogWarning("Patient id {PatientId} doesn't exist", request.PatientId);
                // The error detail carries the patient id as text.
                return ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>.Error(new ServiceErrorDetail<CancelSharingResultsCommandErrorCode>(CancelSharingResultsCommandErrorCode.invalid_patient, request.PatientId.ToString()));
            }
            var systemPlugin = await systemPluginSettingsService.GetSystemPluginByOrganization(SystemPlugin.ESP_MCDTS, request.OrganizationId);
            // Each setting is found by its enum name, and a missing one becomes an empty string.
            // For example, with no MWResultsTenant entry, tenant is empty and is still passed to
            // CanGetTokenAsync.
            var userName = systemPlugin.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsUsername.ToString()) != null
                    ? systemPlugin.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsUsername.ToString()).Value
                    : string.Empty;
            var password = systemPlugin.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsPassword.ToString()) != null
                ? systemPlugin.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsPassword.ToString()).Value
                : string.Empty;
            var tenant = systemPlugin.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsTenant.ToString()) != null
                ? systemPlugin.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsTenant.ToString()).Value
                : string.Empty;
            // Only checks the credentials. Its result is used as a yes/no gate and is not handed
            // to the cancel call below.
            var canGetToken = await mwResultsService.CanGetTokenAsync(userName, password, tenant);
            if(!canGetToken)
            {
                logger.LogWarning("Error getting token from external service. Please review the external service and system plugin '{PluginId}' configuration for the organization '{OrganizationId}'", (int)SystemPlugin.ESP_MCDTS, request.OrganizationId);
                // No detail text is attached here, unlike the other errors.
                return ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>.Error(new ServiceErrorDetail<CancelSharingResultsCommandErrorCode>(CancelSharingResultsCommandErrorCode.external_error_token));
            }
            // The result is searched by detail Id below, so it is a sequence of details of this
            // requisition.
            var electronicExamResult = await electronicExamRequestImportRepository.GetByRequisitionIdAsync(request.ElectronicRequisitionId);
            // The requisition must be the patient's in this organization, as the lines of its
            // results name them.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Dapper maps the anonymous object's property names to the @ parameters. COUNT(1) is
            // read as a bool, so any matching line (count 1 or more) gives true and none gives
            // false.
            var isPatientRequisition = await connection.ExecuteScalarAsync<bool>(
                @"SELECT COUNT(1) FROM M1PATIENT.ElectronicExamRequestImportDetail d
                  INNER JOIN M1PATIENT.PNBElectronicExamRequestData x ON x.ExamRequestDetailId = d.Pk
                  WHERE d.PkElectronicExamRequestImport = @ElectronicRequisitionId AND x.PatientId = @PatientId AND x.OrganizationId = @OrganizationId",
                new { request.ElectronicRequisitionId, request.PatientId, request.OrganizationId });
            // A missing requisition and one not owned by this patient and organization give the
            // same error code, with the requisition id as detail.
            if (electronicExamResult == null || !isPatientRequisition)
            {
                logger.LogWarning("The electronic requisition with the id {ElectronicRequisitionId}, does not exist for the patient {PatientId}", request.ElectronicRequisitionId, request.PatientId);
                return ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>.Error(new ServiceErrorDetail<CancelSharingResultsCommandErrorCode>(CancelSharingResultsCommandErrorCode.invalid_electronic_requisition, request.ElectronicRequisitionId.ToString()));
            }
            // Keeps only the requested ids found among the requisition's details, in request
            // order. For example, requested [5, 7, 9] with details 5 and 9 gives [5, 9]. An id
            // asked twice adds its detail twice. If nothing matches, the empty list is still sent.
            var listToCancel = new System.Collections.Generic.List<SeldeZo.Domain.Prescription.ElectronicExams.Models.ElectronicExamRequestImportDetail>(request.ElectronicRequisitionDetailsIdentifiers.Count);
            request.ElectronicRequisitionDetailsIdentifiers.ForEach(x =>
            {
                var electronicRecord = electronicExamResult.FirstOrDefault(r => r.Id == x);
                if (electronicRecord != null)
                {
                    listToCancel.Add(electronicRecord);
                }
            });
            // One call covers all selected details, so a single error marks every one of them with
            // CancelError.
            var cancelResultsResponse = await mwResultsService.CancelSharingResultsAsync(listToCancel);
            // Each state write is awaited before the answer. The state is written with the
            // requesting user, not a default insert user.
            foreach (var e in listToCancel)
                await legacyService.AddElectronicExamResultStateActionsAsync(System.DateTime.Now, cancelResultsResponse.HasError ? ElectronicExamResultIntegrationState.CancelError : ElectronicExamResultIntegrationState.Canceled, e.Id, request.UserId);
            // By this point the CancelError states are already written, so an error answer still
            // leaves those entries.
            if (cancelResultsResponse.HasError)
            {
                logger.LogWarning("Error cancelling medical requisition results sharing");
                // All error messages are joined with ';', so errors "a" and "b" give the detail
                // "a;b".
                return ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>.Error(new ServiceErrorDetail<CancelSharingResultsCommandErrorCode>(CancelSharingResultsCommandErrorCode.external_error_cancel_results_sharing, string.Join(';', cancelResultsResponse.GetErrors().ToArray())));
            }        
            return ServiceResponseWithVoidOrError<CancelSharingResultsCommandErrorCode>.Success();
        }
    }
}
