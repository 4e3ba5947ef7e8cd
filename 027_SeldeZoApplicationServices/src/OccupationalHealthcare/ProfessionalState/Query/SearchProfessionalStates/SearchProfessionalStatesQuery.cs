/*
 * Immutable MediatR request for listing professional states. Code is optional, and null or empty
 * means every state that has a code.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Query.SearchProfessionalStates
{
    public class SearchProfessionalStatesQuery : IRequest<ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalState>>>
    {
        public SearchProfessionalStatesQuery(string code)
        {
            this.Code = code;
        }

        public string Code { get; }
    }
}
