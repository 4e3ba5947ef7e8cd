using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional
{
    /// <summary>
    /// Success envelope carrying the active professionals of an inpatient area.
    /// </summary>
    public class ListActiveProfessionalsResponse : SuccessResponse<List<ListActiveProfessionals>>
    {
        public ListActiveProfessionalsResponse(List<ListActiveProfessionals> model, string message)
            : base(model, message) { }
    }
}
