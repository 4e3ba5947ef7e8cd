/*
 * Finds a photo for an app user by walking the patients the repository links to that user and
 * reading each one's picture from the ViewCLI_UTENTES view. The first non-null image is returned
 * as a success. If the list is empty or no linked patient has a photo, the handler returns an
 * empty_photo error. One connection, built from the connection string held by QueryBase, serves
 * every lookup in the loop.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using System.Data.SqlClient;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Query.GetPhoto
{
    public class GetPhotoQueryHandler : QueryBase, IRequestHandler<GetPhotoQuery, ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>>
    {
        #region Fields

        private readonly IAppUserPatientsRepository appUserPatientsRepository;

        #endregion

        #region Constructors

        public GetPhotoQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IAppUserPatientsRepository appUserPatientsRepository
            )
            : base(connectionStrings)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        #endregion

        #region Methods

        public async Task<ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>> Handle(GetPhotoQuery request, CancellationToken cancellationToken)
        {
            var appUserPatients = await appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);

            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);

            // Patients are tried in the order the repository returns them, so that order decides
            // whose photo comes back when several have one.
            foreach (var appUserPatient in appUserPatients)
            {
                var registry = connection.QueryFirstOrDefault<byte[]>("SELECT Fotografia FROM ViewCLI_UTENTES WHERE M1SysClKey = @id", new { id = appUserPatient.PatientId });
                
                // Null covers both a missing row and a null photo column, since
                // QueryFirstOrDefault yields null for a reference type when nothing matches.
                if (registry != null)
                {
                    return ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>.Success(registry);
                }
            }

            return ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>.Error(
                "Patient hasn't registered photo",
                new ServiceErrorDetail<GetPhotoQueryErrorCode>(GetPhotoQueryErrorCode.empty_photo)
                );
        }
        #endregion
    }
}
