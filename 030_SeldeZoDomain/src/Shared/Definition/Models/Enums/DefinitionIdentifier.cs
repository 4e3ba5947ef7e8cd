namespace SeldeZo.Domain.Shared.Definition.Models.Enums
{
    /// <summary>
    /// Each value is the stored id of a definition and must match the stored record.
    /// </summary>
    public enum DefinitionIdentifier
    {
        /// <summary>
        /// Patient prescription exam accounting days
        /// </summary>
        PatientPrescriptionExamsAccountingDays = 65844,

        /// <summary>
        /// Active Inpatient Requests
        /// ID of the definition of organization plug-in that verifies if classification 1 is added along with 2 in clinicalprocedure caption
        /// </summary>
        ActiveInpatientRequests = 65886,

        /// <summary>
        /// Ticket System - Advance time in minutes
        /// ID of the definition of organization plug-in Ticket System - Advance time in minutes
        /// </summary>
        TicketSystemAdvanceTimeMinutes = 65784,

        /// <summary>
        /// Ticket System - Tolerance time in minutes
        /// ID of the definition of organization plug-in Ticket System - Tolerance time in minutes
        /// </summary>
        TicketSystemToleranceTimeMinutes = 65782,

        /// <summary>
        /// Ticket System - One ticket fo all apointments
        /// ID of the definition of organization plug-in Ticket System - One ticket fo all apointments
        /// </summary>
        UniqueTicketForAllAttendance = 65783
    }
}
