namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Identifier type
    /// </summary>
    public enum IdentifierType : short
    {
        /// <summary>
        /// Identifier
        /// </summary>
        ID = 1,

        /// <summary>
        /// Process number
        /// </summary>
        PROCESS_NUMBER = 2,

        /// <summary>
        /// Health plan beneficiary number
        /// </summary>
        BENEFICIARY_NUMBER = 3,

        /// <summary>
        /// Tax number
        /// </summary>
        TAX_NUMBER = 4,

        /// <summary>
        /// Document identification number
        /// </summary>
        DOCUMENT_IDENTIFICATION_NUMBER = 5,

        /// <summary>
        /// National health service number
        /// </summary>
        NATIONAL_HEALTH_SERVICE_NUMBER = 6,

        /// <summary>
        /// Employee number
        /// </summary>
        EMPLOYEE_NUMBER = 7,

        /// <summary>
        /// Other identifier
        /// </summary>
        CUSTOM = 10
    }
}
