/*
 * Consultation local creation failures, values 0 to 4. They cover a local that already exists, or
 * a missing organization, organic unit or parent local.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ConsultationLocals
{
    public enum CreateConsultationLocalErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Local already exists")]
        duplicated_code,
        [Description("Organization doesn't exist")]
        organization_not_found,
        [Description("Organic unit doesn't exist")]
        organicUnit_not_found,
        [Description("Parent local doesn't exist")]
        parentLocal_not_found
    }
}
