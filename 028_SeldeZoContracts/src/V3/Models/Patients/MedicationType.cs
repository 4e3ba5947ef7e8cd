using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates medication type.
    /// </summary>
    public enum MedicationType
    {
        /// <summary>
        /// Chronic medication
        /// </summary>
        [Description("Chronic medication")]
        CHRONIC,

        /// <summary>
        /// Non-Chronic medication
        /// </summary>
        [Description("Non-Chronic medication")]
        NON_CHRONIC
    }
}
