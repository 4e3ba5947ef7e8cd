/*
 * Carries the organization and date range for listing all hemodialysis episodes of an
 * organization. The handler rejects a StartDate after EndDate, then writes an EndDate one day
 * later back into this same object before querying.
 */
using MediatR;
using API.Services.Responses;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients
{
    public class ListAllPatientsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListAllPatientsResult>, ListAllPatientsErrorCode>>
    {

        public ListAllPatientsQuery(long userId, int organizationId, DateTime startDate, DateTime endDate)
        {
            OrganizationId = organizationId;
            StartDate = startDate;
            EndDate = endDate;
            UserId = userId;
        }

        public int OrganizationId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public long UserId { get; set; }
    }
}
