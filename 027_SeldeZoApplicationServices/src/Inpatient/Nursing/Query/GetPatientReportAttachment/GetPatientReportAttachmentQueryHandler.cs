using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientReportAttachment
{
    /// <summary>
    /// The attachment is found only through a report of a stay whose external contact holds the
    /// pairing code; any other report id, or a report without file data, gives invalid_attachment.
    /// </summary>
    public class GetPatientReportAttachmentQueryHandler : QueryBase, IRequestHandler<GetPatientReportAttachmentQuery, ServiceResponse<byte[]>>
    {
        public GetPatientReportAttachmentQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<byte[]>> Handle(GetPatientReportAttachmentQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The pairing code condition ties the attachment to a stay whose external contact
            // holds that code. Deleted attachments are skipped. When a report has several
            // attachments, only the first row returned is used, and the SQL sets no order.
            var filedata = await connection.QueryFirstOrDefaultAsync<byte[]>(
                @"SELECT att.Filedata
                  FROM M1PATIENT.PatientEvolutionReportAttachment att
                  INNER JOIN M1PATIENT.ViewPatientEvolutionReport evo ON evo.Pk = att.PkPatientEvolutionReport
                  INNER JOIN M1PATIENT.ViewInpatientEpisodeExternalContact cont ON cont.PkInpatientEpisode = evo.PkInpatientEpisode
                  WHERE att.PkPatientEvolutionReport = @reportId AND att.M1SysDeleted = 0 AND cont.ValidationCode = @pairingCode",
                new { reportId = request.ReportId, pairingCode = request.PairingCode });

            // Null means no row matched; an empty array means a row without data. Both give the
            // same error.
            if (filedata == null || filedata.Length == 0)
            {
                return ServiceResponse<byte[]>.Error(new ServiceErrorDetail(GetPatientReportAttachmentErrorCode.invalid_attachment, request.ReportId.ToString()));
            }

            return ServiceResponse<byte[]>.Success(filedata);
        }
    }
}
