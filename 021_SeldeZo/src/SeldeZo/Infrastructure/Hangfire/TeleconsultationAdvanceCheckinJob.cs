/*
 * Finds scheduled-type teleconsultations still in SCHEDULED state whose start is within a
 * configurable number of hours, and sends a SetPatientAdvanceCheckInCommand for each through
 * MediatR. The lead time comes from a stored definition, and the candidates come from a direct
 * Dapper query. The job learns each outcome only from the command's response, which it logs when
 * it reports an error. The job itself writes no rows.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientAdvanceCheckIn;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Domain.Shared.Definition.Models;
using API.RecurringJobs;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "TeleconsultationAdvanceCheckinJob")]
    public class TeleconsultationAdvanceCheckinJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly IDefinitionsService definitionsService;
        private readonly ILogger<TeleconsultationAdvanceCheckinJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public TeleconsultationAdvanceCheckinJob(IMediator mediator, IOptions<ConnectionStrings> connectionStringsOptions,
            IDefinitionsService definitionsService, ILogger<TeleconsultationAdvanceCheckinJob> logger, IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.definitionsService = definitionsService;
            this.logger = logger;
            // Missing options fail when the job is constructed rather than on its first run.
            this.connectionStrings = connectionStringsOptions?.Value ??
                                     throw new ArgumentNullException(nameof(connectionStringsOptions));
            this.constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Lead time in hours, and 12 when the definition yields null. With 12, a
            // teleconsultation at 20:00 is selected from 08:00 the same day onwards, as is any
            // whose start has already passed.
            int advanceTime = await definitionsService.GetDefinitionValue<int?>((int) DefinitionList.TeleconsultationAdvanceCheckinTimeHours, null) ?? 12;
            
            // The connection is disposed when Execute returns, and Dapper opens it for the query
            // because it is still closed.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The query compares t.Date with DateTime.Now, which is the local time of the machine
            // running the job.
            var teleconsultationIds = await connection.QueryAsync<int>(
                @"SELECT t.Pk
                                                                                FROM M1TELECONSULTATION.Teleconsultation t
                                                                                WHERE t.PkTeleconsultationType = @teleconsultationType
	                                                                                AND t.PkTeleconsultationState = @teleconsultationState
	                                                                                AND DATEADD(HOUR,-@advanceTime,t.Date) <= @currentDate",
                new
                {
                    teleconsultationType = TeleconsultationType.SCHEDULED, teleconsultationState = TeleconsultationState.SCHEDULED, advanceTime,
                    currentDate = DateTime.Now
                });

            // Each id is handled on its own, and an error response is only logged, so the loop
            // carries on. An exception from Send ends the run. A row is selected again on later
            // runs for as long as it stays in SCHEDULED state.
            foreach (var teleconsultationId in teleconsultationIds)
            {
                var response = await mediator.Send(new SetPatientAdvanceCheckInCommand(teleconsultationId, constantIdentifiers.DefaultInsertUser, jobExecutionId));

                if (response.HasError)
                {
                    logger.LogWarning("Advance checkin job failed for teleconsultation {TeleconsultationId} with {@Response}",  teleconsultationId, response);
                }
            }
        }
    }
}
