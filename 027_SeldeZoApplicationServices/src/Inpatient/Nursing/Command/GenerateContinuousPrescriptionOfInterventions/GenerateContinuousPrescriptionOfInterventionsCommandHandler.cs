/*
 * Extends continuous nursing prescriptions: it fetches the due list from the legacy service and
 * sends it back in slices of the requested batch size, logging each slice's outcome. When
 * prescriptions were found and the GarvaTec database reports a version matching 8.11.x, it then
 * fetches changed prescription episodes, checks each for suspended therapy and updates the
 * episode's internal prescription, collecting updated and failed episode keys for summary logs.
 * Every legacy call receives the request's insert user and job execution id, and calls that return
 * false are logged as warnings rather than stopping the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Dapper;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Command.GenerateContinuousPrescriptionOfInterventions
{
    public class GenerateContinuousPrescriptionOfInterventionsCommandHandler : QueryBase,
        IRequestHandler<GenerateContinuousPrescriptionOfInterventionsCommand, Unit>
    {
        private readonly ILegacyService legacyService;
        private readonly ILogger<GenerateContinuousPrescriptionOfInterventionsCommandHandler> logger;
        
        private readonly IIdentifiersService identifiersService;

        public GenerateContinuousPrescriptionOfInterventionsCommandHandler(ILegacyService legacyService, ILogger<GenerateContinuousPrescriptionOfInterventionsCommandHandler> logger, IIdentifiersService identifiersService, IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.logger = logger;
            this.identifiersService = identifiersService;
        }

        public async Task<Unit> Handle(GenerateContinuousPrescriptionOfInterventionsCommand request, CancellationToken cancellationToken)
        {
            logger.LogDebug("Going to use batch size of {BatchSize}", request.BatchSize);
            
            logger.LogDebug("Connecting to legacy services to get prescriptions to extend");
            var prescriptions = await legacyService.GetPrescriptionsToExtendAsync(request.InsertUser, request.JobExecutionId);
            logger.LogInformation("Found {Count} prescriptions to extend", prescriptions.Count);
            
            if (prescriptions.Any())
            {
                // Start index of the current slice; the slice ends at start plus its size,
                // exclusive, as shown in the log messages.
                var prescriptionBatchLowerIndex = 0;
                while (prescriptionBatchLowerIndex < prescriptions.Count)
                {
                    // The last slice is clipped to what remains. With 120 prescriptions and
                    // BatchSize 50, the slices are 0-50, 50-100 and 100-120, the last holding 20.
                    var prescriptionBatchSize = Math.Min(request.BatchSize, prescriptions.Count - prescriptionBatchLowerIndex);
                    var prescriptionBatch = prescriptions.GetRange(prescriptionBatchLowerIndex, prescriptionBatchSize);
                    
                    logger.LogDebug("Connecting to legacy services to process batch {Start}-{End} of prescriptions from a total of {Total}", prescriptionBatchLowerIndex, prescriptionBatchLowerIndex + prescriptionBatchSize, prescriptions.Count);
                    if (await legacyService.PlanContinuousPrescriptionsCarePlanAsync(prescriptionBatch, request.InsertUser, request.JobExecutionId))
                    {
                        logger.LogDebug("Processed batch {Start}-{End} of prescriptions from a total of {Total}", prescriptionBatchLowerIndex, prescriptionBatchLowerIndex + prescriptionBatchSize, prescriptions.Count);
                    }
                    else
                    {
                        // Attaches the primary keys of the failed slice to the warning; the scope
                        // ends with this else block.
                        using var scope = logger.BeginLoggingScope("PrescriptionPks", prescriptionBatch.Select(x => x.Pk_prescricao));
                        logger.LogWarning("Failed to process batch {Start}-{End} of prescriptions from a total of {Total}", prescriptionBatchLowerIndex, prescriptionBatchLowerIndex + prescriptionBatchSize, prescriptions.Count);
                    }
                    
                    // A failed slice is not retried, and the loop moves on to the next one.
                    // Progress depends on BatchSize being positive, since the index only grows by
                    // it.
                    prescriptionBatchLowerIndex += request.BatchSize;
                }
                
                // The connection is used only for the version check below; Dapper opens and closes
                // it around the query.
                await using var conn = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                
                // The episode step runs only when at least one version row matches the pattern, as
                // a count above zero reads as true. It sits inside the prescriptions check, so it
                // is skipped whenever no prescriptions were due.
                if (await conn.ExecuteScalarAsync<bool>("select count(1) from SYS_VERSOES_BD where Versao_software like '8.11.%'"))
                {
                    logger.LogDebug("Connecting to legacy services to get changed prescription episodes");
                    var prescriptionChanges = await legacyService.GetChangedPrescriptionEpisodesAsync(request.InsertUser, request.JobExecutionId);
                    
                    logger.LogDebug("Found {Count} changed prescription episodes", prescriptionChanges.Count);
                    if (prescriptionChanges.Any())
                    {
                        // Episode keys gathered only for the summary logs below; each change is
                        // handled on its own, so one failure does not stop the rest.
                        var updatedPkEpisodes = new List<Guid>();
                        var failedToUpdatePkEpisodes = new List<Guid>();
                        
                        foreach (var change in prescriptionChanges)
                        {
                            var suspendedTherapeutic =
                                await legacyService.HasPatientTherapeuticSuspendedAsync(change, request.InsertUser, request.JobExecutionId);
                            
                            // A null result means the patient has no suspended therapy or the
                            // check failed, so the episode is neither updated nor counted as failed.
                            if (suspendedTherapeutic != null)
                            {
                                // Runs only for episodes with a suspended-therapy result, and
                                // passes that result on to the update.
                                if (await legacyService.EpisodeInternalPrescriptionUpdateAsync(change, suspendedTherapeutic, request.InsertUser, request.JobExecutionId))
                                {
                                    updatedPkEpisodes.Add(change.PkEpisode);
                                }
                                else
                                {
                                    failedToUpdatePkEpisodes.Add(change.PkEpisode);
                                }
                            }
                        }
                        
                        // Both summaries are written only when their list is non-empty, so a run
                        // with no applicable episodes logs nothing here.
                        if (updatedPkEpisodes.Any())
                        {
                            logger.LogInformation("Updated a total of {Total} episodes prescriptions", updatedPkEpisodes.Count);
                        }

                        if (failedToUpdatePkEpisodes.Any())
                        {
                            // Puts the failed episode keys into the logging scope so the warning
                            // lists which episodes were not updated.
                            using var scope = logger.BeginLoggingScope("PkEpisodes", failedToUpdatePkEpisodes);
                            logger.LogWarning("Failed to update a total of {Total} episodes prescriptions", failedToUpdatePkEpisodes.Count);
                        }
                    }
                }
            }
            
            // Unit signals completion; outcomes are reported only through the logs.
            return Unit.Value;
        }
    }
}
