namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    /// <summary>
    /// The values start at 1, so 0 is not a valid source.
    /// </summary>
    public enum AppointmentSchedulingSource
    {
        /// <summary>
        /// SchedulingSource
        /// </summary>
        FaceToFace = 1,
        /// <summary>
        /// SchedulingSource
        /// </summary>
        Telephone = 2,
        /// <summary>
        /// SchedulingSource
        /// </summary>
        Email = 3,
        /// <summary>
        /// SchedulingSource
        /// </summary>
        Sms = 4,
        /// <summary>
        /// SchedulingSource
        /// </summary>
        Fax = 5
    }
}
