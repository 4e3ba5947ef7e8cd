/*
 * Implements the organization listing with a single Dapper query against the organizations view,
 * using the connection string inherited from QueryBase. Rows are restricted to one organization
 * type, to active entries and to entries that have a non-null Sup value, and they come back sorted
 * by name.
 */
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Organizations.Common
{
    public class OrganizationsService : QueryBase,
        IOrganizationsService
    {
        public OrganizationsService(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<List<Organization>> ListAllOrganizationsAsync()
        {
            // A new connection is created per call and disposed when the method ends.
            using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The aliases Id, Name and Code match the Organization properties, so Dapper maps by
            // name. The fixed GUID keeps a single organization type, and no matching rows give an
            // empty list rather than an error.
            return (await connection.QueryAsync<Organization>(@"SELECT Id = voo.M1SysClKey
                                                                            , Name = voo.Nome
                                                                            , Code = voo.Codigo
                                                                            FROM dbo.ViewORG_ORGANIZACOES voo
                                                                            WHERE voo.Tipo_organizacao = 'FC40CA52-13D4-42C4-A498-C4D3CA2B6A95'
                                                                            AND voo.Activa = 1
                                                                            AND voo.Sup IS NOT NULL
                                                                            ORDER BY voo.Nome")).ToList();
        }
    }
}
