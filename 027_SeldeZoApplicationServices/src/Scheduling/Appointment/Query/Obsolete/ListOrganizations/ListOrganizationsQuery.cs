/*
 * Request for the organizations that offer a given specialty, for either in-person or
 * teleconsultation vacancy search. VacancySearchOrganization is the id and display-name row its
 * handler returns.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations
{
    public class ListOrganizationsQuery : IRequest<ServiceResponseWithSuccess<List<VacancySearchOrganization>>>
    {
        public ListOrganizationsQuery(VacancySearchType vacancySearchType, int specialtyId, long insertUser)
        {
            SpecialtyId = specialtyId;
            VacancySearchType = vacancySearchType;
            InsertUser = insertUser;
        }
        
        public int SpecialtyId { get; set; }
        public VacancySearchType VacancySearchType { get; set; }
        public long InsertUser { get; set; }
    }
    
    public class VacancySearchOrganization
    {
        public int Id { get; set; }
        /// <summary>
        /// Holds the organization's alternative name from its schedule rules when one exists,
        /// otherwise its own name.
        /// </summary>
        public string Name { get; set; }
    }
}
