using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves
{
    /// <summary>
    /// Response with collection of <see cref="SickLeave"/>
    /// </summary>
    public class SearchSickLeavesResponse : SuccessResponse<List<SickLeave>>
    {
        public SearchSickLeavesResponse(List<SickLeave> model, string message) : base(model, message) { }
    }
}
