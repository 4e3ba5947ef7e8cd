/*
 * Lists the parishes of one county in two steps. It first asks the existence-validation service
 * whether the county code exists and, if not, returns an error response naming the code. Only then
 * does it open a connection and read the parishes joined to that county. An unknown code therefore
 * costs no parish query, and a known county with no parishes returns an empty success list.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes
{
    using API.Services.Responses;
    using Dapper;
    using SeldeZo.Application.Services.Helpers;
    using SeldeZo.CrossCutting.Settings;
    using SeldeZo.Domain.Shared.Common;
    using MediatR;
    using Microsoft.Extensions.Options;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class ListParishesQueryHandler : QueryBase, IRequestHandler<ListParishesQuery, ServiceResponse<List<Parish>>>
    {
        /// <summary>
        /// Answers whether a county code exists, and is consulted before any database work in
        /// Handle.
        /// </summary>
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public ListParishesQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService)
            : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;

        }

        public async Task<ServiceResponse<List<Parish>>> Handle(ListParishesQuery request, CancellationToken cancellationToken)
        {
            // A missing county yields an Error carrying invalid_county_code and the code itself,
            // rather than an empty success list that a caller could not tell apart from a county
            // without parishes.
            if (!await validationOfExistenceService.CountyExistsAsync(request.CountyCode))
            {
                return ServiceResponse<List<Parish>>.Error(
                $"County with code '{request.CountyCode}' doesn't exist",
                new ServiceErrorDetail(ListParishesQueryErrorCode.invalid_county_code, request.CountyCode));
            }

            // Opened only after validation passes, and disposed when Handle returns.
            using var connection = new SqlConnection(GarvaTecConnectionString);

            // The join matches on both county and district code because the county code alone is
            // joined together with the district; the filter uses the county's grouped code, the
            // same value the request carries and validation checked. Results are ordered by the
            // parish grouped code, which also becomes Code.
            var parishes = (await connection.QueryAsync<Parish>(
                 @"SELECT Code = vcf.Codigo_agrupado
                                                                , Name = vcf.Nome
                                                                FROM dbo.ViewCT_FREGUESIAS vcf
                                                                INNER JOIN dbo.ViewCT_CONCELHOS vcc ON vcc.Codigo_concelho = vcf.Codigo_concelho AND vcc.Codigo_distrito = vcf.Codigo_distrito
                                                                WHERE vcc.Codigo_agrupado = @countyCode
                                                                ORDER BY vcf.Codigo_agrupado",
                new { countyCode = request.CountyCode }
            )).ToList();

            return ServiceResponse<List<Parish>>.Success(parishes);
        }
    }
}
