/*
 * Selects teleconsultations of type FOR_NOW that are in CHECKIN or SCHEDULED state, whose linked
 * payment is PREAUTHORIZED or PAID, and that have a PATIENT_IN_WAITING_ROOM event, and sends a
 * SetConfirmPatientCommand for each through MediatR. The job opens its own connection and runs a
 * single query. It then processes the returned keys one after another, passing the job execution
 * id along. A command result that reports an error is logged as a warning without stopping the
 * loop.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetConfirmPatient;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System.Collections.Generic;


namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "TeleconsultationPatientConfirmJob")]
    public class TeleconsultationPatientConfirmJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<TeleconsultationPatientConfirmJob> logger;
        private readonly ConnectionStrings connectionStrings;

        /// <summary>
        /// Options are not null-checked here, so a null options argument raises a
        /// NullReferenceException at options.Value during construction.
        /// </summary>
        public TeleconsultationPatientConfirmJob(
            IMediator mediator,
            ITeleconsultationsRepository teleconsultationsRepository,
            ILogger<TeleconsultationPatientConfirmJob> logger,
            IOptions<ConnectionStrings> options)
        {
            this.mediator = mediator;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
            connectionStrings = options.Value;
        }

        public override async Task Execute(string jobExecutionId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Dapper expands each list parameter used with IN into one parameter per element, so
            // the state lists become IN (@teleconsultationStates1, @teleconsultationStates2) and
            // so on. Because the event join has no DISTINCT, a teleconsultation with two
            // PATIENT_IN_WAITING_ROOM events comes back twice, and the command is sent for it
            // twice. The inner join to TeleconsultationPayment drops teleconsultations with no
            // matching payment row.
            var ids = await connection.QueryAsync<int>(@"select t.Pk
                                                        from M1TELECONSULTATION.Teleconsultation t
                                                        INNER JOIN M1TELECONSULTATION.TeleconsultationPayment tp on tp.Pk = t.PkTeleconsultationPayment
                                                        INNER JOIN M1TELECONSULTATION.TeleconsultationEvent te on te.PkTeleconsultation = t.Pk
                                                        WHERE t.PkTeleconsultationType = @teleconsultationType
                                                        AND t.PkTeleconsultationState in @teleconsultationStates
                                                        AND tp.PkPaymentState in @paymentStates
                                                        AND te.PkEventType = @teleconsultationEventType",
                                                        new
                                                        {
                                                            teleconsultationType = TeleconsultationType.FOR_NOW,
                                                            teleconsultationStates = new List<TeleconsultationState> 
                                                            {
                                                                TeleconsultationState.CHECKIN,
                                                                TeleconsultationState.SCHEDULED 
                                                            },
                                                            paymentStates = new List<TeleconsultationPaymentState>
                                                            {
                                                                TeleconsultationPaymentState.PREAUTHORIZED,
                                                                TeleconsultationPaymentState.PAID
                                                            },
                                                            teleconsultationEventType = TeleconsultationEventType.PATIENT_IN_WAITING_ROOM
                                                        });


            // Ids are handled sequentially, awaiting each command before sending the next; an
            // exception thrown by Send is not caught and ends the run with the remaining ids
            // unprocessed.
            foreach (var teleconsultationId in ids)
            {
                var result = await mediator.Send(new SetConfirmPatientCommand(teleconsultationId, jobExecutionId));
                if (result.HasError)
                {
                    logger.LogWarning("Confirm patient job failed for teleconsultation {TeleconsultationId} with {@Response}", teleconsultationId, result);
                }
            }
        }
    }
}
