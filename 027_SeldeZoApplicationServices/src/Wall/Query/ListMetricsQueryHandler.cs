/*
 * Checks the user's access to the organization and confirms that the named stored procedure
 * exists. It then runs the procedure, maps each returned row onto a MetricEntry and wraps the rows
 * in a MetricList. A failed check returns a single error detail, and the procedure is not run.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Wall.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Wall.Query
{
    /// <summary>
    /// Only an existing stored procedure is run. It gets
    /// the organization id and the section keys joined by commas.
    /// </summary>
    public class ListMetricsQueryHandler : QueryBase, IRequestHandler<ListMetricsQuery, ServiceResponseWithSuccessOrError<MetricList, ListMetricsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public ListMetricsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<MetricList, ListMetricsQueryErrorCode>> Handle(ListMetricsQuery request, CancellationToken cancellationToken)
        {
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                return ServiceResponseWithSuccessOrError<MetricList, ListMetricsQueryErrorCode>.Error(
                    new ServiceErrorDetail<ListMetricsQueryErrorCode>(ListMetricsQueryErrorCode.invalid_organization, request.OrganizationId.ToString()));
            }

            // The connection is only created here. Dapper opens it when the procedure runs, and
            // the using declaration disposes it on every return, including the error return below.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The names may come schema-qualified or bracketed; the existence check uses the bare names.
            if (!await validationOfExistenceService.StoredProceduresExistAsync(new SpNameParser().Parse(new[] { request.SpName })))
            {
                return ServiceResponseWithSuccessOrError<MetricList, ListMetricsQueryErrorCode>.Error(
                    new ServiceErrorDetail<ListMetricsQueryErrorCode>(ListMetricsQueryErrorCode.invalid_sp, request.SpName));
            }

            // Dapper maps result columns to MetricEntry by name, so FieldName and PatientId keep
            // their defaults if not returned, and extra columns are ignored. The section keys are
            // sent in their hyphenated 36-character form joined by commas, as "k1,k2" for two
            // keys. A null array sends an empty string.
            var entries = await connection.QueryAsync<MetricEntry>(request.SpName,
                new { organizationId = request.OrganizationId, pkSections = string.Join(",", request.PkSections ?? new System.Guid[0]) },
                commandType: CommandType.StoredProcedure);

            return ServiceResponseWithSuccessOrError<MetricList, ListMetricsQueryErrorCode>.Success(new MetricList { Entries = entries.ToList() });
        }
    }
}
