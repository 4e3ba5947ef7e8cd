/*
 * Pairs the contact type a notification goes through with the appointment date it refers to.
 */
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class NotificationData
    {
        public ContactType ContactType { get; set; }
        
        public System.DateTime AppointmentDate { get; set; }
    }
}
