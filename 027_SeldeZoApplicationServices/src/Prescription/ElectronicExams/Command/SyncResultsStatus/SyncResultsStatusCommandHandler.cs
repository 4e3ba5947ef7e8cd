/*
 * Polls the external results service for the status of pending electronic exam request lines,
 * organization by organization, and mirrors what it reports into local and legacy records. For
 * each organization with the ESP_MCDTS plugin it loads up to BatchSize pending lines, and only
 * when there are some does it check that the organization's credentials can get a token; a failed
 * check skips that organization. Each line's reported status is mapped to an integration state: a
 * canceled line has its result media file removed through the legacy service, while any other
 * state is recorded as a legacy action when it differs from the latest stored one, and non-synced
 * states are also written to the line's sync state and committed line by line. Per-line problems
 * are logged and skipped, and the only value Handle returns is Success.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models.SystemPlugins;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SyncResultsStatus
{
    public class SyncResultsStatusCommandHandler : QueryBase, IRequestHandler<SyncResultsStatusCommand, ServiceResponseWithVoidOrError<SyncResultsStatusCommandErrorCode>>
    {
        private readonly IElectronicExamRequestImportRepository electronicExamRequestImportRepository;

        private readonly ISystemPluginSettingsService systemPluginSettingsService;

        private readonly IMWResultsService mwResultsService;

        private readonly ILegacyService legacyService;

        /// <summary>
        /// Supplies the DefaultInsertUser passed as the acting user to every legacy service call
        /// below.
        /// </summary>
        private readonly IRootApiSettings rootApiSettings;

        private readonly IUnitOfWork unitOfWork;

        private readonly ILogger<SyncResultsStatusCommandHandler> logger;

        public SyncResultsStatusCommandHandler(IElectronicExamRequestImportRepository electronicExamRequestImportRepository, ISystemPluginSettingsService systemPluginSettingsService, IMWResultsService mwResultsService, ILegacyService legacyService, IRootApiSettings rootApiSettings, IOptions<ConnectionStrings> connectionStrings, IUnitOfWork unitOfWork, ILogger<SyncResultsStatusCommandHandler> logger)
            : base(connectionStrings)
        {
            this.electronicExamRequestImportRepository = electronicExamRequestImportRepository;
            this.systemPluginSettingsService = systemPluginSettingsService;
            this.mwResultsService = mwResultsService;
            this.legacyService = legacyService;
            this.rootApiSettings = rootApiSettings;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
        }

        /// <summary>
        /// The request's BatchSize limits lines per organization, not in total: with a batch of 50
        /// and three plugin organizations, up to 150 lines can be processed in one call.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SyncResultsStatusCommandErrorCode>> Handle(SyncResultsStatusCommand request, CancellationToken cancellationToken)
        {
            foreach (var pluginOrganization in await systemPluginSettingsService.GetSystemPluginAllOrganizations(SystemPlugin.ESP_MCDTS))
            {
                var electronicExamRequestImportDetails = await electronicExamRequestImportRepository.GetPendingSynced(pluginOrganization.OrganizationId, request.BatchSize);
                // Organizations with no pending lines are skipped before credentials are read, so
                // no token probe is made for them.
                if (electronicExamRequestImportDetails.Any())
                {
                    // Each credential is found by exact setting name, falling back to an empty
                    // string when the plugin has no such setting.
                    var mwResultsUsername = pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsUsername") != null ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsUsername").Value : String.Empty;
                    var mwResultsPassword = pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsPassword") != null ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsPassword").Value : String.Empty;
                    var mwResultsTenant = pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsTenant") != null ? pluginOrganization.Settings.FirstOrDefault(x => x.Name == "MWResultsTenant").Value : String.Empty;

                    if (!await mwResultsService.CanGetTokenAsync(mwResultsUsername, mwResultsPassword, mwResultsTenant))
                    {
                        logger.LogWarning("Error getting token from external service. Please review the external service and system plugin '{PluginId}' configuration for the organization '{OrganizationId}'", (int) pluginOrganization.Plugin, pluginOrganization.OrganizationId);
                        // A failed token probe skips every pending line of this organization; they
                        // remain pending for a later run.
                        continue;
                    }

                    foreach (var importDetail in electronicExamRequestImportDetails)
                    {
                        // The scope tags every log entry for this line with its id, including
                        // those from the nested calls below.
                        using (logger.BeginLoggingScope("MedicalRequisitionLineId", importDetail.Id))
                        {
                            // The external lookup is keyed by both the request import id and the
                            // line id.
                            PNBMedicalRequisitionLineStatus medicalRequisitionLine = await mwResultsService.GetMedicalRequisitionLineAsync(importDetail.ElectronicExamRequestImportId, importDetail.Id);
                            if (medicalRequisitionLine.HasError)
                            {
                                logger.LogWarning("Error getting eletronic status from external service, for the requisition with the id '{MedicalRequisitionId}' and the line id '{MedicalRequisitionLineId}': {PNBSyncDetails}", importDetail.ElectronicExamRequestImportId, importDetail.Id, medicalRequisitionLine.PNBSyncDetails);
                                // A line the external service could not report on is left
                                // unchanged and the loop moves to the next line.
                                continue;
                            }

                            // The line is read again by its id to get the entity that is mapped,
                            // updated and logged below.
                            var electronicRequestDetail = await electronicExamRequestImportRepository.GetByIdAsync(importDetail.Id);
                            if (electronicRequestDetail != null)
                            {
                                // The latest legacy integration state is the one with the newest
                                // M1SysInsertDate; it is null when the line has no recorded state
                                // yet.
                                var electronicExamRequestImportDetailIntegrationStateLegacy = (await electronicExamRequestImportRepository.GetRequestImportDetailIntegrationStateByDetailIdAsync(electronicRequestDetail.Id)).OrderByDescending(x => x.M1SysInsertDate).FirstOrDefault();

                                if (medicalRequisitionLine.PNBSubmissionState != null)
                                {
                                    logger.LogDebug("The medical requisition line has the following submission state: {PNBSubmissionState}", medicalRequisitionLine.PNBSubmissionState);
                                    // The mapping is given the line's currently stored submission
                                    // state; a null result means no change applies and only an
                                    // information entry is logged.
                                    var electronicExamResultIntegrationState = medicalRequisitionLine.GetElectronicExamResultIntegrationState(electronicRequestDetail.PNBSubmissionState);
                                                        
                                    if (electronicExamResultIntegrationState != null)
                                    {
                                        logger.LogDebug("Medical requisition line with id '{MedicalRequisitionLineId}' has the following electronic exam result integration state: {ElectronicExamResultIntegrationState}", electronicRequestDetail.Id, electronicExamResultIntegrationState);
                                        
                                        // A canceled line only has its result media file removed:
                                        // no state action is added, its sync state is not updated
                                        // and nothing is committed in this branch.
                                        if (electronicExamResultIntegrationState == ElectronicExamResultIntegrationState.Canceled)
                                        {
                                            var removeMediaFileResult = await legacyService.RemoverFicheiroMediaResultadoExameESPAsync(electronicRequestDetail.Id, rootApiSettings.ConstantIdentifiers.DefaultInsertUser);
                                            logger.LogDebug("Medical requisition line with id '{MedicalRequisitionLineId}' has the following cancellation result: {RemoveMediaFileResult}", electronicRequestDetail.Id, removeMediaFileResult);
                                        }
                                        else
                                        {
                                            // An action is added only when the line has no
                                            // recorded state or its latest one differs, so
                                            // repeated polls reporting the same state, e.g. Synced
                                            // twice in a row, add one action, not two.
                                            if ((electronicExamRequestImportDetailIntegrationStateLegacy == null) || (electronicExamRequestImportDetailIntegrationStateLegacy.ExamResultIntegrationState != electronicExamResultIntegrationState.Value))
                                            {
                                                // The action is stamped with local time from
                                                // DateTime.Now.
                                                var addActionResult = await legacyService.AddElectronicExamResultStateActionsAsync(DateTime.Now, (ElectronicExamResultIntegrationState) electronicExamResultIntegrationState, electronicRequestDetail.Id, rootApiSettings.ConstantIdentifiers.DefaultInsertUser);
                                                logger.LogDebug("Added electronic exam result state action '{ElectronicExamResultIntegrationState}' to the medical requisition line with id '{MedicalRequisitionLineId}', with the result: {AddActionResult}", electronicExamResultIntegrationState, electronicRequestDetail.Id, addActionResult);
                                            }
                                            
                                            // For Synced the loop stops after the legacy action,
                                            // so the line's own sync state and details are not
                                            // updated and no commit runs for it.
                                            if (electronicExamResultIntegrationState == ElectronicExamResultIntegrationState.Synced)
                                                continue;

                                            // The line is read again after the legacy action, so
                                            // the new state is applied to the entity as the
                                            // repository returns it at this point rather than to
                                            // the earlier instance.
                                            electronicRequestDetail = await electronicExamRequestImportRepository.GetByIdAsync(importDetail.Id);
                                            electronicRequestDetail.SetPNBSyncState(medicalRequisitionLine.PNBSubmissionState, medicalRequisitionLine.PNBSyncDetails);

                                            await electronicExamRequestImportRepository.UpdateAsync(electronicRequestDetail);
                                            // Committing per line keeps each line's update saved
                                            // even if a later line fails during the same run.
                                            await unitOfWork.CommitAsync();

                                            logger.LogDebug("The medical requisition line with id '{MedicalRequisitionLineId}' was updated with the submission state '{PNBSubmissionState}' and sync message details '{PNBSyncDetails}'", electronicRequestDetail.Id, medicalRequisitionLine.PNBSubmissionState, medicalRequisitionLine.PNBSyncDetails);
                                        }

                                    }
                                    else
                                    {
                                        logger.LogInformation("There are no status changes to be applied to the medical requisition line with id '{MedicalRequisitionLineId}', submission state '{PNBSubmissionState}' and cancellation flag '{Cancelled}'", medicalRequisitionLine.MedicalRequisitionLineId, medicalRequisitionLine.PNBSubmissionState, medicalRequisitionLine.Cancelled);
                                    }
                                }
                                else
                                {
                                    // A status without a submission state changes nothing for the
                                    // line; it is only logged as an error.
                                    logger.LogError("The medical requisition line submission state is null");
                                }
                            }
                            else
                            {
                                // A pending line that cannot be loaded by its own id is logged and
                                // skipped.
                                logger.LogError("The electronic request detail does not exist for the id '{MedicalRequisitionLineId}'", importDetail.Id);
                            }
                        }
                    }
                }
            }

            // Skipped organizations and lines do not change the outcome; any problems appear only
            // in the logs.
            return ServiceResponseWithVoidOrError<SyncResultsStatusCommandErrorCode>.Success();
        }
    }
}
