/*
 * Success envelope returning the list of surgery microbial contamination classifications together
 * with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListSurgeryMicrobialContaminationClassificationResponse : SuccessResponse<List<ListSurgeryMicrobialContaminationClassification>>
    {
        public ListSurgeryMicrobialContaminationClassificationResponse(List<ListSurgeryMicrobialContaminationClassification> model, string message) : base(model, message)
        {
        }
    }
}
