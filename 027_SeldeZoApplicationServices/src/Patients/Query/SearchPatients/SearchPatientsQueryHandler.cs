/*
 * Searches patients with the filters from SearchPatientsQuery and returns one page plus the total
 * match count. It loads the requesting user and that user's installation first and rejects a
 * request with no filter filled. It then builds a shared FROM/WHERE fragment, whose conditions and
 * Dapper parameters grow with each filled field. That fragment is spliced three times into one SQL
 * batch: a ROWCOUNT-limited pass that finds the first key of the page, the page's own SELECT, and
 * a COUNT. QueryMultipleAsync runs the batch in one round trip, and its two result sets feed a
 * PagedModel.
 */
using API.Pagination;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Models.Enums;
using System.Data.SqlClient;
using Microsoft.Extensions.Options;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Query.SearchPatients
{
    public class SearchPatientsQueryHandler : QueryBase, IRequestHandler<SearchPatientsQuery, ServiceResponseWithSuccessOrError<PagedModel<SearchPatientResult>, SearchPatientsQueryErrorCode>>
    {
        #region Fields

        private readonly IUsersRepository usersRepository;
        private readonly IInstallationsRepository installationsRepository;

        #endregion

        #region Constructors

        public SearchPatientsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IUsersRepository usersRepository,
            IInstallationsRepository installationsRepository
            )
            : base(connectionStrings)
        {
            this.usersRepository = usersRepository;
            this.installationsRepository = installationsRepository;
        }

        #endregion

        #region Methodss

        public async Task<ServiceResponseWithSuccessOrError<PagedModel<SearchPatientResult>, SearchPatientsQueryErrorCode>> Handle(SearchPatientsQuery request, CancellationToken cancellationToken)
        {
            // The user supplies AcessibleOrganizations, and its Id selects the installation, whose
            // settings decide organization filtering and full-text name search.
            var user = await usersRepository.GetByIdAsync(request.InsertUser);

            var installation = await installationsRepository.GetByUserAsync(user.Id);

            // Rejected before any SQL is built; with no filter, the WHERE clause would carry only
            // the deletion and history conditions.
            if (!request.IsAnyFieldFilled)
            {
                return ServiceResponseWithSuccessOrError<PagedModel<SearchPatientResult>, SearchPatientsQueryErrorCode>.Error(
                    "Search cannot be performed if at least one filter field has not been filled in",
                    new ServiceErrorDetail<SearchPatientsQueryErrorCode>(SearchPatientsQueryErrorCode.filter_fields_empty)
                    );
            }

            // Opens the batch. ROWCOUNT stops this SELECT after @startRowIndex rows, and because
            // each row overwrites the two variables, they end up holding the key and row number of
            // the page's first row.
            StringBuilder SPSqlNoContador = new StringBuilder("DECLARE @first_id INT,@startRow int\r\n" +
                                                                        "SET ROWCOUNT @startRowIndex \r\n" +
                                                                        "SELECT @first_id = u.M1SysClKey,@startRow = ROW_NUMBER() over (order by u.M1SysClKey) ");

            // Column list for the page query; each alias names the result property that Dapper
            // fills.
            StringBuilder SPSqlAux = new StringBuilder("SELECT u.M1SysClKey as Id\r\n" +
                                                                "                        ,u.Pk as Pk\r\n" +
                                                                "                        ,u.Nome as Name\r\n" +
                                                                "                        ,u.Data_n as DateOfBirth\r\n" +
                                                                "                        ,u.Np as ProcessNumber\r\n" +
                                                                "                        ,u.Num_trabalhador as EmployeeNumber\r\n" +
                                                                "                        ,u.Num_BI as IdentityDocumentNumber\r\n" +
                                                                "                        ,u.Num_contribuinte as TaxNumber\r\n" +
                                                                "                        ,u.Num_nacional as NationalHealthServiceNumber\r\n" +
                                                                "                        ,cont.telefone as Phone\r\n" +
                                                                "                        ,cont.telemovel as MobilePhone\r\n" +
                                                                "                        ,cont.email as EmailAddress\r\n" +
                                                                "                        ,o.M1SysClKey as OrganizationId \r\n" +
                                                                "                        ,p.M1SysClKey as AttendingDoctorId \r\n" +
                                                                "                        ,ol.M1SysClKey as DefaulPlaceConsultationId ");

            // Prefix for the last statement. It reuses the same FROM and WHERE, so the count
            // follows the page's filters, and ROWCOUNT is reset to 0 before it runs.
            StringBuilder SPSqlCount = new StringBuilder("SELECT COUNT(*) ");

            // Shared FROM fragment. The INNER JOIN to the organizations view drops patients whose
            // Pk_organizacao has no match, while the contact, p and ol joins are LEFT, so a
            // missing match only leaves nulls.
            StringBuilder SPSqlMain = new StringBuilder("FROM CLI_UTENTES u \r\n" +
                                                                "LEFT OUTER JOIN M1Patient.ViewGetMainContactInformation cont ON u.m1sysclKey = cont.m1sysclKey \r\n" +
                                                                "INNER JOIN VIEWORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk \r\n" +
                                                                "LEFT JOIN VIEWORG_PESSOAS p on u.Pk_medico1 = p.pk \r\n" +
                                                                "LEFT JOIN VIEWORG_LOCAIS_ORGANIZACAO ol on u.Pk_local_habitual_consultas = ol.pk ");

            // One parameter bag serves all three statements, because each statement repeats
            // SPSqlMain and so refers to the same names.
            DynamicParameters SPParams = new DynamicParameters();

            //Filtar utentes que não são do historico
            SPSqlMain.Append("WHERE u.Sys_deleted = 0 AND (u.no_historico=0 OR u.no_historico is null) ");

            // Under FilteredByOrganization, only patients of the user's accessible organizations
            // match, and Dapper expands the list into an IN list of parameters. Other visibility
            // levels add no organization condition.
            if (installation.PatientVisibilityLevel == PatientVisibilityLevel.FilteredByOrganization)
            {
                SPSqlMain.Append("AND o.M1SysClKey in @organizations ");
                SPParams.AddDynamicParams(new { organizations = user.AcessibleOrganizations });
            }

            // Checked with HasValue, so a process number of 0 still filters.
            if (request.ProcessNumber.HasValue)
            {
                SPSqlMain.Append("AND u.Np = @processNumber ");
                SPParams.AddDynamicParams(new { processNumber = request.ProcessNumber });
            }

            // Whitespace-only names are skipped. Otherwise the name is split on spaces, empty
            // pieces are dropped, and every piece must match.
            if (!string.IsNullOrWhiteSpace(request.Name))
            {
                string QueryName = string.Empty;
                string nameSearch = string.Empty;
                // namesPart has at least one entry here, since a name that is not all whitespace
                // keeps some non-space character.
                string[] namesPart = request.Name.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);

                // Full-text path: the pieces become one CONTAINS condition of prefix terms. For
                // the input ab cd, the @name value becomes "ab*" AND "cd*", with each term in
                // double quotes.
                if (installation.IsFullTextSearchActive)
                {
                    QueryName += "(CONTAINS(u.Nome_pesquisa, @name)";

                    foreach (string item in namesPart)
                    {
                        nameSearch += '\"' + item + "*\" AND ";
                    }

                    // Strips the trailing " AND " (5 characters).
                    nameSearch = nameSearch.Remove(nameSearch.Length - 5, 5);

                    SPParams.AddDynamicParams(new { name = nameSearch });
                }
                else
                {
                    QueryName += "(";

                    // LIKE path: each piece gets its own parameter, name0, name1 and so on,
                    // wrapped in %, and the conditions are joined with AND. For ab cd this yields
                    // ((u.Nome_pesquisa like @name0) AND (u.Nome_pesquisa like @name1)) once the
                    // parenthesis below is closed.
                    for (int i = 0; i < namesPart.Length; i++)
                    {
                        QueryName += "(u.Nome_pesquisa like @name" + i;
                        SPParams.Add(string.Format("name{0}", i), "%" + namesPart[i] + "%");
                        QueryName += ")";

                        if (i < namesPart.Length - 1)
                        {
                            QueryName += " AND ";
                        }
                    }
                }

                // Closes the parenthesis opened in either branch, so the whole name condition
                // forms one group.
                QueryName += ")";

                SPSqlMain.Append("AND " + QueryName + " ");
            }

            // Style 112 renders the column as yyyymmdd text, which leaves out any time of day
            // stored in u.data_n.
            if (request.DateOfBirth.HasValue)
            {
                SPSqlMain.Append("AND (CONVERT(VARCHAR(20), u.data_n, 112) = @dateOfBirth) ");
                SPParams.AddDynamicParams(new { dateOfBirth = request.DateOfBirth });
            }

            // IsNullOrEmpty, unlike the name check, lets a whitespace-only value through, and
            // these identifiers must match exactly.
            if (!string.IsNullOrEmpty(request.EmployeeNumber))
            {
                SPSqlMain.Append("AND u.num_trabalhador = @employeeNumber ");
                SPParams.AddDynamicParams(new { employeeNumber = request.EmployeeNumber });
            }

            if (!string.IsNullOrEmpty(request.IdentityDocumentNumber))
            {
                SPSqlMain.Append("AND u.num_bi = @identityDocumentNumber ");
                SPParams.AddDynamicParams(new { identityDocumentNumber = request.IdentityDocumentNumber });
            }

            if (!string.IsNullOrEmpty(request.TaxNumber))
            {
                SPSqlMain.Append("AND u.num_contribuinte = @taxNumber ");
                SPParams.AddDynamicParams(new { taxNumber = request.TaxNumber });
            }

            if (request.NationalHealthServiceNumber.HasValue)
            {
                SPSqlMain.Append("AND u.num_nacional = @nationalHealthServiceNumber ");
                SPParams.AddDynamicParams(new { nationalHealthServiceNumber = request.NationalHealthServiceNumber });
            }

            // The phone, mobile and email filters each look for their own main contact row of
            // their own contact type, so with more than one filled the patient must have all of
            // them.
            if (!string.IsNullOrEmpty(request.Phone))
            {
                // EXISTS, rather than a join, adds no extra rows per patient when several contact
                // rows match.
                SPSqlMain.Append("AND EXISTS (SELECT 1 FROM M1Patient.ViewContactInformation cin WHERE u.m1sysclKey = cin.PkPatient AND cin.ContactInformation = @phone AND cin.IsMainContact = 1 and cin.PkPersonContactType = @phoneContactType) ");
                SPParams.AddDynamicParams(new { phone = request.Phone, phoneContactType = ContactType.PHONE });
            }

            if (!string.IsNullOrEmpty(request.MobilePhone))
            {
                SPSqlMain.Append("AND EXISTS (SELECT 1 FROM M1Patient.ViewContactInformation cin WHERE u.m1sysclKey = cin.PkPatient AND cin.ContactInformation = @mobilePhone AND cin.IsMainContact = 1 and cin.PkPersonContactType = @mobilePhoneContactType) ");
                SPParams.AddDynamicParams(new { mobilePhone = request.MobilePhone, mobilePhoneContactType = ContactType.MOBILE });
            }

            if (!string.IsNullOrEmpty(request.EmailAddress))
            {
                SPSqlMain.Append("AND EXISTS (SELECT 1 FROM M1Patient.ViewContactInformation cin WHERE u.m1sysclKey = cin.PkPatient AND cin.ContactInformation = @emailAddress AND cin.IsMainContact = 1 and cin.PkPersonContactType = @emailAddressContactType) ");
                SPParams.AddDynamicParams(new { emailAddress = request.EmailAddress, emailAddressContactType = ContactType.EMAIL });
            }

            // Batch order matters: the first-key pass must set @first_id and @startRow before the
            // page SELECT reads them, and ROWCOUNT switches from @startRowIndex to @maximumRows to
            // 0 between the three statements.
            StringBuilder sb = new StringBuilder();
            sb.Append(SPSqlNoContador);
            sb.Append(SPSqlMain);
            sb.Append("ORDER BY u.M1SysClKey SET ROWCOUNT @maximumRows ");
            sb.Append(SPSqlAux);
            sb.Append(SPSqlMain);
            // The page starts at @first_id. The @startRow check empties the page when fewer rows
            // match than the start index, since the variables then hold an earlier row or stay
            // null.
            sb.Append("AND u.M1SysClKey >= @first_id and @startRow = @startRowIndex ORDER BY u.M1SysClKey SET ROWCOUNT 0 ");
            sb.Append(SPSqlCount);
            sb.Append(SPSqlMain);
            
            // Example: PageNumber 3 and PageSize 10 give startRowIndex (3 - 1) * 10 + 1 = 21 and
            // maximumRows 10. With 15 matches, @startRow ends at 15, so the page is empty while
            // the count is 15.
            SPParams.AddDynamicParams(new
            {
                startRowIndex = ((request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize) + 1,
                maximumRows = request.PaginationParameters.PageSize
            });

            await using var connection = new SqlConnection(connectionString: this.connectionStrings.GarvaTecConnectionString);

            // The variable-assignment SELECT produces no result set, so the reader yields the
            // patient page first and the count second.
            var results = await connection.QueryMultipleAsync(sb.ToString(), param: SPParams);

            var patients = await results.ReadAsync<SearchPatientResult>();

            // Read after the page, matching the order of the statements in the batch.
            var count = await results.ReadFirstAsync<int>();

            // PagedModel receives the page rows, the total count and the request's pagination
            // parameters.
            var pagedPatients = new PagedModel<SearchPatientResult>(patients.ToList(), count, request.PaginationParameters);

            return ServiceResponseWithSuccessOrError<PagedModel<SearchPatientResult>, SearchPatientsQueryErrorCode>.Success(pagedPatients);
        }

        #endregion
    }
}
