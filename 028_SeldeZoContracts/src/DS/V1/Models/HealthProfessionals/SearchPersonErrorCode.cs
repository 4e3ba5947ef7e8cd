using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.HealthProfessionals
{
    /// <summary>
    /// Describes errors that can occur when searching for a person.
    /// </summary>
    public enum SearchPersonErrorCode
    {
        /// <summary>
        /// Something unexpected occurred.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// At least one of the search fields filter values must not be null or empty.
        /// </summary>
        [Description("At least one filter field must not be empty")]
        filter_fields_empty = 1,

        /// <summary>
        /// The organization ID doesn't reference a valid Organization or it's not accessible
        /// by the caller.
        /// </summary>
        [Description("Invalid or inaccessible organization ID")]
        invalid_organization_id
    }
}
