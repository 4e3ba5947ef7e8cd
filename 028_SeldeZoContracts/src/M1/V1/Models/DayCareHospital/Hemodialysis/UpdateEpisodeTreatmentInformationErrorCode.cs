/*
 * Lists the reasons that updating a hemodialysis episode's treatment information can fail, each
 * with message text in a Description attribute. They cover the episode, the person, the
 * organization, and several hospital name and process identifier fields.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum UpdateEpisodeTreatmentInformationErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid hemodialysis episode")]
        invalid_hemodialysis_episode,
        [Description("Invalid person")]
        invalid_person,
        [Description("Invalid hemodialysis episode organization")]
        invalid_organization,
        [Description("Invalid hospital name")]
        invalid_hospital_name,
        [Description("Invalid clinic group name")]
        invalid_clinic_group_name,
        /// <summary>
        /// These member names keep the mixed-case processId spelling, so any code that matches on
        /// the name text must use it exactly.
        /// </summary>
        [Description("Invalid external processId")]
        invalid_external_processId,
        [Description("Invalid gid processId")]
        invalid_gid_processId,
        [Description("Invalid reference hospital name")]
        invalid_reference_hospital_name,
    }
}
