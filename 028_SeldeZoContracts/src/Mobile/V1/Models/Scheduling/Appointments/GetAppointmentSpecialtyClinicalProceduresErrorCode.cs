/*
 * Failure codes for loading an appointment's specialty clinical procedures, numbered 0 to 2, each
 * with a readable Description; unknown_error is the default of an unset value.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum GetAppointmentSpecialtyClinicalProceduresErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Appointment specialty configuration is invalid")]
        invalid_specialty_configuration
    }
}
