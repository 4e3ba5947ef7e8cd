/*
 * Finds patients whose issued prescriptions have no patient-managed prescription record yet, and
 * sends one add-medication command per patient through MediatR. The database is queried directly
 * with Dapper. The commands then go out one after another, each carrying the patient id and the
 * Hangfire job execution id.
 */
using MediatR;
using SeldeZo.Application.Services.Prescription.Medication.Command.AddPatientMedication;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;
using API.RecurringJobs;
using Dapper;
using System.Data.SqlClient;

namespace SeldeZo.Infrastructure.Hangfire
{
    [Job(Code = "AddPatientManagedPrescriptionsJob")]
    public class AddPatientManagedPrescriptionsJob : RecurrentJobBase
    {
        private readonly IMediator mediator;

        private readonly ConnectionStrings connectionStrings;

        public AddPatientManagedPrescriptionsJob(IMediator mediator, IOptions<ConnectionStrings> connectionStringsOptions)
        {
            this.mediator = mediator;
            this.connectionStrings = connectionStringsOptions.Value;
        }

        public override async Task Execute(string jobExecutionId)
        {
            // Keeps prescriptions whose receita has Pendente_para_emissao = 0 and, through the
            // left join with Pk IS NULL, no matching managed row. DISTINCT returns a patient once
            // even when several such prescriptions exist.
            const string SQL_SELECT_GENERATED_STOCK_MOVEMENTS_FROM_NEW_USERS = @"SELECT DISTINCT cpu.Pk_utente
FROM ViewCLI_PRESCRICOES_UTENTES cpu
         INNER JOIN ViewCLI_RECEITAS_UTENTES cru ON cpu.Pk_receita = cru.Pk
         LEFT JOIN M1PATIENT.ViewPatientManagedDrugPrescription pmdp ON cpu.M1SysClKey = pmdp.PkDrugPrescription
WHERE cru.Pendente_para_emissao = 0
  AND pmdp.Pk IS NULL";

            // The connection is disposed when Execute returns, after every command has been sent;
            // Dapper opens the closed connection for the query.
            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);

            var patientIds = await connection.QueryAsync<Guid>(SQL_SELECT_GENERATED_STOCK_MOVEMENTS_FROM_NEW_USERS);

            foreach (var patientId in patientIds)
            {
                // Commands are awaited in turn, so an exception from one ends the loop before
                // later patients are sent.
                await this.mediator.Send(new AddPatientMedicationCommand(patientId, jobExecutionId));
            }
        }
    }
}
