/*
 * The row shape for the patient exemption query: a flag, a reason and an optional validity window.
 */
using System;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetAutoAdmissionData {
    public class PatientExemption {
        public Guid PatientId { get; }
        public bool? Exemption { get; }
        public string ExemptionReason { get; }
        public DateTime? ExemptionStart { get; }
        public DateTime? ExemptionEnd { get; }
    }
}
