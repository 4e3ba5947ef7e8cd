/*
 * Reads and updates a patient's sociodemographic profile through two M1 endpoints, a POST that
 * saves it and a GET that reads it. Each action builds a MediatR request from its input plus the
 * session user id and sends it. A result flagged HasError becomes an error response whose
 * application error codes are translated to contract codes. Otherwise the POST returns an empty
 * success response and the GET returns the read model mapped by AutoMapper.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile;
using SeldeZo.Application.Services.Patients.Command.UpdatePatientSociodemographicProfile;
using SeldeZo.Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using AutoMapper;
using MediatR;
using API.Responses;

namespace SeldeZo.API.Controllers.M1.V1.Patients
{
    /// <summary>
    /// The [Action] token is replaced by each ActionName, so at version 1 the update is reached at
    /// api/v1/m1/patients.updateSociodemographicProfile; every action requires the m1.patients
    /// policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/patients.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients")]
    [ApiVersion("1")]
    [Authorize("m1.patients")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class PatientsM1Controller : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public PatientsM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("updateSociodemographicProfile")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateSociodemographicProfileErrorResponse), 422)]
        public async Task<IActionResult> UpdateSociodemographicProfile(
            [FromBody, Required] UpdateSociodemographicProfile request
        ) {
            // The submitted fields go on the diagnostic context before the command is sent, so
            // they are set whether or not it fails.
            diagnosticContext.SetRequest(new {
                request.PkPatient,
                request.KarnofskyPerformanceScaleId,
                request.HabitationTypeId,
                request.HabitationConfortLevelId,
                request.PkEducation,
                request.PkMaritalStatus,
                request.PkProfessionalStatus,
                request.PkProfession,
                request.PartnerName,
                request.PartnerProfession,
                request.FreeTimeActivities,
                request.SocialResponse
            });

            // Arguments are positional and must follow the command constructor's order; the
            // session user id goes last.
            var commandResult = await mediator.Send(new UpdatePatientSociodemographicProfileCommand(
                request.PkPatient,
                request.KarnofskyPerformanceScaleId,
                request.HabitationTypeId,
                request.HabitationConfortLevelId,
                request.PkEducation,
                request.PkMaritalStatus,
                request.PkProfessionalStatus,
                request.PkProfession,
                request.PartnerName,
                request.PartnerProfession,
                request.FreeTimeActivities,
                request.SocialResponse,
                userSession.GetUserId()
            ));

            // Command error codes are translated to UpdateSociodemographicProfileErrorCode, with
            // "unknown_error" as the extra argument; only this error path hands the diagnostic
            // context to the response.
            if(commandResult.HasError) {
                return new UpdateSociodemographicProfileErrorResponse(
                    commandResult.Message,
                    commandResult.Errors.ToErrorDetails<UpdatePatientSociodemographicProfileCommandErrorCode, UpdateSociodemographicProfileErrorCode>("unknown_error")
                )
                .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse().ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getSociodemographicProfile")]
        [ProducesResponseType(typeof(PatientSociodemographicProfileResponse), 200)]
        [ProducesResponseType(typeof(PatientSociodemographicProfileErrorResponse), 422)]
        public async Task<IActionResult> GetPatientSociodemographicProfile(
            [FromQuery, Required] Guid pkPatient
        ) {
            // Unlike the update, this action records nothing on the diagnostic context; the query
            // carries only the patient key and user id.
            var commandResult = await mediator.Send(new GetSociodemographicProfileQuery(pkPatient, userSession.GetUserId()));

            if (commandResult.HasError)
            {
                // The error code type is fully qualified because it comes from the Patients query
                // namespace, not the imported hemodialysis one.
                return new PatientSociodemographicProfileErrorResponse(
                    commandResult.Message,
                    commandResult.Errors.ToErrorDetails<SeldeZo.Application.Services.Patients.Query.GetSociodemographicProfile.GetSociodemographicProfileQueryErrorCode, GetSociodemographicProfileErrorCode>("unknown_error"))
                .ToHttpResponse(diagnosticContext);
            }

            // The mapping copies same-named members and fills HabitationConfortLevelId from
            // PkHabitationConfortLevel, as the profile in Mappings defines.
            return new PatientSociodemographicProfileResponse(
                this.mapper.Map<Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile.GetSociodemographicProfile>(commandResult.Model)
            ).ToHttpResponse();
        }
    }
}
