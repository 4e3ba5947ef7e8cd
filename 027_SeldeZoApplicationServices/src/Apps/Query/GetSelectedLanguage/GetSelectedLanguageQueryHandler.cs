/*
 * Looks up the language a user has chosen for one inpatient area. It joins the area-person
 * language link to the language table, and through the person to the system user. The result is
 * one row, or an error that reuses the SetLanguage command's mismatch code. The connection uses
 * the base class's connection string and is disposed on every path.
 */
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
using SeldeZo.Application.Services.Apps.Command.SetLanguage;

namespace SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage
{
    public class GetSelectedLanguageQueryHandler : QueryBase, IRequestHandler<GetSelectedLanguageQuery, ServiceResponse<GetSelectedLanguage>>
    {
        public GetSelectedLanguageQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }

        public async Task<ServiceResponse<GetSelectedLanguage>> Handle(GetSelectedLanguageQuery request, CancellationToken cancellationToken)
        {
            // Not opened explicitly; Dapper opens and closes it around the single query.
            SqlConnection? connection = new(GarvaTecConnectionString);

            try
            {
                // The aliases Id, Code and Description must stay in step with the
                // GetSelectedLanguage properties, because Dapper maps result columns to properties
                // by name. The pkPersonId parameter carries request.UserId and is matched against
                // the user's SQL_username column.
                const string sql =
                        @"select ling.Pk as 'Id',ling.Codigo as 'Code',ling.Descricao as 'Description' 
                                                                                          from M1ORGANIZATION.InpatientWardPersonLink perlink inner join
                                                                                          SYS_LINGUAGENS ling on ling.Pk = perlink.PkLanguage  inner join
                                                                                          org_pessoas op on op.M1SysClKey = perlink.PkPerson inner join
                                                                                          org_utilizadores ou on ou.Pk_pessoa = op.Pk
                                                                                          where perlink.PkInpatientArea = @pkAreaId and ou.SQL_username = @pkPersonId";

                // A user with no language set for the area (no link to it) gets the same error as
                // SetLanguage gives. When several rows match, only the first is used.
                var selectedLanguage = await connection.QueryFirstOrDefaultAsync<GetSelectedLanguage>(sql, new { pkAreaId = request.InpatientAreaId, pkPersonId = request.UserId }); ;

                if (selectedLanguage == null)
                    return ServiceResponse<GetSelectedLanguage>.Error("Inpatient area and user does not match", new ServiceErrorDetail(SetLanguageCommandErrorCode.inpatient_area_not_match_user));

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
