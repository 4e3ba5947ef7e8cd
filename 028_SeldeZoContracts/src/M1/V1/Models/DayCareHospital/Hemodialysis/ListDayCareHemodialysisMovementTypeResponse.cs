/*
 * Success payload wrapping the available day-care hemodialysis movement types as a list of
 * ListMovementTypes; the message defaults to null.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListDayCareHemodialysisMovementTypeResponse : SuccessResponse<List<ListMovementTypes>>
    {
        public ListDayCareHemodialysisMovementTypeResponse(List<ListMovementTypes> model, string message = null)
            : base(model, message)
        {
        }
    }
}
