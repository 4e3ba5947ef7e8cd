using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Surgery events
    /// </summary>
    public enum SurgeryEvent : short
    {
        /// <summary>
        /// Patient called to the operating room
        /// </summary>
        [Description("Patient called to the operating room")]
        Call,

        /// <summary>
        /// Patient was in the operating room
        /// </summary>
        [Description("Patient was in the operating room")]
        OperatingRoom,

        /// <summary>
        /// Patient was in the operating table
        /// </summary>
        [Description("Patient was in the operating table")]
        OperatingTable,

        /// <summary>
        /// Patient was induced anesthesia
        /// </summary>
        [Description("Patient was induced anesthesia")]
        AnesthesiaInduction,

        /// <summary>
        /// Patient was anesthetized
        /// </summary>
        [Description("Patient was anesthetized")]
        Anesthesia,

        /// <summary>
        /// Patient was in surgery
        /// </summary>
        [Description("Patient was in surgery")]
        Surgery,

        /// <summary>
        /// Patient was in recovery
        /// </summary>
        [Description("Patient was in recovery")]
        Recovery,
    }

}
