/*
 * Defines the MediatR request for listing the specialties available to a vacancy search. The
 * answer is a success-flagged list of specialty and clinical-procedure pairs. The organization
 * filter is optional and defaults to null.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties
{
    public class ListSpecialtiesQuery : IRequest<ServiceResponseWithSuccess<List<VacancySearchSpecialty>>>
    {
        public ListSpecialtiesQuery(VacancySearchType vacancySearchType, int? organizationId = null)
        {
            VacancySearchType = vacancySearchType;
            OrganizationId = organizationId;
        }
        
        public VacancySearchType VacancySearchType { get; set; }
        /// <summary>
        /// Only the constructor sets this, while the search type above can still be changed
        /// afterwards.
        /// </summary>
        public int? OrganizationId { get; }
    }
    
    public class VacancySearchSpecialty
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ClinicalProcedureId { get; set; }
        public string ClinicalProcedureName { get; set; }
    }
}
