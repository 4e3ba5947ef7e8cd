/*
 * Failure codes for listing a patient's appointments. unauthorized_access (1) covers a caller
 * without access.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment;

public enum AppointmentListByPatientErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Unauthorized access")]
    unauthorized_access
}
