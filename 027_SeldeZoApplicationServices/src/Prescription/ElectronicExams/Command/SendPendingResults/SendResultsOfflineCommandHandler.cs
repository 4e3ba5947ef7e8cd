/*
 * Sends pending electronic exam results to the external results service for every organization
 * that has the ESP_MCDTS plugin. For each organization it lists a batch of pending requisitions
 * and checks the plugin credentials. It then sends each requisition on its own and, after each
 * successful send, records an AwaitSync state if the latest state is not already AwaitSync. It
 * then updates the request detail and commits. Failures are logged and skipped, so the handler
 * always answers with success.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models.SystemPlugins;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.CrossCutting.Settings;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendPendingResults
{
    /// <summary>
    /// Takes no per-request input apart from BatchSize. The organizations and their credentials
    /// come from the plugin settings.
    /// </summary>
    public class SendResultsOfflineCommandHandler : QueryBase, IRequestHandler<SendResultsOfflineCommand, ServiceResponseWithVoidOrError<SendResultsOfflineCommandErrorCode>>
    {
        private readonly IPNBElectronicExamsRepository electronicExamsRepository;
        private readonly IElectronicExamRequestImportRepository electronicExamRequestImportRepository;
        private readonly ISystemPluginSettingsService systemPluginSettingsService;
        private readonly ILegacyService legacyService;
        private readonly IRootApiSettings rootApiSettings;
        private readonly IMWResultsService mwResultsService;
        private readonly IOptions<ConnectionStrings> connectionStrings;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<SendResultsOfflineCommandHandler> logger;
        public SendResultsOfflineCommandHandler(IPNBElectronicExamsRepository electronicExamsRepository, 
            IElectronicExamRequestImportRepository electronicExamRequestImportRepository,
            ISystemPluginSettingsService systemPluginSettingsService, 
            ILegacyService legacyService,
            IRootApiSettings rootApiSettings, 
            IMWResultsService mwResultsService, 
            IOptions<ConnectionStrings> connectionStrings,
            IUnitOfWork unitOfWork, 
            ILogger<SendResultsOfflineCommandHandler> logger) : base(connectionStrings)
        {
            this.electronicExamsRepository = electronicExamsRepository;
            this.electronicExamRequestImportRepository = electronicExamRequestImportRepository;
            this.systemPluginSettingsService = systemPluginSettingsService;
            this.legacyService = legacyService;
            this.rootApiSettings = rootApiSettings;
            this.mwResultsService = mwResultsService;
            this.unitOfWork = unitOfWork;
            this.connectionStrings = connectionStrings;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<SendResultsOfflineCommandErrorCode>> Handle(SendResultsOfflineCommand request, CancellationToken cancellationToken)
        {
            // Organizations are handled one after another, and a failure in one never stops the
            // next.
            var systemPluginOrganizations = await systemPluginSettingsService.GetSystemPluginAllOrganizations(SystemPlugin.ESP_MCDTS);
            foreach(var pluginOrganization in systemPluginOrganizations)
            {
                // Asks for up to request.BatchSize pending requisitions per organization. When
                // none are pending, the organization needs no token check at all.
                var medicalRequisitionsList = await electronicExamsRepository.ListPendingRequestsByOrganizationAsync(request.BatchSize,pluginOrganization.OrganizationId);        
                if (medicalRequisitionsList.Any())
                {
                    // A missing setting becomes an empty string, as in the cancel handler, and is
                    // passed on unchanged.
                    var userName = pluginOrganization.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsUsername.ToString()) != null
                            ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsUsername.ToString()).Value
                            : string.Empty;
                    var password = pluginOrganization.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsPassword.ToString()) != null
                        ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsPassword.ToString()).Value
                        : string.Empty;
                    var tenant = pluginOrganization.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsTenant.ToString()) != null
                        ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == SystemPluginSettingName.MWResultsTenant.ToString()).Value
                        : string.Empty;
                    var canGetToken = await mwResultsService.CanGetTokenAsync(userName, password, tenant);
                    if (!canGetToken)
                    {
                        // Only this organization is skipped, and its pending requisitions are left
                        // untouched for this run.
                        logger.LogWarning("Error getting token from external service. Please review the external service and system plugin '{PluginId}' configuration for the organization '{OrganizationId}'", (int)pluginOrganization.Plugin, pluginOrganization.OrganizationId);
                        continue;
                    }
                    // Each requisition gets its own send, state write and commit, so one failing
                    // send does not hold back the others.
                    foreach (var requisition in medicalRequisitionsList)
                    {
                        // Adds the requisition id to every log entry written inside this block.
                        using (logger.BeginLoggingScope("MedicalRequisitionId", requisition.Id))
                        {
                            var resultsResponse = await mwResultsService.SendMedicalRequisitionResultsAsync(requisition);
                            if (resultsResponse.HasError)
                            {
                                logger.LogWarning("Error sending eletronic results to external service, for the requisition with the id '{MedicalRequisitionId}'", requisition.Id);
                                // When the send fails, no state is written and nothing is updated
                                // or committed for this requisition.
                                continue;
                            }
                            // The detail is looked up by the id of the requisition's electronic
                            // request.
                            var electronicRequestDetail = await electronicExamRequestImportRepository.GetByIdAsync(requisition.ElectronicRequest.Id);
                            if (electronicRequestDetail != null)
                            {
                                // Only the most recent state entry, by insert date, counts. This
                                // stops repeat runs from writing a duplicate AwaitSync entry.
                                var resultIntegrationStateHistoric = (await electronicExamRequestImportRepository.GetRequestImportDetailIntegrationStateByDetailIdAsync(electronicRequestDetail.Id)).OrderByDescending(x => x.M1SysInsertDate).FirstOrDefault();
                                if (resultIntegrationStateHistoric == null || resultIntegrationStateHistoric.ExamResultIntegrationState != ElectronicExamResultIntegrationState.AwaitSync)
                                {
                                    // Written with the default insert user from settings, because
                                    // no requesting user exists in this batch run.
                                    await legacyService.AddElectronicExamResultStateActionsAsync(DateTime.Now, ElectronicExamResultIntegrationState.AwaitSync, electronicRequestDetail.Id, rootApiSettings.ConstantIdentifiers.DefaultInsertUser);
                                }
                                // Called with null for both arguments before the detail is saved.
                                electronicRequestDetail.SetPNBSyncState(null, null);
                                await electronicExamRequestImportRepository.UpdateAsync(electronicRequestDetail);
                                // Commits after each requisition, so work done for earlier
                                // requisitions is kept if a later one fails.
                                await unitOfWork.CommitAsync();
                            }
                            else
                            {
                                // The send has already succeeded here, but no state is recorded
                                // for this requisition.
                                logger.LogError("The electronic request detail does not exist for the id '{MedicalRequisitionLineId}'", requisition.ElectronicRequest.Id);
                            }
                        }
                    };
                }
            }
            // Returns success even when organizations or requisitions failed. Those failures show
            // only in the logs.
            return ServiceResponseWithVoidOrError<SendResultsOfflineCommandErrorCode>.Success();
        }
    }
}
