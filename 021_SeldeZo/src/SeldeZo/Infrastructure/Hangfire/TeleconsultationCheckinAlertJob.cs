/*
 * Finds scheduled-type teleconsultations in CHECKIN state whose start is within a configurable
 * number of minutes and that have no event of type PATIENT_SECOND_CHECK_IN_COMMUNICATION yet. For
 * each one it sends a SetPatientLateCheckInCommand through MediatR. The lead time comes from a
 * stored definition, and an error response is logged while the loop goes on to the next id.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientLateCheckIn;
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
    [Job(Code = "TeleconsultationCheckinAlertJob")]
    public class TeleconsultationCheckinAlertJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly IDefinitionsService definitionsService;
        private readonly ILogger<TeleconsultationCheckinAlertJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public TeleconsultationCheckinAlertJob(IMediator mediator, IOptions<ConnectionStrings> connectionStringsOptions,
            IDefinitionsService definitionsService, ILogger<TeleconsultationCheckinAlertJob> logger, IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.definitionsService = definitionsService;
            this.logger = logger;
            // Missing options fail when the job is constructed.
            this.connectionStrings = connectionStringsOptions?.Value ??
                                     throw new ArgumentNullException(nameof(connectionStringsOptions));
            this.constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Lead time in minutes, matching the MINUTE unit in the DATEADD below, and 15 when the
            // definition yields null. With 15, a teleconsultation at 10:00 qualifies from 09:45
            // onwards.
            int advanceTime = await definitionsService.GetDefinitionValue<int?>((int) DefinitionList.TeleconsultationAdvanceCheckinTimeAlert, null) ?? 15;
            
            // Disposed when Execute returns; Dapper opens the connection for the query.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The LEFT JOIN together with te.Pk IS NULL keeps only teleconsultations that have no
            // event of the given type. Once such an event is recorded for a teleconsultation,
            // later runs no longer select it. The current date is the local time of the machine
            // running the job.
            var teleconsultationIds = await connection.QueryAsync<int>(
                @"SELECT t.Pk
FROM M1TELECONSULTATION.Teleconsultation t
         LEFT JOIN M1TELECONSULTATION.TeleconsultationEvent te
                   ON te.PkTeleconsultation = t.Pk AND te.PkEventType = @teleconsultationEventType
WHERE t.PkTeleconsultationType = @teleconsultationType
  AND t.PkTeleconsultationState = @teleconsultationState
  AND DATEADD(MINUTE, -@advanceTime, t.Date) <= @currentDate
  AND te.Pk IS NULL",
                new
                {
                    teleconsultationType = TeleconsultationType.SCHEDULED, teleconsultationState = TeleconsultationState.CHECKIN, advanceTime,
                    currentDate = DateTime.Now,
                    teleconsultationEventType = Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType.PATIENT_SECOND_CHECK_IN_COMMUNICATION
                });

            // Each id gets its own command. An error response is logged and the loop goes on,
            // while an exception from Send ends the run.
            foreach (var teleconsultationId in teleconsultationIds)
            {
                var response = await mediator.Send(new SetPatientLateCheckInCommand(teleconsultationId, constantIdentifiers.DefaultInsertUser, jobExecutionId));

                if (response.HasError)
                {
                    logger.LogWarning("Checkin alert job failed for teleconsultation {TeleconsultationId} with {@Response}",  teleconsultationId, response);
                }
            }
        }
    }
}
