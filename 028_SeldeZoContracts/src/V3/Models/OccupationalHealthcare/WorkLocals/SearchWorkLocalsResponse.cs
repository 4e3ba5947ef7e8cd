using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals
{
    /// <summary>
    /// Response with collection of <see cref="WorkLocal"/>
    /// </summary>
    public class SearchWorkLocalsResponse : SuccessResponse<List<WorkLocal>>
    {
        public SearchWorkLocalsResponse(List<WorkLocal> model, string message) : base(model, message) { }
    }
}
