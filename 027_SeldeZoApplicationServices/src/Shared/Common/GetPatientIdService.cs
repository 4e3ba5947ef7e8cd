/*
 * Finds the patient key that owns a health-plan record by joining the patient health-plan view to
 * the patient view, using Dapper on the database named by GarvaTecConnectionString. Each call
 * opens its own connection.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Shared.Common
{
    public class GetPatientIdService : IGetPatientIdService
    {
        private readonly ConnectionStrings connectionStrings;

        public GetPatientIdService(IOptions<ConnectionStrings> connectionStrings)
        {
            // Fails at construction if the options carry no value, so later queries can read the
            // connection string without a null check.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException($"{nameof(connectionStrings)} cannot be null");
        }

        public async Task<int?> FromPatientHealthPlanRecordAsync(int patientHealthPlanId)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // No matching row yields null, because ExecuteScalarAsync returns default(int?).
            return await connection.ExecuteScalarAsync<int?>(
                    "select cu.M1SysClKey from dbo.ViewCLI_PLANOS_SAUDE_UTENTES cpsu inner join dbo.ViewCLI_UTENTES cu on cu.Pk = cpsu.Pk_utente where cpsu.M1SysClKey = @patientHealthPlanId",
                    new { patientHealthPlanId });
        }
    }
}
