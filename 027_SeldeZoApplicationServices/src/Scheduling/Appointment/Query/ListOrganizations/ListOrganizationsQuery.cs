/*
 * Declares the request for organizations a patient can book at, by consultation mode and optional
 * specialty. It also declares the id-and-name row that the handler reads from SQL.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizations
{
    public class ListOrganizationsQuery : IRequest<ServiceResponseWithSuccess<List<VacancySearchOrganization>>>
    {
        public ListOrganizationsQuery(VacancySearchType vacancySearchType, int patientId, int? specialtyId, long insertUser)
        {
            SpecialtyId = specialtyId;
            VacancySearchType = vacancySearchType;
            PatientId = patientId;
            InsertUser = insertUser;
        }

        /// <summary>
        /// When null, the handler adds no specialty condition and lists organizations for every
        /// specialty.
        /// </summary>
        public int? SpecialtyId { get; set; }
        public VacancySearchType VacancySearchType { get; set; }
        public int PatientId { get; set; }
        public long InsertUser { get; set; }
    }

    /// <summary>
    /// This is a separate type from the same-named class in the ByAppUser namespace, though both
    /// hold the same two columns.
    /// </summary>
    public class VacancySearchOrganization
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
