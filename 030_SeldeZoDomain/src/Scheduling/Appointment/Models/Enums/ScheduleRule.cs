/*
 * Schedule permissions, each allowing an exception to a booking constraint such as holidays,
 * blocked periods, slot type or duration, or quotas; with no explicit values they number from 0 in
 * order.
 */
namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    public enum ScheduleRule
    {
        AllowsAppointmentsWithoutHealthPlan,
        AllowsAppointmentsOutsideMaximumTime,
        AllowsMultipleAppointments,
        AllowsAppointmentsInBlockedPeriods,
        AllowsAppointmentsForOtherDoctors,
        AllowsSimultaneousAppointments,
        AllowsAppointmentsOnSameDayAndSameSchedule,
        AllowsAppointmentsOnHolidays,
        AllowsDisrespectSlotType,
        AllowsOutOfHoursAppointments,
        AllowsDisrespectSlotDuration,
        AllowsDisrespectClinicalProcedureQuotas,
        AllowsDisrespectFinancialEntityQuotas
    }
}
