/*
 * SchedulingAppointmentAlert is 0 and SchedulingAppointment is 1, unlike 13 and 14 for the same
 * names in AppNotificationType.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments {
    
    public enum GenerateNotificationType : short {
        [Description("Notification to alert patient of the scheduled appointment")]
        SchedulingAppointmentAlert = 0,
        
        [Description("Notification of the scheduled appointment")]
        SchedulingAppointment = 1,
    }
}
