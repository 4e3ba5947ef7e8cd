/*
 * Holds one patient's health plan as attached to a listed appointment: the plan and its financial
 * entity by id and name, plus the patient's beneficiary number.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models
{
    public class AppointmentPatientHealthPlan
    {
        public int Id { get; set; }
        public int PatientId { get; set; }
        public int HealthPlanId { get; set; }
        public string HealthPlanName { get; set; }
        public int FinancialEntityId { get; set; }
        public string FinancialEntityName { get; set; }
        public string BeneficiaryNumber { get; set; }
    }
}
