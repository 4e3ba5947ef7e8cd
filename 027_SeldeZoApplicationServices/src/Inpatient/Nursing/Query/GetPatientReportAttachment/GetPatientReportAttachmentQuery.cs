using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientReportAttachment
{
    /// <summary>
    /// Reads the attachment of an evolution report, for the holder of the stay's pairing code.
    /// </summary>
    public class GetPatientReportAttachmentQuery : IRequest<ServiceResponse<byte[]>>
    {
        public GetPatientReportAttachmentQuery(int reportId, string pairingCode)
        {
            ReportId = reportId;
            PairingCode = pairingCode;
        }

        public int ReportId { get; }
        public string PairingCode { get; }
    }
}
