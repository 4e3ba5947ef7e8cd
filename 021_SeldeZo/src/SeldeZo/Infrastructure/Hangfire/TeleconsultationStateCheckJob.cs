/*
 * Finds rows in ViewTeleconsultation dated at least one day before the database server's current
 * time whose state key is not 3 or 4. For each one it sends an UpdateTeleconsultationStateCommand
 * through MediatR with the default insert user and the job execution id. A response that reports
 * an error is logged as a warning and the loop continues.
 */
using System;
using System.Linq;
using API.RecurringJobs;
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationState;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "TeleconsultationStateCheckJob")]
    public class TeleconsultationStatecheckJob : RecurrentJobBase
    {
        private readonly IMediator mediator;
        private readonly ILogger<TeleconsultationStatecheckJob> logger;
        private readonly ConnectionStrings connectionStrings;
        private readonly ConstantIdentifiers constantIdentifiers;

        public TeleconsultationStatecheckJob(IMediator mediator, IOptions<ConnectionStrings> connectionStringsOptions, ILogger<TeleconsultationStatecheckJob> logger, IRootApiSettings rootApiSettings)
        {
            this.mediator = mediator;
            this.logger = logger;
            connectionStrings = connectionStringsOptions?.Value ?? throw new ArgumentNullException(nameof(connectionStringsOptions));
            constantIdentifiers = rootApiSettings.ConstantIdentifiers;
        }

        public override async Task Execute(string jobExecutionId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The cutoff uses GETDATE() on the database server: with the server clock at 12:00,
            // rows dated 12:00 the previous day or earlier are picked. ToList materialises all
            // keys before any command is sent.
            var ids = (await connection.QueryAsync<int>(@"SELECT Pk
FROM M1TELECONSULTATION.ViewTeleconsultation
WHERE Date <= DATEADD(DAY, -1, GETDATE())
  AND PkTeleconsultationState NOT IN (3, 4)")).ToList();

            foreach (var teleconsultationId in ids)
            {
                var response = await mediator.Send(new UpdateTeleconsultationStateCommand(teleconsultationId, constantIdentifiers.DefaultInsertUser, jobExecutionId));
                if (response.HasError)
                {
                    logger.LogWarning("Update teleconsultation state job failed for teleconsultation {TeleconsultationId} with {@Response}",
                        teleconsultationId, response);
                }
            }
        }

    }
}
