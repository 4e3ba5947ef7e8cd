/*
 * Lists the reasons that adding a contact person to a day care episode can fail. Each value
 * carries readable message text in a System.ComponentModel Description attribute.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    public enum AddEpisodeContactPersonErrorCode
    {
        /// <summary>
        /// Values are numbered from 0 in declaration order, so unknown_error is the default.
        /// Inserting a member above others would change their numbers.
        /// </summary>
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid organization")]
        invalid_organization,
        [Description("Invalid day care episode")]
        invalid_day_care_episode,
        [Description("Invalid family relationship")]
        invalid_family_relationship,
        [Description("Invalid name")]
        invalid_name,
        [Description("Invalid contact information")]
        invalid_contact_information,
        [Description("Invalid occupation")]
        invalid_occupation,
        [Description("Invalid notes")]
        invalid_notes,
    }
}
