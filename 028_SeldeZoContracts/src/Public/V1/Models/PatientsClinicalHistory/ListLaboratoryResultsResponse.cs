/*
 * Success wrapper for a list of ListLaboratoryRequisitionResults; the message defaults to null, so
 * callers can pass the list alone.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System.Collections.Generic;
    using API.Responses;
        

    public class ListLaboratoryResultsResponse : SuccessResponse<List<ListLaboratoryRequisitionResults>>
    {
        public ListLaboratoryResultsResponse(
            List<ListLaboratoryRequisitionResults> model, string message = null) : base(model,
            message)
        {
        }
    }
}
