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

namespace SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage
{
    /// <summary>
    /// Looks up the language linked to the user's person record for the given inpatient area.
    /// </summary>
    public class GetSelectedLanguageQueryHandler : QueryBase, IRequestHandler<GetSelectedLanguageQuery, ServiceResponse<GetSelectedLanguage>>
    {
        public GetSelectedLanguageQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }

        public async Task<ServiceResponse<GetSelectedLanguage>> Handle(GetSelectedLanguageQuery request, CancellationToken cancellationToken)
        {
            SqlConnection? connection = new(GarvaTecConnectionString);

            try
            {
                // The chain person-language link to person to user resolves a SQL username into
                // that person's language for one area.
                const string sql =
                        @"select ling.Pk as 'Id',ling.Codigo as 'Code',ling.Descricao as 'Description' 
                                                                                          from M1ORGANIZATION.InpatientWardPersonLink perlink inner join
                                                                                          SYS_LINGUAGENS ling on ling.Pk = perlink.PkLanguage  inner join
                                                                                          org_pessoas op on op.M1SysClKey = perlink.PkPerson inner join
                                                                                          org_utilizadores ou on ou.Pk_pessoa = op.Pk
                                                                                          where perlink.PkInpatientArea = @pkAreaId and ou.SQL_username = @pkPersonId";

                // QueryFirstAsync throws when no row matches, so a user with no language set for
                // the area gets an exception rather than an error response. When several rows
                // match, only the first is used.
                var selectedLanguage = await connection.QueryFirstAsync<GetSelectedLanguage>(sql, new { pkAreaId = request.InpatientAreaId, pkPersonId = request.UserId }); ;

                return ServiceResponse<GetSelectedLanguage>.Success(selectedLanguage);
            }
            finally
            {
                if (connection is not null)
                    await connection.DisposeAsync();
            }
        }
    }
}
