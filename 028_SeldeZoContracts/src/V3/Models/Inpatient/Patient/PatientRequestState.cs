/*
 * Lifecycle states of a patient request, stored as short with explicit values 1000 to 1005.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    /// <summary>
    /// No member is 0, so default(PatientRequestState) matches no named state.
    /// </summary>
    public enum PatientRequestState : short
    {
        [Description("Request sent")]
        Sent = 1000,
        [Description("Request received")]
        Received = 1001,
        [Description("Request assigned")]
        Assigned = 1002,
        [Description("Request completed")]
        Completed = 1003,
        [Description("Request completed by professional")]
        CompletedProfessional = 1004,
        [Description("Request completed by system")]
        CompletedSystem = 1005
    }
}
