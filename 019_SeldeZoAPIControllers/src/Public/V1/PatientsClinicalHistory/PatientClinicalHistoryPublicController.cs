/*
 * Public read-only clinical-history endpoints for one patient and clinical episode. Each action
 * sends a MediatR query carrying the patient id, the episode id and the session user id. On error,
 * the query's error codes are translated to public codes and returned with the diagnostic context.
 * On success, the list result is mapped to contract types through PatientClinicalHistoryProfile
 * and wrapped in a typed response. The using aliases above point the response and ListMCDTs names
 * at the PatientsClinicalHistory contract namespace, because same-named types are imported from
 * the Patients contract namespace too.
 */
using API.Configuration.Helpers.Swagger;
using API.Configuration.Helpers.Session;
using System;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListLaboratoryRequisitionResults;
using SeldeZo.Contracts.Public.V1;
using SeldeZo.Contracts.Public.V1.Models.Patients;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.Threading.Tasks;
using API.Responses;
using SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs;
using SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs;
using SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory;
using ListLaboratoryResultsErrorResponse = SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListLaboratoryResultsErrorResponse;
using ListLaboratoryResultsResponse = SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListLaboratoryResultsResponse;
using ListMCDTs = SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListMCDTs;

namespace SeldeZo.API.Controllers.Public.V1.PatientsClinicalHistory
{
    /// <summary>
    /// [Action] is replaced by the ActionName, for example GET
    /// api/v1/public/patients/clinicalHistory.listMCDTs.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/patients/clinicalHistory.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients/clinicalHistory")]
    [ApiVersion("1")]
    [Authorize(Policy = "public.patient.clinicalHistory.read")]
    [ApiExplorerSettings(GroupName = "public")]
    public class PatientClinicalHistoryPublicController
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        
        public PatientClinicalHistoryPublicController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpGet, ActionName("listLaboratoryRequisitionResults")]
        [ProducesResponseType(typeof(ListLaboratoryResultsResponse), 200)]
        [ProducesResponseType(typeof(ListLaboratoryResultsErrorResponse), 422)]
        public async Task<IActionResult> ListLaboratoryResults([FromQuery, System.ComponentModel.DataAnnotations.Required] int patientId, [FromQuery, System.ComponentModel.DataAnnotations.Required] Guid clinicalEpisodeId)
        {
            // The patient id is stored in the request's diagnostic context before the query is
            // sent, so it is present whether the query succeeds or fails.
            DiagnosticContextExtensions.SetRequest(diagnosticContext, new 
                {
                    PatientId = patientId
                });
            
            var response = await mediator.Send(new ListLaboratoryRequisitionResultsQuery(patientId, clinicalEpisodeId, userSession.GetUserId()));

            if (response.HasError)
            {
                // ToErrorDetails converts the query's error codes to the public
                // ListLaboratoryRequisitionResultsErrorCode values.
                return new ListLaboratoryResultsErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListLaboratoryRequisitionResultsQueryErrorCode, ListLaboratoryRequisitionResultsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Each element goes through the ListLaboratoryRequisitionResults map in
            // PatientClinicalHistoryProfile.
            var resultModel = mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListLaboratoryRequisitionResults>>(response.Model);
            
            return new ListLaboratoryResultsResponse(resultModel, null).ToHttpResponse();
        }
        
        [HttpGet, ActionName("listPrescriptionDrugs")]
        [ProducesResponseType(typeof(ListPrescriptionDrugsResponse), 200)]
        [ProducesResponseType(typeof(ListPrescriptionDrugsErrorResponse), 422)]
        public async Task<IActionResult> ListPrescriptionDrugs([FromQuery, System.ComponentModel.DataAnnotations.Required] int patientId, [FromQuery, System.ComponentModel.DataAnnotations.Required] Guid clinicalEpisodeId)
        {
            // Same flow as laboratory results, but without setting the diagnostic context first.
            var response = await mediator.Send(new ListPrescriptionDrugsQuery(patientId,clinicalEpisodeId, userSession.GetUserId()));

            if (response.HasError)
            {
                return new ListPrescriptionDrugsErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListPrescriptionDrugsQueryErrorCode, ListPrescriptionDrugsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // The prescription list is mapped element by element, and the query's message is
            // passed through.
            return new ListPrescriptionDrugsResponse(mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory.ListPrescriptionDrugs>>(response.Model), response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// The URL segment is listMCDTs, while the method and query are named ListMDCTs. The route
        /// takes the ActionName.
        /// </summary>
        [HttpGet, ActionName("listMCDTs")]
        [ProducesResponseType(typeof(ListMCDTsResponse), 200)]
        [ProducesResponseType(typeof(ListMCDTsErrorResponse), 422)]
        public async Task<IActionResult> ListMDCTs([FromQuery, System.ComponentModel.DataAnnotations.Required] int patientId, [FromQuery, System.ComponentModel.DataAnnotations.Required] Guid clinicalEpisodeId)
        {
            // The query type is ListMDCTsQuery, and its error code type is
            // ListMDCTsQueryErrorCode.
            var response = await mediator.Send(new ListMDCTsQuery(patientId,clinicalEpisodeId, userSession.GetUserId()));

            if (response.HasError)
            {
                return new ListMCDTsErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListMDCTsQueryErrorCode, ListMCDTsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // ListMCDTs here is the contract alias. Each element uses the ListMDCTs-to-ListMcdts
            // map, and its exams use the exam map.
            return new ListMCDTsResponse(mapper.Map<System.Collections.Generic.List<ListMCDTs>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
