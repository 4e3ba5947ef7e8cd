/*
 * Success wrapper for a list of ListPrescriptionDrugs; the message parameter is optional and
 * defaults to null.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System.Collections.Generic;
    using API.Responses;
        

    public class ListPrescriptionDrugsResponse : SuccessResponse<List<ListPrescriptionDrugs>>
    {
        public ListPrescriptionDrugsResponse(List<ListPrescriptionDrugs> model, string message = null) : base(model, message)
        {
        }
    }
}
