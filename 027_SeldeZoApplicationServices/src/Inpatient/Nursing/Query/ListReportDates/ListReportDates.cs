using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListReportDates
{
    /// <summary>
    /// The days, ascending, on which the stay behind a pairing code has evolution reports.
    /// </summary>
    public class ListReportDates
    {
        public List<DateTime> ReportDates { get; set; }
    }

    /// <summary>
    /// Lists the report days of the stay whose external contact holds the pairing code.
    /// </summary>
    public class ListReportDatesQuery : IRequest<ServiceResponse<ListReportDates>>
    {
        public ListReportDatesQuery(string pairingCode)
        {
            PairingCode = pairingCode;
        }

        public string PairingCode { get; }
    }
}
