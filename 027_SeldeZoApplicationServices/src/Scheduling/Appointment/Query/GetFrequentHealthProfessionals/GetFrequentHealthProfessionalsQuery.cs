/*
 * MediatR query and handler that list the health professionals a patient has used often, for a
 * given vacancy search type. The handler wraps the single patient id in a one-element list,
 * because the vacancy search service takes a list of patient ids. The service's Common.Models
 * records are mapped through AutoMapper into the VacancySearchFrequentHealthProfessional type
 * declared here. The response is always Success; any exception from the service or the mapper
 * propagates to the caller.
 */
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetFrequentHealthProfessionals
{
    public class GetFrequentHealthProfessionalsQuery : 
        IRequest<ServiceResponse<List<VacancySearchFrequentHealthProfessional>>>
    {
        public GetFrequentHealthProfessionalsQuery(int patientId, VacancySearchType vacancySearchType)
        {
            PatientId = patientId;
            VacancySearchType = vacancySearchType;
        }

        public int PatientId { get; set; }
        public VacancySearchType VacancySearchType { get; set; }
    }

    /// <summary>
    /// IMapFrom ties this DTO to the Common.Models class of the same name. AutoMapper matches
    /// properties by name, so renaming a property here or there breaks the mapping.
    /// </summary>
    public class VacancySearchFrequentHealthProfessional :
        IMapFrom<SeldeZo.Application.Services.Scheduling.Appointment.Common.Models.VacancySearchFrequentHealthProfessional>
    {
        public int ScheduleOwnerId { get; set; }
        /// <summary>
        /// The schedule owner has both an int id and a Guid key, so callers can address it either
        /// way.
        /// </summary>
        public System.Guid ScheduleOwnerPk { get; set; }
        public string ScheduleOwnerName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int SpecialtyId { get; set; }
        public string SpecialtyName { get; set; }
        public int ClinicalProcedureId { get; set; }
    }
    
    public class GetFrequentHealthProfessionalsQueryHandler :
        IRequestHandler<GetFrequentHealthProfessionalsQuery, ServiceResponse<List<VacancySearchFrequentHealthProfessional>>>
    {
        private readonly IVacancySearchService vacancySearchService;
        private readonly IMapper mapper;

        public GetFrequentHealthProfessionalsQueryHandler(
            IVacancySearchService vacancySearchService,
            IMapper mapper)
        {
            this.vacancySearchService = vacancySearchService;
            this.mapper = mapper;
        }
        public async Task<ServiceResponse<List<VacancySearchFrequentHealthProfessional>>> Handle(GetFrequentHealthProfessionalsQuery request, CancellationToken cancellationToken)
        {
            // A one-item list is passed; the same service call can serve several patients at once,
            // but this query never does.
            var healthProfessionals = await vacancySearchService.ListFrequentHealthProfessionalsAsync(new List<int>() { request.PatientId }, request.VacancySearchType);

            // There is no error branch: an empty service result becomes a successful empty list.
            return ServiceResponse<List<VacancySearchFrequentHealthProfessional>>
                .Success(
                    mapper.Map<List<VacancySearchFrequentHealthProfessional>>(healthProfessionals)
                );
        }
    }
}
