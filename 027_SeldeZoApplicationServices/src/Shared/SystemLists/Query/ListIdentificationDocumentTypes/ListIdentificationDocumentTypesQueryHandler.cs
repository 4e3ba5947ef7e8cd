/*
 * Reads every identification document type with one Dapper query, mapping the key, name and code
 * columns onto IdentificationDocumentType, then sorts the rows by name in memory and returns them
 * as a success. The query has no WHERE clause and no ORDER BY, so all filtering and ordering is
 * left to the view and the in-memory sort.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes
{
    using API.Services.Responses;
    using Dapper;
    using SeldeZo.Application.Services.Helpers;
    using SeldeZo.CrossCutting.Settings;
    using MediatR;
    using Microsoft.Extensions.Options;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class ListIdentificationDocumentTypesQueryHandler : QueryBase, IRequestHandler<ListIdentificationDocumentTypesQuery, ServiceResponse<List<IdentificationDocumentType>>>
    {
        public ListIdentificationDocumentTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings)
            : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<IdentificationDocumentType>>> Handle(ListIdentificationDocumentTypesQuery request, CancellationToken cancellationToken)
        {
            // The using declaration closes the connection when Handle returns or throws.
            using var connection = new SqlConnection(GarvaTecConnectionString);

            // Without an ORDER BY, the database order is unspecified, and OrderBy here fixes it by
            // Name with the default culture-sensitive comparer; rows with equal names keep their
            // read order because OrderBy is stable.
            var identificationDocumentTypes = (await connection.QueryAsync<IdentificationDocumentType>(
                @"SELECT Id = vstdi.M1SysClKey
                                                                                        , Name = vstdi.Nome
                                                                                        , Code = vstdi.Codigo
                                                                                        FROM dbo.ViewSTD_TIPOS_DOCUMENTOS_IDENTIFICACAO vstdi
                                                                                        "
            )).ToList().OrderBy(x => x.Name).ToList();
            return ServiceResponse<List<IdentificationDocumentType>>.Success(identificationDocumentTypes);
        }
    }
}
