/*
 * Success response that carries a list of ListMedicationResult. The list goes to SuccessResponse
 * as given, so an empty list is passed on unchanged.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;
    using System.Collections.Generic;

    public class ListMedicationResponse : SuccessResponse<List<ListMedicationResult>>
    {
        public ListMedicationResponse(List<ListMedicationResult> model, string message) : base(model, message)
        {
        }
    }
}
