/*
 * Answers ListCountiesQuery by first checking that the requested district code exists, then
 * reading that district's counties from views with Dapper. An unknown district returns an error
 * response with a message and the invalid_district_code detail instead of an empty list. For a
 * known district, the database orders the counties by grouped code, so no in-memory sort follows.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties;
public class ListCountiesQueryHandler : QueryBase, IRequestHandler<ListCountiesQuery, ServiceResponse<List<County>>>
{
    private readonly IValidationOfExistenceService validationOfExistenceService;

    public ListCountiesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
    {
        this.validationOfExistenceService = validationOfExistenceService;
    }

    public async Task<ServiceResponse<List<County>>> Handle(ListCountiesQuery request, CancellationToken cancellationToken)
    {
        // The existence check runs before a connection is opened. A valid district with no
        // counties therefore still returns success with an empty list, while an unknown one is an
        // error.
        if (!await validationOfExistenceService.DistrictExistsAsync(request.DistrictCode))
        {
            // The message and the error detail both carry the rejected code, so callers can show
            // which value failed.
            return ServiceResponse<List<County>>.Error($"District with code '{request.DistrictCode}' doesn't exist",
                                                       new ServiceErrorDetail(ListCountiesQueryErrorCode.invalid_district_code, request.DistrictCode));
        }

        using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
        // Counties join to districts on the plain district code, but the filter uses the
        // district's Codigo_agrupado, matched against the same DistrictCode the existence check
        // received. Each county's own grouped code is returned as Code.
        const string sqlCommand = @"SELECT Code = vcc.Codigo_agrupado
                                                                , Name = vcc.Nome
                                                                FROM dbo.ViewCT_CONCELHOS vcc
                                                                INNER JOIN dbo.ViewCT_DISTRITOS vcd ON vcd.Codigo = vcc.Codigo_distrito
                                                                WHERE vcd.Codigo_agrupado = @districtCode
                                                                ORDER BY vcc.Codigo_agrupado";
        return ServiceResponse<List<County>>.Success((await connection.QueryAsync<County>(sqlCommand,
                                                                                           new { districtCode = request.DistrictCode })).ToList());
    }
}
