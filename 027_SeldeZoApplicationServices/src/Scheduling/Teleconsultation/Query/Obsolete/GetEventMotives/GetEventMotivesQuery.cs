/*
 * MediatR request for every motive in one motive category, answered with a list of
 * TeleconsultationEventMotive. The category enum is sent to SQL as the category key.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives
{
    public class GetEventMotivesQuery : IRequest<ServiceResponse<List<TeleconsultationEventMotive>>>
    {
        public GetEventMotivesQuery(MotiveCategory category)
        {
            Category = category;
        }

        public MotiveCategory Category { get; }
    }
}
