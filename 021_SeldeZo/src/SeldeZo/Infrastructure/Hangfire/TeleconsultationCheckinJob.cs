/*
 * Finds scheduled-type teleconsultations in CHECKIN_EARLY state whose start is within a
 * configurable number of minutes, and sends a SetPatientCanCheckInCommand for each through
 * MediatR. The lead time comes from a stored definition, and the candidates come from a Dapper
 * query on the same teleconsultation table the other check-in jobs read. Any error response is
 * logged and the loop continues with the next id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientCanCheckIn;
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
    [Job(Code = "TeleconsultationCheckinJob")]
    public class TeleconsultationCheckinJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly IDefinitionsService definitionsService;
        private readonly ILogger<TeleconsultationCheckinJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public TeleconsultationCheckinJob(IMediator mediator, IOptions<ConnectionStrings> connectionStringsOptions,
            IDefinitionsService definitionsService, ILogger<TeleconsultationCheckinJob> logger, IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.definitionsService = definitionsService;
            this.logger = logger;
            this.connectionStrings = connectionStringsOptions?.Value ??
                                     throw new ArgumentNullException(nameof(connectionStringsOptions));
            this.constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Lead time in minutes, and 120 when the definition yields null. With 120, a
            // teleconsultation at 14:00 becomes selectable from 12:00, and it stays selectable for
            // as long as it is in CHECKIN_EARLY state.
            int advanceTime = await definitionsService.GetDefinitionValue<int?>((int) DefinitionList.TeleconsultationAdvanceCheckinTimePatient, null) ?? 120;
            
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // Dapper expands the list parameter after IN @teleconsultationStates into one
            // parameter per element, so states can be added to the list below without changing the
            // SQL.
            var teleconsultationIds = await connection.QueryAsync<int>(
                @"SELECT t.Pk
                                                                                FROM M1TELECONSULTATION.Teleconsultation t
                                                                                WHERE t.PkTeleconsultationType = @teleconsultationType
	                                                                                AND t.PkTeleconsultationState in @teleconsultationStates
	                                                                                AND DATEADD(minute,-@advanceTime,t.Date) <= @currentDate",
                new
                {
                    teleconsultationType = TeleconsultationType.SCHEDULED,
                    teleconsultationStates = new List<TeleconsultationState> 
                    {
                        TeleconsultationState.CHECKIN_EARLY,
                    }, 
                    advanceTime,
                    currentDate = DateTime.Now
                });

            // Each id gets its own command. An error response is logged and the loop moves on,
            // while an exception from Send stops the run.
            foreach (var teleconsultationId in teleconsultationIds)
            {
                var response = await mediator.Send(new SetPatientCanCheckInCommand(teleconsultationId, constantIdentifiers.DefaultInsertUser, jobExecutionId));

                if (response.HasError)
                {
                    logger.LogWarning("Checkin job failed for teleconsultation {TeleconsultationId} with {@Response}",  teleconsultationId, response);
                }
            }
        }
    }
}
