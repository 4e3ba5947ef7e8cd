/*
 * Checks the user's access to the organization and then to the patient, and confirms that every
 * named stored procedure exists. It then runs the procedures one after another on one connection
 * and gathers their rows into a dictionary keyed by the requested name. The first failing check
 * returns its error, so no procedure runs unless all checks pass.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Wall.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Wall.Query
{
    /// <summary>
    /// Every requested procedure must exist; each gets the organization and patient ids.
    /// </summary>
    public class GetPatientDetailQueryHandler : QueryBase, IRequestHandler<GetPatientDetailQuery, ServiceResponseWithSuccessOrError<object, GetPatientDetailQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public GetPatientDetailQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<object, GetPatientDetailQueryErrorCode>> Handle(GetPatientDetailQuery request, CancellationToken cancellationToken)
        {
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                return Error(GetPatientDetailQueryErrorCode.invalid_organization, request.OrganizationId.ToString());
            }

            if (!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, request.PatientId))
            {
                return Error(GetPatientDetailQueryErrorCode.invalid_patient, request.PatientId.ToString());
            }

            // The connection is only created here. Dapper opens it for the first query, and the
            // using declaration disposes it when Handle returns, including on the error return
            // below.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The names may come schema-qualified or bracketed; the existence check uses the bare names.
            if (!await validationOfExistenceService.StoredProceduresExistAsync(new SpNameParser().Parse(request.SpNames)))
            {
                // The error value lists all requested names joined by commas, not just the missing
                // ones. A null array gives an empty value.
                return Error(GetPatientDetailQueryErrorCode.invalid_sp, string.Join(",", request.SpNames ?? new string[0]));
            }

            var detail = new Dictionary<string, List<object>>();
            // Procedures run in array order, and each gets the same organizationId and patientId
            // parameters. A name listed twice runs twice, and its later rows replace the earlier
            // ones under the same key.
            for (int i = 0; i < request.SpNames.Length; i++)
            {
                var rows = await connection.QueryAsync(request.SpNames[i],
                    new { organizationId = request.OrganizationId, patientId = request.PatientId },
                    commandType: CommandType.StoredProcedure);
                // Keys keep each name exactly as requested, so ["dbo.spA", "spB"] yields the keys
                // "dbo.spA" and "spB". The dynamic rows are cast to object to fill the lists.
                detail[request.SpNames[i]] = rows.Cast<object>().ToList();
            }

            return ServiceResponseWithSuccessOrError<object, GetPatientDetailQueryErrorCode>.Success(detail);
        }

        private static ServiceResponseWithSuccessOrError<object, GetPatientDetailQueryErrorCode> Error(GetPatientDetailQueryErrorCode code, string value)
        {
            return ServiceResponseWithSuccessOrError<object, GetPatientDetailQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientDetailQueryErrorCode>(code, value));
        }
    }
}
