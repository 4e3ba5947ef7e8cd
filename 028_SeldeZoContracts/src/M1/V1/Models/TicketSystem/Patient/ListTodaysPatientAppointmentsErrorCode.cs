/*
 * Lists the reasons that listing a patient's appointments for today can fail: unknown_error,
 * invalid_organization and invalid_patient, numbered 0 to 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Patient
{
    public enum ListTodaysPatientAppointmentsErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid organization")]
        invalid_organization,
        [Description("Invalid patient")]
        invalid_patient,
    }
}
