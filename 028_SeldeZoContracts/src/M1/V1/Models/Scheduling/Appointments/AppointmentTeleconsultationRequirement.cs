
/*
 * Lists requirement kinds, numbered 0 to 3 in declaration order. NONE is the default.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum AppointmentTeleconsultationRequirement
    {
        NONE,
        COUNTRIES,
        PATIENT_UNDERAGE,
        BOTH
    }
}
