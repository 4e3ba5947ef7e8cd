/*
 * Success wrapper for a list of ListMCDTs; the message is optional and defaults to null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System.Collections.Generic;
    using API.Responses;
        

    public class ListMCDTsResponse : SuccessResponse<List<ListMCDTs>>
    {
        public ListMCDTsResponse(List<ListMCDTs> model, string message = null) : base(model, message)
        {
        }
    }
}
