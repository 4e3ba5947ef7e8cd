/*
 * When an appointment is billed. Undefined=0 is the default, and the other members follow from 1.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum AppointmentBillingMoment
    {
        Undefined=0,
        OnSchedulingAppointment,
        OnAdmission,
        OnLeaving,
        Never,
        OnAdmissionAndLeaving
    }
}
