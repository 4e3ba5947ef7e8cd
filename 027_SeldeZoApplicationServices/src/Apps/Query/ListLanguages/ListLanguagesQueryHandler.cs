/*
 * Lists every active language from the system language table as id, description and code, sorted
 * by description in memory after the read. Inactive languages are filtered out in SQL. An empty
 * result gives a successful empty list rather than an error.
 */
using System.Collections.Generic;
using System.Data;
using SeldeZo.CrossCutting.Settings;
using System.Linq;
using Dapper;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using API.Services.Responses;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Apps.Query.ListLanguages
{
    public class ListLanguagesQueryHandler : QueryBase, IRequestHandler<ListLanguagesQuery, ServiceResponse<List<ListLanguages>>>
    {
        public ListLanguagesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }

        public async Task<ServiceResponse<List<ListLanguages>>> Handle(ListLanguagesQuery request, CancellationToken cancellationToken)
        {
            SqlConnection? connection = new(GarvaTecConnectionString);
            
            try
            {
                var sql = "select Pk as 'Id', Descricao as 'Description', Codigo as 'Code'  from SYS_LINGUAGENS where Activa = 1";

                // Sorting uses the default string comparer on Description, so rows "Português" and
                // "English" come back as "English", "Português". A null description sorts first.
                var settings = (await connection.QueryAsync<ListLanguages>(sql)).OrderBy(x=> x.Description).ToList();
                
                return ServiceResponse<List<ListLanguages>>.Success(settings);
            }
            finally
            {
                if (connection is not null)
                    await connection.DisposeAsync();
            }
        }
    }
}
