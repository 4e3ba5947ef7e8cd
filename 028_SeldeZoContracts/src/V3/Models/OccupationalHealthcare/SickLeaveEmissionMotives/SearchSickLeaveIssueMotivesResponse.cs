/*
 * Search result for sick-leave issue motives. The list and the message pass straight to the
 * SuccessResponse base constructor.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives
{
    /// <summary>
    /// Response with collection of <see cref="SickLeaveIssueMotive"/>
    /// </summary>
    public class SearchSickLeaveIssueMotivesResponse : SuccessResponse<List<SickLeaveIssueMotive>>
    {
        public SearchSickLeaveIssueMotivesResponse(List<SickLeaveIssueMotive> model, string message) : base(model, message) { }
    }
}
