/*
 * Returns a single patient's photo after confirming through IUserPermissionService that the
 * InsertUser may access that patient. The check runs before any database work, so a refused
 * request never creates a connection. An allowed request reads the photo column from
 * ViewCLI_UTENTES and fails with empty_photo when nothing comes back.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Data.SqlClient;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Query.Obsolete.GetPhoto
{
    public class GetPhotoQueryHandler : QueryBase, IRequestHandler<GetPhotoQuery, ServiceResponse<byte[]>>
    {
        #region Fields

        private readonly IUserPermissionService userPermissionService;

        #endregion

        #region Constructors

        public GetPhotoQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        #endregion

        #region Methods

        public async Task<ServiceResponse<byte[]>> Handle(GetPhotoQuery request, CancellationToken cancellationToken)
        {
            if (!await this.userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                // The patient id goes into the error detail as its only argument.
                return ServiceResponse<byte[]>.Error(new ServiceErrorDetail(GetPhotoErrorCode.inaccessible_patient, new[] { $"{request.PatientId}" }));
            }

            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);

            // Unlike the app-user handler, this reads exactly one patient, the one named in the
            // request.
            var registry = connection.QueryFirstOrDefault<byte[]>("SELECT Fotografia FROM ViewCLI_UTENTES WHERE M1SysClKey = @id", new { id = request.PatientId });

            // A null result means either no matching row or no stored photo; both become the same
            // empty_photo error.
            if (registry == null)
            {
                return ServiceResponse<byte[]>.Error(
                    "Patient hasn't registered photo",
                    new ServiceErrorDetail(GetPhotoErrorCode.empty_photo)
                    );
            }

            return ServiceResponse<byte[]>.Success(registry);
        }
        #endregion
    }
}
