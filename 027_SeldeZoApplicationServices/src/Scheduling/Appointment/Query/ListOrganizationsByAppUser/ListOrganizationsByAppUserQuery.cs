/*
 * Declares the request for organizations an app user can book at for a financial entity, specialty
 * and consultation mode. It also declares the id-and-name row that the handler reads from SQL.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizationsByAppUser
{
    public class ListOrganizationsByAppUserQuery : IRequest<ServiceResponseWithSuccess<List<VacancySearchOrganization>>>
    {
        public ListOrganizationsByAppUserQuery(VacancySearchType vacancySearchType, int financialEntityId, int specialtyId, int appUserId)
        {
            SpecialtyId = specialtyId;
            AppUserId = appUserId;
            VacancySearchType = vacancySearchType;
            FinancialEntityId = financialEntityId;
        }

        /// <summary>
        /// Required here, unlike the nullable specialty in ListOrganizationsQuery, so the handler
        /// always filters by it.
        /// </summary>
        public int SpecialtyId { get; set; }
        public int AppUserId { get; }
        public VacancySearchType VacancySearchType { get; set; }
        public int FinancialEntityId { get; }
    }

    public class VacancySearchOrganization
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
