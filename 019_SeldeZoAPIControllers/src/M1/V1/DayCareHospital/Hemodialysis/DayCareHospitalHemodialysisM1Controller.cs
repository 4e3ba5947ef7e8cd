/*
 * Exposes the hemodialysis day-care HTTP API as thin actions. Each action builds one MediatR query
 * or command from query-string or body values, sends it through the injected mediator, and turns
 * the handler's result into a response wrapper. The actions that check HasError convert the
 * handler's error codes to the contract's error-code enum and return the error wrapper; otherwise
 * AutoMapper maps the handler model to a contract model. Many actions first record selected
 * request fields in the Serilog diagnostic context, and most add the current session user id to
 * the message. The actions share only the four injected services and keep no state of their own
 * between requests.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using Microsoft.AspNetCore.Authorization;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.GetHemodialysisPatientInformation;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.CancelHemodialysisEpisode;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.CreateContactPerson;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.RemoveContactPerson;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ExternalInformation.EpisodeTreatmentInformation;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.PatientEpisodes.ContactPerson.UpdateContactPerson;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.TransportationData;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListPatientHemodialysisEpisodes;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.DayCareHeaderPatientCurrentSatus;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListMovementType;
using SeldeZo.Contracts;
using SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis;
using SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson;
using SeldeZo.Domain.Shared.Common;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ListAllPatientsResponse = SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.ListAllPatientsResponse;
using ListCurrentPatientsResponse = SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.ListCurrentPatientsResponse;
using DayCareHemodialiseEpisode = SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.DayCareHemodialiseEpisode;
using EpisodeTreatmentInformation = SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeTreatmentInformation;
using RemoveEpisodeContactPerson = SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson.RemoveEpisodeContactPerson;
using Serilog;
using static Microsoft.AspNetCore.Http.StatusCodes;

namespace SeldeZo.API.Controllers.M1.V1.DayCareHospital.Hemodialysis
{
    /// <summary>
    /// ASP.NET Core replaces [Action] with each action's ActionName, so the public path has a dot
    /// before the action name. For example, ListMovementTypes under version 1 answers GET
    /// api/v1/m1/dayCareHospital/hemodialysis.listMovementTypes?organizationId=5. Renaming a C#
    /// method leaves the URL unchanged, but changing an ActionName changes the route clients call.
    /// The Authorize policy below applies to every action in the class.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/dayCareHospital/hemodialysis.[Action]")]
    [ApiController]
    [SwaggerControllerName("dayCareHospital/hemodialysis")]
    [ApiVersion("1")]
    [Authorize("m1.daycarehospital.hemodialysis")]
    [ApiExplorerSettings(GroupName ="m1")]
    public class DayCareHospitalHemodialysisM1Controller : Controller
    {
        /// <summary>
        /// Dispatches each query or command to its handler; every action's result comes from a
        /// single Send call.
        /// </summary>
        readonly IMediator mediator;
        /// <summary>
        /// Converts handler models into the contract models returned to clients; each success path
        /// names its destination type explicitly.
        /// </summary>
        readonly IMapper mapper;
        /// <summary>
        /// Serilog request diagnostic context. Actions record chosen request fields in it before
        /// sending, and every error path passes it to ToHttpResponse.
        /// </summary>
        readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the current user's id. Each action that needs it calls GetUserId inline while
        /// building its message.
        /// </summary>
        readonly IUserSession userSession;
        
        /// <summary>
        /// All four dependencies are supplied by dependency injection. ASP.NET Core creates
        /// controllers per request by default, so these fields live only for that request.
        /// </summary>
        public DayCareHospitalHemodialysisM1Controller(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        /// <summary>
        ///   List movement types
        /// </summary> 
        [HttpGet]
        [ActionName("listMovementTypes")]
        [ProducesResponseType(typeof(ListDayCareHemodialysisMovementTypeResponse), Status200OK)]
        public async Task<IActionResult> ListMovementTypes([FromQuery][Required] int organizationId)
        {

            // Only the organization id is sent; the user session is not consulted for this lookup.
            // result.Model goes straight to the mapper.
            var result = await mediator.Send(new ListMovementTypeQuery(organizationId));

            // Wraps the mapped list in the declared 200 type. Success paths in this class call
            // ToHttpResponse without the diagnostic context.
            return new ListDayCareHemodialysisMovementTypeResponse
            (
                model: mapper.Map<List<ListMovementTypes>>(result.Model)
            )
            .ToHttpResponse();
        }
        
        /// <summary>
        /// Add Patient Movement Change
        /// </summary>
        [HttpPost]
        [ActionName("addPatientHemodialysisMovement")]
        [ProducesResponseType(typeof(SuccessResponse), Status200OK)]
        [ProducesResponseType(typeof(AddPatientMovementResponseErrorResponse), Status422UnprocessableEntity)]

        public async Task<IActionResult> AddPatientMovementChange([FromBody][Required] PatientMovementType request)
        {
            // Only the episode key and movement type go into the diagnostic context; the dates,
            // death details and observations are not recorded.
            diagnosticContext.SetRequest(new
            {
                request.EpisodePK,
                request.MovementType
            });
            // The contract's MovementType is cast to the domain enum by its underlying numeric
            // value, so the two enums must keep the same number for each member. Arguments are
            // positional: the session user id must stay just before Observations. Several adjacent
            // DateTime arguments would still compile if swapped, so their order must match the
            // command's constructor.
            var result = await mediator.Send(new AddPatientMovementCommand(
                (SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums.MovementType)request.MovementType,
                request.EpisodePK,
                request.OrganizationDescription,
                request.LastTreatmentSession,
                request.TreatmentStartDate,
                request.InpatientEpisodeStartDate,
                request.InpatientEpisodeDischargeDate,
                request.TransplantDate,
                request.ExpectedReturnDate,
                request.DeathDate,
                request.PkDeathCause,
                request.DeathCauseDescription,
                userSession.GetUserId(),
                request.Observations));

            // Errors are converted from the application AddPatientMovementCommandErrorCode enum to
            // the contract AddPatientMovementErrorCode enum, with "unknown_error" passed as the
            // string argument. The error wrapper is the type declared for 422.
            if (result.HasError)
            {
                return new AddPatientMovementResponseErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement.AddPatientMovementCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.AddPatientMovementErrorCode>("unknown_error"))
              .ToHttpResponse(diagnosticContext);
            }

            // Success passes the handler's message back to the client, unlike the update actions,
            // which return an empty SuccessResponse.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// List All Hemodialysis Patients
        /// </summary>
        [HttpGet]
        [ActionName("listAllPatients")]
        [ProducesResponseType(typeof(ListAllPatientsResponse), Status200OK)]
        [ProducesResponseType(typeof(ListAllPatientsErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> ListAllPatients([FromQuery][Required] int organizationId,
            [FromQuery][Required] DateTime startDate, [FromQuery][Required] DateTime endDate)
        {

            // Model binding requires all three query values. This query takes the user id first,
            // then the organization and the date range, which is a different order from
            // ListCurrentPatientsQuery.
            var result = await mediator.Send(new ListAllPatientsQuery(userSession.GetUserId(), organizationId, startDate, endDate));

            // Same conversion as the other actions, here from the application
            // ListAllPatientsErrorCode to the contract enum of the same name; the full namespaces
            // in the type arguments tell the two apart.
            if (result.HasError)
            {
                return new ListAllPatientsErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients.ListAllPatientsErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.ListAllPatientsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The using alias at the top resolves ListAllPatientsResponse to the contract type,
            // not the application query's type, so this wrapper is the one the Swagger attribute
            // declares.
            return new ListAllPatientsResponse(model: mapper.Map<List<ListAllPatients>>(result.Model))
                .ToHttpResponse();
            
        }
        /// <summary>
        /// List Hemodialysis Current Patients
        /// </summary>
        [HttpGet]
        [ActionName("listCurrentPatients")]
        [ProducesResponseType(typeof(ListCurrentPatientsResponse), Status200OK)]
        [ProducesResponseType(typeof(ListCurrentPatientsErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> ListCurrentPatients([FromQuery][Required] int organizationId)
        {
            // Here the organization comes before the user id, the reverse of ListAllPatientsQuery.
            // Because both queries are positional, a swap is caught only if the two argument types
            // differ.
            var result = await mediator.Send(new ListCurrentPatientsQuery(organizationId, userSession.GetUserId()));

            if (result.HasError)
            {
                // Maps the application ListCurrentPatientsErrorCode onto the contract enum of the
                // same name before building the 422 wrapper.
                return new ListCurrentPatientsErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients.ListCurrentPatientsErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.ListCurrentPatientsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Each handler item becomes a CurrentHemodialysisPatients contract item inside the
            // aliased contract wrapper.
            return new ListCurrentPatientsResponse(model: mapper.Map<List<CurrentHemodialysisPatients>>(result.Model))
                .ToHttpResponse();
        }
        
        /// <summary>
        /// List Patient Hemodialysis Episodes
        /// </summary>
        [HttpGet]
        [ActionName("listPatientHemodialysisEpisodes")]
        [ProducesResponseType(typeof(DayCareHemodialysisEpisodesResponse), Status200OK)]
        public async Task<IActionResult> ListPatientHemodialysisEpisodes([FromQuery][Required] Guid pkPatient, [FromQuery][Required] bool showDeletedEpisode)
        {
            // showDeletedEpisode is forwarded unchanged, so the handler decides whether deleted
            // episodes appear. The result is mapped straight into a list of the contract's
            // DayCareHemodialiseEpisode, as chosen by the alias.
            var result = await mediator.Send(new ListPatientHemodialysisEpisodesQuery(pkPatient, showDeletedEpisode, userSession.GetUserId()));

            return new DayCareHemodialysisEpisodesResponse(model: mapper.Map<List<DayCareHemodialiseEpisode>>(result.Model))
                 .ToHttpResponse();
        }
    

        /// <summary>
        /// Get Episode Treatment & Identification Information
        /// </summary>
        /// <param name="pkEpisode">The Episode PK</param>
        [HttpGet]
        [ActionName("getEpisodeTreatmentInformation")]
        [ProducesResponseType(typeof(EpisodeTreatmentInformationResponse), Status200OK)]
        [ProducesResponseType(typeof(EpisodeTreatmentInformationErrorResponse), Status422UnprocessableEntity)]
        [ProducesDefaultResponseType]
        public async Task<IActionResult> GetEpisodePatientExternalInformation([FromQuery][Required]Guid pkEpisode)
        {
            // This action is served as getEpisodeTreatmentInformation, although the method and
            // query names speak of external information; only the ActionName affects the URL.
            var result = await mediator.Send(new EpisodePatientExternalInformationQuery(pkEpisode, userSession.GetUserId()));

            if (result.HasError)
            {
                // Maps the application EpisodeTreatmentInformationQueryErrorCode onto the contract
                // EpisodeTreatmentInformationErrorCode.
                return new EpisodeTreatmentInformationErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation.EpisodeTreatmentInformationQueryErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeTreatmentInformationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Maps to a single EpisodeTreatmentInformation contract object through the alias, not
            // a list.
            return new EpisodeTreatmentInformationResponse(model: mapper.Map<EpisodeTreatmentInformation>(result.Model))
                .ToHttpResponse();
        }


      

        /// <summary>
        /// Update Hemodialysis Patient Episode Information
        /// </summary>
        [HttpPost]
        [ActionName("updateEpisodeTreatmentInformation")]
        [ProducesResponseType(typeof(SuccessResponse), Status200OK)]
        [ProducesResponseType(typeof(UpdateEpisodeTreatmentInformationErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> Update([FromBody][Required] UpdateEpisodeTreatmentInformation request)
        {
            // Nothing is recorded in the diagnostic context for this action. The body has no
            // ModifiedFields handling here: all ten values plus the user id are sent on every
            // call, in the command's positional order.
            var result = await mediator.Send(new UpdateEpisodeTreatmentInformationCommand(
                 request.PkClinicalEpisode,
                 request.StartDate,
                 request.FamilyDoctor,
                 request.ClinicName,
                 request.ClinicGroupName,
                 request.ExternalProcessId,
                 request.GIDProcessId,
                 request.ReferenceHospitalName,
                 request.Observations,
                 request.PersonId,
                 
                 userSession.GetUserId()
                ));

            if (result.HasError)
            {
                // Converts UpdateEpisodeTreatmentInformationCommandErrorCode to the contract's
                // UpdateEpisodeTreatmentInformationErrorCode for the 422 wrapper.
                return new UpdateEpisodeTreatmentInformationErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ExternalInformation.EpisodeTreatmentInformation.UpdateEpisodeTreatmentInformationCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.UpdateEpisodeTreatmentInformationErrorCode>("unknown_error"))
                              .ToHttpResponse(diagnosticContext);
            }

            // Returns a SuccessResponse without the handler's message.
            return new SuccessResponse().ToHttpResponse();
        }
        
        /// <summary>
        /// Cancel Hemodialysis Episode
        /// </summary>
        [HttpPost]
        [ActionName("cancelHemodialysisEpisode")]
        [ProducesResponseType(typeof(SuccessResponse), Status200OK)]
        [ProducesResponseType(typeof(CancelHemodialysisEpisodeErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> CancelHemodialysisEpisode([FromBody][Required] CancelHemodialysisEpisode request)
        {
            // Only the episode key is recorded before the cancel is sent.
            diagnosticContext.SetRequest(new
            {
                request.PkHemodialyseEpisode
            });
            // The command carries only the episode key and the acting user.
            var result = await mediator.Send(new CancelHemodialysisEpisodeCommand(
                request.PkHemodialyseEpisode,
                userSession.GetUserId()));

            if (result.HasError)
            {
                // Converts CancelHemodialysisEpisodeCommandErrorCode to the contract
                // CancelHemodialysisEpisodeErrorCode.
                return new CancelHemodialysisEpisodeErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.CancelHemodialysisEpisode.CancelHemodialysisEpisodeCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.CancelHemodialysisEpisodeErrorCode>("unknown_error"))
                              .ToHttpResponse(diagnosticContext);
            }

            // Success passes the handler's message through to the client.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Update Hemodialysis Patient Episode Transportation Information
        /// </summary>
        [HttpPost]
        [ActionName("updateEpisodeTransportationInformation")]
        [ProducesResponseType(typeof(SuccessResponse), Status200OK)]
        [ProducesResponseType(typeof(UpdateTransportationDataErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> UpdateEpisodeTransportationInformation([FromBody][Required] UpdateEpisodeTransportationInformation request)
        {
            // The transporter's name, email and phone are all recorded, including those not listed
            // in ModifiedFields.
            diagnosticContext.SetRequest(new
            {
                request.PkClinicalEpisode ,
                request.TransporterName,
                request.TransporterEmail,
                request.TransporterPhone
            });
            // Each transporter field is wrapped with DomainPartialUpdate.WithData only if
            // ModifiedFields contains its property name as given by nameof. Otherwise the command
            // receives null for that field. For example, if ModifiedFields holds only
            // "TransporterEmail" and TransporterEmail is null, the command gets a wrapper holding
            // null for the email and plain null for the name and phone. The handler can then tell
            // "set this field to empty" apart from "leave it unchanged".
            var result = await mediator.Send(new UpdateTransportationInformationCommand(
                 request.PkClinicalEpisode,
                
                 request.ModifiedFields.Contains(nameof(request.TransporterName)) ?
                    DomainPartialUpdate.WithData(request.TransporterName) : null,

                 request.ModifiedFields.Contains(nameof(request.TransporterEmail)) ?
                    DomainPartialUpdate.WithData(request.TransporterEmail) : null,

                 request.ModifiedFields.Contains(nameof(request.TransporterPhone)) ?
                    DomainPartialUpdate.WithData(request.TransporterPhone) : null,
                 
                 userSession.GetUserId()
                ));
            
            // Converts UpdateTransportationInformationCommandErrorCode to the contract
            // UpdateTransportationInformationErrorCode.
            if (result.HasError)
            {
                return new UpdateTransportationDataErrorResponse(result.Message,result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.TransportationData.UpdateTransportationInformationCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.UpdateTransportationInformationErrorCode>("unknown_error"))
                              .ToHttpResponse(diagnosticContext);
            }
            
            // Returns an empty SuccessResponse, as the other update actions do.
            return new SuccessResponse().ToHttpResponse();
        }
        
        /// <summary>
        /// List Hemodialysis Episode Treatment & Identification Patient Contacts.
        /// </summary>
        /// <param name="pkEpisode">The Episode PK </param>
        [HttpGet]
        [ActionName("listEpisodeContacts")]
        [ProducesResponseType(typeof(ListEpisodeContactsPersonResponse), Status200OK)]
        [ProducesResponseType(typeof(ListEpisodeContactsPersonErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> ListEpisodeContacts([FromQuery][Required]Guid pkEpisode)
        {
            // The episode key is recorded under the property name PkPatient, so log queries for
            // this action must search that name, not pkEpisode.
            diagnosticContext.SetRequest(new
            {
                PkPatient= pkEpisode,
            });
            // The query takes the episode key and the current user in that order.
            var result = await mediator.Send(new EpisodeContactPersonQuery(pkEpisode, userSession.GetUserId()));

            if (result.HasError)
            {
                // Converts EpisodeContactPersonQueryErrorCode to the contract
                // ListEpisodeContactPersonErrorCode.
                return new ListEpisodeContactsPersonErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson.EpisodeContactPersonQueryErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.ListEpisodeContactPersonErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Maps to a single ListEpisodeContactsPerson object, not a list of contacts.
            return new ListEpisodeContactsPersonResponse(model: mapper.Map<ListEpisodeContactsPerson>(result.Model))
                .ToHttpResponse();
        }
        
        /// <summary>
        /// Remove Episode Contact Person
        /// </summary>
        [HttpPost]
        [ActionName("removeEpisodeContactPerson")]
        [ProducesResponseType(typeof(SuccessResponse), Status200OK)]
        [ProducesResponseType(typeof(RemoveEpisodeContactPersonErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> RemoveEpisodeContactPerson([FromBody][Required] RemoveEpisodeContactPerson request)
        {
            // Only the contact's Id is recorded.
            diagnosticContext.SetRequest(new
            {
                request.Id
            });
            
            // Removal needs only the contact Id and the acting user; the episode key is not sent.
            var result = await mediator.Send(new RemoveEpisodeContactPersonCommand(request.Id, userSession.GetUserId()));

            if (result.HasError)
            {
                // Converts RemoveEpisodeContactPersonCommandErrorCode to the contract enum in the
                // EpisodeContactsPerson namespace.
                return new RemoveEpisodeContactPersonErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.RemoveContactPerson.RemoveEpisodeContactPersonCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson.RemoveEpisodeContactPersonErrorCode>("unknown_error"))
                              .ToHttpResponse(diagnosticContext);
            }

            // Success passes the handler's message through.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Update Episode Contact Person
        /// </summary>
        [HttpPost]
        [ActionName("updateEpisodeContactPerson")]
        [ProducesResponseType(typeof(SuccessResponse), Status200OK)]
        [ProducesResponseType(typeof(UpdateEpisodeContactPersonErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> UpdateEpisodeContactPerson([FromBody][Required] UpdateEpisodeContactPerson request)
        {
            // Name and ContactInformation are sent to the handler but are not recorded here.
            diagnosticContext.SetRequest(new
            {
                request.Id,
                request.PkDayCareEpisode,
                request.PkFamilyRelationship,
                request.Occupation,
                request.IsCohabiting,
                request.Notes,
            });
            
            // Only PkFamilyRelationship, Occupation and Notes use the ModifiedFields check. Id,
            // PkDayCareEpisode, Name, ContactInformation and IsCohabiting are always sent as-is.
            // For example, if ModifiedFields is empty, the three optional fields arrive as null
            // while Name and IsCohabiting still carry the body's values.
            var result = await mediator.Send(new UpdateEpisodeContactPersonCommand(request.Id, request.PkDayCareEpisode, 
                request.Name, request.ModifiedFields.Contains(nameof(request.PkFamilyRelationship)) ?
                     DomainPartialUpdate.WithData(request.PkFamilyRelationship) : null, request.ContactInformation, 
                request.ModifiedFields.Contains(nameof(request.Occupation)) ?
                     DomainPartialUpdate.WithData(request.Occupation) : null, 
                request.IsCohabiting,
                request.ModifiedFields.Contains(nameof(request.Notes)) ?
                     DomainPartialUpdate.WithData(request.Notes) : null,
                userSession.GetUserId()));

            if (result.HasError)
            {
                // Converts UpdateEpisodeContactPersonCommandErrorCode to the contract
                // UpdateEpisodeContactPersonErrorCode.
                return new UpdateEpisodeContactPersonErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.PatientEpisodes.ContactPerson.UpdateContactPerson.UpdateEpisodeContactPersonCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson.UpdateEpisodeContactPersonErrorCode>("unknown_error"))
                              .ToHttpResponse(diagnosticContext);
            }

            // Returns an empty SuccessResponse.
            return new SuccessResponse().ToHttpResponse();
        }
        
        /// <summary>
        /// Add Episode Contact Person
        /// </summary>
        [HttpPost]
        [ActionName("addEpisodeContactPerson")]
        [ProducesResponseType(typeof(AddEpisodeContactsPersonResponse), Status200OK)]
        [ProducesResponseType(typeof(AddEpisodeContactPersonErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> AddEpisodeContactPerson([FromBody][Required] AddEpisodeContactPerson request)
        {
            // Records the same fields as the update action, except for Id, which a new contact
            // does not yet have.
            diagnosticContext.SetRequest(new
            {
                request.PkDayCareEpisode,
                request.PkFamilyRelationship,
                request.Occupation,
                request.IsCohabiting,
                request.Notes,
            });
            
            // Creation sends every field directly. Unlike the update, no value is wrapped in
            // DomainPartialUpdate, and the positional order must match AddContactPersonCommand,
            // with the user id last.
            var result = await mediator.Send(new AddContactPersonCommand(request.PkDayCareEpisode, 
                request.Name, request.PkFamilyRelationship, request.ContactInformation, request.Occupation, request.IsCohabiting, 
                request.Notes, userSession.GetUserId()));

            if (result.HasError)
            {
                // Converts AddContactPersonCommandErrorCode to the contract
                // AddEpisodeContactPersonErrorCode.
                return new AddEpisodeContactPersonErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.CreateContactPerson.AddContactPersonCommandErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson.AddEpisodeContactPersonErrorCode>("unknown_error"))
                              .ToHttpResponse(diagnosticContext);
            }

            // The handler's Model becomes the Id of the returned EpisodeContactPersonIdentifier
            // and is the only payload the client receives.
            return new AddEpisodeContactsPersonResponse(model:
                new EpisodeContactPersonIdentifier { Id = result.Model }).ToHttpResponse();
        }

        /// <summary>
        /// Get Patient Header Current Status
        /// </summary>
        [HttpGet]
        [ActionName("getPatientInformation")]
        [ProducesResponseType(typeof(HemodialysisHeaderPatientCurrentInfoResponse), Status200OK)]
        [ProducesResponseType(typeof(HemodialysisPatientInformationErrorResponse), Status422UnprocessableEntity)]
        public async Task<IActionResult> GetHemodialysisHeaderPatientCurrentInfo([FromQuery][Required] int patientId)
        {
            // Looks up the patient by an integer patientId rather than the Guid keys the episode
            // actions use, and no user id is passed.
            var result = await mediator.Send(new HemodialysisPatientInformationQuery(patientId));

            if (result.HasError)
            {
                // Converts the application HemodialysisPatientInformationErrorCode to the contract
                // enum of the same name.
                return new HemodialysisPatientInformationErrorResponse(result.Message, result.Errors.ToErrorDetails<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.DayCareHeaderPatientCurrentSatus.HemodialysisPatientInformationErrorCode, SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.HemodialysisPatientInformationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The declared 200 type is the returned wrapper,
            // HemodialysisHeaderPatientCurrentInfoResponse.
            return new HemodialysisHeaderPatientCurrentInfoResponse(model: mapper.Map<HemodialysisHeaderPatientCurrentInfo>(result.Model))
                .ToHttpResponse();
        }

    }
}
