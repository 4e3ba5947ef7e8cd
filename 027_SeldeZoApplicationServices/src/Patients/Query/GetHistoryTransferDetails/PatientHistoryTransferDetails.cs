/*
 * Row shape that Dapper fills from the history-details query; the date and user are nullable
 * because they can be absent, the user coming through a LEFT JOIN.
 */
using System;

namespace SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails
{
    public class PatientHistoryTransferDetails
    {
        public bool IsInHistory { get; set; }

        public string ReasonOfTransferToHistory { get; set; }

        public DateTime? DateOfTransferToHistory { get; set; }

        public long? UserWhoTransferredToHistory { get; set; }
    }
}
