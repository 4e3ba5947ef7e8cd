/*
 * Searches the people of one organization with optional name and identifier filters, returning one
 * page of matches plus the total count. Handle first checks that the requesting user may access
 * the organization. It then builds one SQL batch from a shared WHERE body: a statement that finds
 * the first key of the page, the page itself, and a count. The batch runs through Dapper
 * QueryMultipleAsync. A second query then gathers specialty ids for the page's people and attaches
 * them to each result before everything is wrapped in a PagedModel.
 */
using API.Pagination;
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Text;
using SeldeZo.Domain.Shared.Models.Enums;
using System.Data;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson
{
    public class SearchPersonQueryHandler : QueryBase, IRequestHandler<SearchPersonQuery, ServiceResponse<PagedModel<SearchPersonResult>>>
    {
        private readonly IUserPermissionService userPermissionService;

        public SearchPersonQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse<PagedModel<SearchPersonResult>>> Handle(SearchPersonQuery request, CancellationToken cancellationToken)
        {
            // Validation returns a list, so all errors it finds go back together and no SQL runs.
            var invalidRequestData = await ValidateSearchRequestDataAsync(request).ConfigureAwait(false);
            if (invalidRequestData.Any())
            {
                return ServiceResponse<PagedModel<SearchPersonResult>>.Error("The request has some invalid data", invalidRequestData.ToArray());
            }

            // First statement: with ROWCOUNT set to the start row, the assignment walks rows in
            // key order and stops at that row, leaving @first_id as its key and @startRow as its
            // row number. An assigning SELECT returns no result set, so the first set read later
            // is the page.
            StringBuilder sqlQueryIds = new StringBuilder(
                @"DECLARE @first_id INT,@startRow int
                                                            SET ROWCOUNT @startRowIndex 
                                                            SELECT @first_id = pes.M1SysClKey,@startRow = ROW_NUMBER() over (order by pes.M1SysClKey) ");

            // Page column list; the aliases match SearchPersonResult property names, which is how
            // Dapper maps them.
            StringBuilder selectFieldsSql = new StringBuilder(
                            @"SELECT pes.M1SysClKey as Id
                                                            ,pes.Pk as Pk
                                                            ,o.M1SysClKey as OrganizationId
					                                        ,pes.Nome as Name
					                                        ,pes.Nome_abreviado as ShortName
					                                        ,pes.Titulo as Title
					                                        ,pes.Num_mecanografico as EmployeeNumber
					                                        ,pes.Num_BI as NationalIDCard
					                                        ,pes.Num_cedula as LicenseNumber
					                                        ,pes.Pk_tipo_pessoa as PersonTypeId
					                                        ,pes.Sexo as Gender
                                                            ,ISNULL(pes.Pessoa_activa, CAST(0 as BIT)) as IsActive
					                                        ,pes.Num_contribuinte as TaxPayerNationalId ");

            StringBuilder selectCountSql = new StringBuilder(
                @"SELECT COUNT(*) ");

            // Body shared by all three statements: FROM, joins and WHERE. It is appended three
            // times, and all three statements read the same parameters.
            StringBuilder sqlBodyQueryBuilder = new StringBuilder();
            sqlBodyQueryBuilder.Append(@"FROM ViewOrg_Pessoas pes ");

            DynamicParameters parameters = new DynamicParameters();

            sqlBodyQueryBuilder.Append(@"INNER JOIN org_organizacoes o on o.Pk = pes.Pk_organizacao ");
            // The organization filter is always applied, so every search is confined to one
            // organization.
            parameters.AddDynamicParams(new { organizationId = request.OrganizationId });
            sqlBodyQueryBuilder.Append(@"WHERE o.M1SysClKey = @organizationId ");

            if (!String.IsNullOrEmpty(request.Name))
            {
                string firstQueryConditions = string.Empty;
                string secondQueryConditions = string.Empty;

                // RemoveEmptyEntries keeps repeated spaces from producing "%%" parameters; a name
                // of only spaces yields no words, so no name condition is appended.
                string[] names = request.Name.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                firstQueryConditions += "(";
                secondQueryConditions += "(";
                for (int i = 0; i < names.Length; i++)
                {
                    // Each word gets its own LIKE parameter, named name0, name1 and so on. Words
                    // are ANDed, so "Ana Silva" matches only names containing both "Ana" and
                    // "Silva".
                    firstQueryConditions += "(pes.Nome like @name" + i;
                    secondQueryConditions += "(pes.Nome_abreviado like @name" + i;
                    parameters.Add($"name{i}", "%" + names[i] + "%");
                    firstQueryConditions += ")";
                    secondQueryConditions += ")";

                    if (i < names.Length - 1)
                    {
                        firstQueryConditions += " AND ";
                        secondQueryConditions += " AND ";
                    }
                }
                firstQueryConditions += ")";
                secondQueryConditions += ")";

                if (names.Length > 0)
                {
                    // A person matches if all words occur in the full name, or if all occur in the
                    // short name; words are never mixed across the two columns.
                    sqlBodyQueryBuilder.Append("AND ((" + firstQueryConditions + ") OR (" + secondQueryConditions + ")) ");
                }
            }

            if (!String.IsNullOrEmpty(request.EmployeeNumber))
            {
                // Identifier filters are exact matches and are added only when the value is
                // non-empty.
                sqlBodyQueryBuilder.Append(@"AND pes.num_mecanografico = @employeeNumber ");
                parameters.AddDynamicParams(new { employeeNumber = request.EmployeeNumber });
            }

            if (!String.IsNullOrEmpty(request.NationalIDCard))
            {
                sqlBodyQueryBuilder.Append(@"AND pes.num_bi = @identityDocumentNumber ");
                parameters.AddDynamicParams(new { identityDocumentNumber = request.NationalIDCard });
            }

            if (!String.IsNullOrEmpty(request.TaxPayerNationalId))
            {
                sqlBodyQueryBuilder.Append(@"AND pes.num_contribuinte = @taxNumber ");
                parameters.AddDynamicParams(new { taxNumber = request.TaxPayerNationalId });
            }

            if (!String.IsNullOrEmpty(request.LicenseNumber))
            {
                sqlBodyQueryBuilder.Append(@"AND pes.Num_cedula = @licenseNumber ");
                parameters.AddDynamicParams(new { licenseNumber = request.LicenseNumber });
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(sqlQueryIds);
            sb.Append(sqlBodyQueryBuilder);
            // Caps the page statement at the page size.
            sb.Append("ORDER BY pes.M1SysClKey SET ROWCOUNT @maximumRows ");
            sb.Append(selectFieldsSql);
            sb.Append(sqlBodyQueryBuilder);
            // Page rows start at @first_id. If fewer rows exist than the start row, the assignment
            // stopped early with a smaller @startRow, so the test returns an empty page. SET
            // ROWCOUNT 0 lifts the cap so the count sees every match.
            sb.Append(@"AND pes.M1SysClKey >= @first_id and @startRow = @startRowIndex ORDER BY pes.M1SysClKey SET ROWCOUNT 0 ");
            sb.Append(selectCountSql);
            sb.Append(sqlBodyQueryBuilder);

            // Example: PageNumber 3 and PageSize 20 give startRowIndex (3 - 1) * 20 + 1 = 41 and
            // maximumRows 20, so the page covers rows 41 to 60.
            parameters.AddDynamicParams(
                new
                {
                    startRowIndex = (request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize + 1,
                    maximumRows = request.PaginationParameters.PageSize
                });


            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var results = await connection.QueryMultipleAsync(sb.ToString(), parameters).ConfigureAwait(false);

            // Reads must follow statement order: page rows first, then the single count.
            var persons = await results.ReadAsync<SearchPersonResult>();
            var totalCount = await results.ReadFirstAsync<int>();

            // Collects specialty ids from three sources joined with UNION ALL: work-schedule
            // definitions and the person's two specialty columns. Duplicates are removed per
            // person below.
            const string sqlForGetSpecialties = @"SELECT DISTINCT pes.M1SysClKey Id
	,odht.Pk_especialidade SpecialtyId
FROM ViewOrg_Pessoas pes
INNER JOIN org_organizacoes o ON o.Pk = pes.Pk_organizacao
INNER JOIN ViewORG_HORARIOS_TRABALHO oht ON pes.Pk = oht.Pk_pessoa
INNER JOIN ViewORG_DEFINICOES_HORARIOS_TRABALHO odht ON oht.Pk = odht.Pk_horario
WHERE pes.M1SysClKey IN @personIds
	AND odht.Pk_especialidade IS NOT NULL
UNION ALL
SELECT pes.M1SysClKey
	,se1.M1SysClKey
FROM ViewOrg_Pessoas pes
LEFT JOIN STD_ESPECIALIDADES se1 ON pes.Pk_especialidade1 = se1.Pk
WHERE pes.M1SysClKey IN @personIds
	AND pes.Pk_especialidade1 IS NOT NULL
UNION ALL
SELECT pes.M1SysClKey
	,se2.M1SysClKey
FROM ViewOrg_Pessoas pes
LEFT JOIN STD_ESPECIALIDADES se2 ON pes.Pk_especialidade2 = se2.Pk
WHERE pes.M1SysClKey IN @personIds
	AND pes.Pk_especialidade2 IS NOT NULL";

            // Only the ids of the current page are sent, so specialties are fetched for at most
            // one page of people.
            var specialtiesResult = await connection.QueryAsync<PersonSpecialtyResult>(sqlForGetSpecialties, new 
            {
                personIds = persons.Select(x => x.Id).ToList()
            }).ConfigureAwait(false);

            foreach (var person in persons)
            {
                // Filters the whole specialty result for each person; Distinct makes an id found
                // by more than one source appear once.
                person.SpecialtyIds = specialtiesResult.Where(x => x.Id == person.Id).Select(x => x.SpecialtyId).Distinct().ToList();
            }

            // The total count comes from the unpaged count statement, not from the page size.
            var pagedList = new PagedModel<SearchPersonResult>(persons.ToList(), totalCount, request.PaginationParameters);

            return ServiceResponse<PagedModel<SearchPersonResult>>.Success(pagedList);
        }

        /// <summary>
        /// Only organization access is checked; a failure carries the organization id as its detail
        /// value.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateSearchRequestDataAsync(SearchPersonQuery request)
        {
            var invalidRequestData = new List<ServiceErrorDetail>();

            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, request.OrganizationId).ConfigureAwait(false))
            {
                invalidRequestData.Add(new ServiceErrorDetail(SearchPersonQueryErrorCode.invalid_organization_id, request.OrganizationId.ToString()));
            }

            return invalidRequestData;
        }
    }

    public class SearchPersonResult
    {
        public int Id { get; set; }
        public Guid Pk { get; set; }
        public int OrganizationId { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public Gender? Gender { get; set; }
        public Guid? PersonTypeId { get; set; }
        public string Title { get; set; }
        public string TaxPayerNationalId { get; set; }
        public string LicenseNumber { get; set; }
        public bool IsActive { get; set; }
        public string NationalIDCard { get; set; }
        public string EmployeeNumber { get; set; }
        public List<int> SpecialtyIds { get; set; }
    }

    /// <summary>
    /// Row shape of the specialty query: one person key and one specialty id per row.
    /// </summary>
    public class PersonSpecialtyResult
    {
        public int Id { get; set; }
        public int SpecialtyId { get; set; }
    }
}
