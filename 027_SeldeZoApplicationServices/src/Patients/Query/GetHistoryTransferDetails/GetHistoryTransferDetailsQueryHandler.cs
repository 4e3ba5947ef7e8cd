/*
 * Answers GetHistoryTransferDetailsQuery by first asking the permission service whether the
 * requesting user may see the patient, and only then opening a SQL connection and reading one row
 * of transfer details with Dapper. There are two error paths: invalid_patient when access is
 * denied, and patient_not_in_history when the row shows the patient is not in history. Otherwise
 * the row itself is returned as success. In both failures the patient id travels as the error
 * detail value.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using Dapper;
using System;

namespace SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails
{
    public class GetHistoryTransferDetailsQueryHandler : QueryBase, IRequestHandler<GetHistoryTransferDetailsQuery, ServiceResponse<PatientHistoryTransferDetails>>
    {
        private readonly IUserPermissionService userPermissionService;

        public GetHistoryTransferDetailsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse<PatientHistoryTransferDetails>> Handle(GetHistoryTransferDetailsQuery request, CancellationToken cancellationToken)
        {
            bool doesUserHaveAccessToPatient = await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId);
            if (!doesUserHaveAccessToPatient)
            {
                return ServiceResponse<PatientHistoryTransferDetails>.Error(new ServiceErrorDetail(GetHistoryTransferDetailsQueryErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            // The connection is disposed asynchronously when the block ends, including on the
            // early error return below.
            await using (SqlConnection connection = new SqlConnection(GarvaTecConnectionString))
            {
                // A NULL no_historico is coalesced to a false bit, so IsInHistory is never null;
                // the LEFT JOIN keeps the row when no transferring user is recorded, leaving that
                // column null.
                var result = await connection.QueryFirstOrDefaultAsync<PatientHistoryTransferDetails>(@"SELECT isnull(u.no_historico,cast(0 as bit)) AS IsInHistory
                                                                                                                ,u.Motivo_passagem_ao_historico AS ReasonOfTransferToHistory
	                                                                                                            ,u.Data_transferencia_historico AS DateOfTransferToHistory
	                                                                                                            ,ut.Sql_username AS UserWhoTransferredToHistory
                                                                                                            FROM ViewCLI_UTENTES u
                                                                                                            LEFT JOIN ViewORG_UTILIZADORES ut on ut.Pk = u.Pk_utilizador_transferiu_historico
                                                                                                            WHERE u.M1SysClKey = @patientId",
                    new { patientId = request.PatientId });

                // A patient whose IsInHistory is false yields an error instead of a details object
                // with empty fields.
                if (!result.IsInHistory)
                {
                    return ServiceResponse<PatientHistoryTransferDetails>.Error(new ServiceErrorDetail(GetHistoryTransferDetailsQueryErrorCode.patient_not_in_history, request.PatientId.ToString()));
                }

                return ServiceResponse<PatientHistoryTransferDetails>.Success(result);
            }

        }
    }
}
