/*
 * Immutable MediatR request for listing sick leave issue motives. A null or empty Code returns all
 * of them, and any other value returns only the matching code.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Query.SearchSickLeaveEmissionMotives
{
    public class SearchSickLeaveIssueMotivesQuery : IRequest<ServiceResponse<List<SickLeaveIssueMotive>>>
    {
        public SearchSickLeaveIssueMotivesQuery(string code)
        {
            this.Code = code;
        }

        public string Code { get; }
    }
}
