using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Command.ListReportsByDate
{
    /// <summary>
    /// An evolution report with the professional (person) who wrote it.
    /// </summary>
    public class ListReportsByDate
    {
        public int ReportId { get; set; }
        public string Report { get; set; }
        public DateTime ReportDate { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public bool HasAttachment { get; set; }
    }

    /// <summary>
    /// Lists, and marks as read, the reports of one day of the stay behind a pairing code.
    /// </summary>
    public class ListReportsByDateCommand : IRequest<ServiceResponse<List<ListReportsByDate>>>
    {
        public ListReportsByDateCommand(string pairingCode, DateTime reportDate)
        {
            PairingCode = pairingCode;
            ReportDate = reportDate;
        }

        public string PairingCode { get; }
        public DateTime ReportDate { get; }
    }
}
