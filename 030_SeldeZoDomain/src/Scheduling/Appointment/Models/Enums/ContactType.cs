namespace SeldeZo.Domain.Scheduling.Appointment.Models.Enums
{
    /// <summary>
    /// A separate enum from the Patients ContactType, with different members and values.
    /// </summary>
    public enum ContactType
    {
        /// <summary>
        /// Gabinete
        /// </summary>
        OFFICE = 1,
        /// <summary>
        /// Casa
        /// </summary>
        HOME = 2,
        /// <summary>
        /// Alternativo
        /// </summary>
        OTHER_PERSON = 3,
        /// <summary>
        /// Telefone
        /// </summary>
        PHONE = 4,
        /// <summary>
        /// Outro
        /// </summary>
        OTHER = 5,

        /// <summary>
        /// Added after OTHER and has no description of its own.
        /// </summary>
        TELECONSULTATION = 6
    }
}
