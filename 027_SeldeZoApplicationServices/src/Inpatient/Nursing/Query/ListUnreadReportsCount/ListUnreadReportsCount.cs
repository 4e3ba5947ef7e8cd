using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListUnreadReportsCount
{
    /// <summary>
    /// How many evolution reports of a patient's shared stays are still unread.
    /// </summary>
    public class ListUnreadReportsCount
    {
        public int PatientId { get; set; }
        public int UnreadMessagesCount { get; set; }
    }

    /// <summary>
    /// Counts the unread reports per patient of the stays behind the pairing codes.
    /// </summary>
    public class ListUnreadReportsCountQuery : IRequest<ServiceResponse<List<ListUnreadReportsCount>>>
    {
        public ListUnreadReportsCountQuery(List<string> pairingCodes)
        {
            PairingCodes = pairingCodes;
        }

        public List<string> PairingCodes { get; }
    }
}
