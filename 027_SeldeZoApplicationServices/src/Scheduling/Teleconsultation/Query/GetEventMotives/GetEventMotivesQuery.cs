/*
 * MediatR request for the state-change motives of one MotiveCategory; the handler returns them as
 * a list of TeleconsultationEventMotive or a typed error.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives
{
    public class GetEventMotivesQuery : IRequest<ServiceResponseWithSuccessOrError<List<TeleconsultationEventMotive>, GetEventMotivesQueryErrorCode>>
    {
        public GetEventMotivesQuery(MotiveCategory category)
        {
            Category = category;
        }

        public MotiveCategory Category { get; }
    }
}
