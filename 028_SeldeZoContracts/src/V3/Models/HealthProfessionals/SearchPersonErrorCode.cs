/*
 * Person search failures. filter_fields_empty (1) means every filter field was empty, and
 * invalid_organization_id (2) means a bad or inaccessible organization.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
	public enum SearchPersonErrorCode
	{
		[Description("Something unexpected occurred")]
		unknown_error,
        [Description("At least one filter field must not be empty")]
        filter_fields_empty,
        [Description("Invalid or inaccessible organization ID")]
        invalid_organization_id
    }
}
