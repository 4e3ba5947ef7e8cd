namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    /// Appointment Identifier
    /// </summary>
    public class AppointmentIdentifier
    {
        /// <summary>
        /// Automatic generated identifier of the Appointment on the scheduler
        /// </summary>
        public long Id { get; set; }
    }
}
