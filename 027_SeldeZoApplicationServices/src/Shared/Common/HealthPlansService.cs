/*
 * Reads the health system flagged as the private entity (Entidade_particular = 1) and still
 * active. If several rows match, the lowest Codigo wins, and its columns are renamed to Id and
 * Name for mapping.
 */
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.Common
{
    public class HealthPlansService : QueryBase, IHealthPlansService
    {
        /// <summary>
        /// The connectionStrings read below is the field the base class sets from these options.
        /// </summary>
        public HealthPlansService(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings) { }

        public async Task<ParticularFinancialEntity> GetParticularFinancialEntityAsync()
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // QueryFirstAsync throws when no row matches, so a missing active private entity
            // reaches the caller as an exception, not as null.
            return
                await connection.QueryFirstAsync<ParticularFinancialEntity>(
                    "SELECT TOP 1 Codigo as Id, Descricao as Name FROM ViewCT_SISTEMAS_SAUDE WHERE Entidade_particular = 1 AND Activo = 1 ORDER BY Codigo");
        }
    }
}
