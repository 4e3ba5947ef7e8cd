/*
 * Returns a health professional's stored photo as bytes through a MediatR request. The handler
 * checks, in order, that the person exists and that the requesting user may access that person,
 * and only then reads the photo column with Dapper. Each failure is logged as a warning and
 * returned as an error code rather than thrown. A person with no photo yields empty_photo, while a
 * missing person and a denied access both yield invalid_health_professional.
 */
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using API.Services.Responses;
using System.Threading;
using System.Data.SqlClient;
using Dapper;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.HealthProfessional.Query.GetPhoto
{
    public class GetPhotoQuery : IRequest<ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>>
    {
        /// <summary>
        /// Filled from the constructor's personId argument; the name differs but the value is the
        /// person key.
        /// </summary>
        public int HealthProfessionalId { get; set; }

        /// <summary>
        /// Get-only, so it can be set only in the constructor.
        /// </summary>
        public long InsertUser { get; }

        public GetPhotoQuery(int personId, long insertUser)
        {
            HealthProfessionalId = personId;
            InsertUser = insertUser;

        }
    }

    public class GetPhotoQueryHandle : QueryBase, IRequestHandler<GetPhotoQuery, ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<GetPhotoQueryHandle> logger;

        public GetPhotoQueryHandle(IOptions<ConnectionStrings> connectionStrings, IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService, ILogger<GetPhotoQueryHandle> logger) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>> Handle(
            GetPhotoQuery request,
            CancellationToken cancellationToken)
        {
            // The connection is created before the checks but used only by the photo query; await
            // using disposes it on every return.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Reads one column from the person view, keyed by M1SysClKey.
            const string getPhotoSql = "SELECT Fotografia FROM ViewORG_PESSOAS WHERE M1SysClKey = @id";


            if (!await validationOfExistenceService.PersonExistsAsync(request.HealthProfessionalId))
            {
                // The doubled braces in the interpolated string leave a literal
                // {HealthProfessionalId} in the template, a structured-logging placeholder filled
                // by the argument that follows.
                logger.LogWarning(
                   $"Couldn't get photo because health professional {{{nameof(request.HealthProfessionalId)}}} doesn't exist",
                   request.HealthProfessionalId);

                return ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>.Error(
                        new ServiceErrorDetail<GetPhotoQueryErrorCode>(GetPhotoQueryErrorCode.invalid_health_professional,
                                                            request.HealthProfessionalId.ToString())
                    );
            }

            if (!await userPermissionService.UserHasAccessToPersonAsync(request.InsertUser, request.HealthProfessionalId))
            {
                logger.LogWarning(
                   "Couldn't get photo because user {UserId} doesn't have access to health professional",
                   request.InsertUser);

                // Uses the same code as the missing-person case, so a denied caller gets no signal
                // about whether the person exists.
                return ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>.Error(
                        new ServiceErrorDetail<GetPhotoQueryErrorCode>(GetPhotoQueryErrorCode.invalid_health_professional,
                                                            request.HealthProfessionalId.ToString())
                    );

            }

            // QueryFirstOrDefault yields null when no row matches or when the column is NULL; both
            // cases end in empty_photo below.
            var queryResult = connection.QueryFirstOrDefault<byte[]>(sql: getPhotoSql, param: new { id = request.HealthProfessionalId });

            if (queryResult == null)
            {
                logger.LogWarning($"Couldn't get photo because health professional photo is empty");

                return ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>.Error(
                        new ServiceErrorDetail<GetPhotoQueryErrorCode>(GetPhotoQueryErrorCode.empty_photo)
                    );
            }

            // The same brace escaping as above produces the {HealthProfessionalId} placeholder.
            logger.LogInformation($"Got health professional {{{nameof(request.HealthProfessionalId)}}} photo", request.HealthProfessionalId);

            return ServiceResponseWithSuccessOrError<byte[], GetPhotoQueryErrorCode>.Success(queryResult);

        }
    }
}
