/*
 * Immutable MediatR request for listing professional occupations. A null or empty Code means no
 * filter, and any other value limits the list to that exact code.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Query.SearchProfessionalOccupation
{
    public class SearchProfessionalOccupationsQuery : IRequest<ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalOccupation>>>
    {
        public SearchProfessionalOccupationsQuery(string code)
        {
            this.Code = code;
        }

        public string Code { get; }
    }
}
