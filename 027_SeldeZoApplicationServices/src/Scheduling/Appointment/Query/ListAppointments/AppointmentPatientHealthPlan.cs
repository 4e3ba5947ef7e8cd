/*
 * Describes a patient's health plan nested in an appointment entry, with id and name pairs for the
 * plan and its financial entity.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments
{
    public class AppointmentPatientHealthPlan
    {
        public int Id { get; set; }
        public int HealthPlanId { get; set; }
        public string HealthPlanName { get; set; }
        public int FinancialEntityId { get; set; }
        public string FinancialEntityName { get; set; }
        public string BeneficiaryNumber { get; set; }
    }
}
