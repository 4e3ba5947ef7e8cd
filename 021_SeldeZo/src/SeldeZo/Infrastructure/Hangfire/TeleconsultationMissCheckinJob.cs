/*
 * Finds teleconsultations of type SCHEDULED that are still in CHECKIN state and whose start time,
 * shifted by a configurable number of minutes, has been reached, and sends a
 * SetPatientMissedCheckinCommand for each through MediatR. The minute offset is read from the
 * definitions service first. One SQL query on a new connection then returns the matching keys, and
 * the loop sends the commands one at a time, each carrying the default insert user and the job
 * execution id. A command result that reports an error is logged as a warning and the loop moves
 * on to the next id.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientMissedCheckin;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Definition.Enums;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "TeleconsultationMissCheckinJob")]
    public class TeleconsultationMissCheckinJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly IDefinitionsService definitionsService;
        private readonly ILogger<TeleconsultationMissCheckinJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;
        /// <summary>
        /// The options argument is null-checked and unwrapped once here. rootApiSettings is
        /// dereferenced directly, and only its ConstantIdentifiers are kept, for the user id passed
        /// to each command.
        /// </summary>
        public TeleconsultationMissCheckinJob(
            IMediator mediator,
            IOptions<ConnectionStrings> connectionStringsOptions, 
            IDefinitionsService definitionsService,
            ILogger<TeleconsultationMissCheckinJob> logger,
            IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.definitionsService = definitionsService;
            this.logger = logger;
            connectionStrings = connectionStringsOptions?.Value ?? throw new ArgumentNullException(nameof(connectionStringsOptions));
            constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Falls back to -5 when the definition has no value. The query keeps rows where Date
            // plus this many minutes is at or before now. With -5 and now at 10:00, a session
            // dated 10:04 qualifies (09:59 <= 10:00); a positive value such as 10 waits until ten
            // minutes after Date.
            var limitTime = await definitionsService.GetDefinitionValue<int?>((int)Definitions.TIME_EXPIRED_TELECONSULTATION) ?? (-5);

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Dapper sends the enum parameters as their integer values, and the cutoff uses the
            // application's local clock (DateTime.Now), not the database clock.
            var ids = await connection.QueryAsync<int>(@"SELECT t.Pk
                                                                                FROM M1TELECONSULTATION.Teleconsultation t
                                                                                WHERE t.PkTeleconsultationType = @teleconsultationType
	                                                                                AND t.PkTeleconsultationState = @teleconsultationState
	                                                                                AND DATEADD(minute,@limitTime,t.Date) <= @currentDate",
                new
                {
                    teleconsultationType = TeleconsultationType.SCHEDULED,
                    teleconsultationState = TeleconsultationState.CHECKIN,
                    limitTime,
                    currentDate = DateTime.Now
                });

            foreach (var teleconsultationId in ids)
            {

                var result = await mediator.Send(new SetPatientMissedCheckinCommand(
                    teleconsultationId,
                    $"Teleconsulta expirada por falta de check-in",
                    constantIdentifiers.DefaultInsertUser,
                    jobExecutionId));

                // Send is awaited for each id before the next one; an exception it throws is not
                // caught here and ends the run, leaving the later ids unprocessed.
                if (result.HasError)
                {
                    logger.LogWarning("Missed checkin job failed for teleconsultation {TeleconsultationId} with {@Response}", teleconsultationId, result);
                }
            }
        }
    }
}
