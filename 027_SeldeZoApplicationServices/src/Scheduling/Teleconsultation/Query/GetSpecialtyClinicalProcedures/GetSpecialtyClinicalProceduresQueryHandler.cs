/*
 * Looks up the clinical procedure ids configured for a waiting room's specialty in a given
 * organization. Handle passes both request ids to the specialty service. A null answer is logged
 * as a warning and returned as invalid_specialty_configuration. Otherwise the specialty id and
 * both procedure ids are copied into a new SpecialtyClinicalProcedures and returned as success.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using Dapper;
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures
{
    public class GetSpecialtyClinicalProceduresQueryHandler : QueryBase, IRequestHandler<GetSpecialtyClinicalProceduresQuery, ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>>
    {
        private readonly ISpecialtyService specialtyService;
        private readonly ILogger<GetSpecialtyClinicalProceduresQueryHandler> logger;

        public GetSpecialtyClinicalProceduresQueryHandler(IOptions<ConnectionStrings> connectionStrings, ISpecialtyService specialtyService, ILogger<GetSpecialtyClinicalProceduresQueryHandler> logger) : base(connectionStrings)
        {
            this.specialtyService = specialtyService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>> Handle(GetSpecialtyClinicalProceduresQuery request, CancellationToken cancellationToken)
        {

            // Null is the only answer treated as missing configuration; the procedure ids in a
            // non-null answer are copied without further checks.
            var specialtyClinicalProcedures = await specialtyService.GetByWaitingRoomdAndOrganizationAsync(request.WaitingRoomId, request.OrganizationId);
            if (specialtyClinicalProcedures == null)
            {
                logger.LogWarning("Couldn't get waiting room specialty clinical procedures because configuration is missing");
                return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>.Error(new[]
                {
                    new ServiceErrorDetail<GetSpecialtyClinicalProceduresQueryErrorCode>(GetSpecialtyClinicalProceduresQueryErrorCode.invalid_specialty_configuration)
                });
            }

            // The structured placeholders keep SpecialtyId and WaitingRoomId as separate log
            // properties instead of formatted text.
            logger.LogInformation("Got clinical procedures for specialty {SpecialtyId} associated to waiting room {WaitingRoomId}", specialtyClinicalProcedures.SpecialtyId, request.WaitingRoomId);
            // A new object is built so the caller receives this query's own result type rather
            // than the service's.
            return ServiceResponseWithSuccessOrError<SpecialtyClinicalProcedures, GetSpecialtyClinicalProceduresQueryErrorCode>.Success(new SpecialtyClinicalProcedures
            {
                SpecialtyId = specialtyClinicalProcedures.SpecialtyId,
                FaceToFaceAppointmentClinicalProcedureId = specialtyClinicalProcedures.FaceToFaceAppointmentClinicalProcedureId,
                TeleconsultationClinicalProcedureId = specialtyClinicalProcedures.TeleconsultationClinicalProcedureId
            });
        }
    }
}
