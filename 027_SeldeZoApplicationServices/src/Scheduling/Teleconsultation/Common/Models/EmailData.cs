/*
 * Carries a teleconsultation's date, the patient and doctor names, a description and a decimal
 * value as plain settable properties, with no validation or behavior.
 */
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class EmailData
    {
        public System.DateTime TeleconsultationDate { get; set; }
        
        public string PatientName { get; set; }
        
        public string AppointmentDescription { get; set;}
        
        public decimal TeleconsultationValue { get; set; }
        
        public string DoctorName { get; set; }

    }
}
