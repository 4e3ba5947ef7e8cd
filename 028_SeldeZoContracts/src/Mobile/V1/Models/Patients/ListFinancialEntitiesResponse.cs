using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Patients
{
    /// <summary>
    /// Success envelope carrying the financial entities of the app user's patient.
    /// </summary>
    public class ListFinancialEntitiesResponse : SuccessResponse<List<ListFinancialEntity>>
    {
        public ListFinancialEntitiesResponse(List<ListFinancialEntity> model, string message)
            : base(model, message) { }
    }
}
