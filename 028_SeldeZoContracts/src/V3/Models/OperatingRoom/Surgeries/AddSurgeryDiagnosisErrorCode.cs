using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Error codes for adding a diagnosis to a surgery. Values are implicit from 0, and new codes
    /// go at the end. invalid_health_problem covers both a missing health problem and one already
    /// linked to the patient's surgery, while invalid_surgery_diagnosis reports a diagnosis that
    /// already exists. The three shared surgery checks, on episode, surgery and contact, come
    /// first.
    /// </summary>
    public enum AddSurgeryDiagnosisErrorCode
    {
        /// <summary>
        /// Unkown error
        /// </summary>
	    [Description("Something unexpected occurred")]
        unknown_error,
        /// <summary>
        /// Episode doesn't exists
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,
        /// <summary>
        /// Episode surgery doesn't exists
        /// </summary>
        [Description("Episode surgery doesn't exist")]
        invalid_surgery_state,
        /// <summary>
        /// Can't get/create surgery patient contact
        /// </summary>
        [Description("Can't get/create surgery patient contact")]
        error_creating_contact,
        /// <summary>
        /// Can't add diagnosis
        /// </summary>
        [Description("Can't add diagnosis")]
        error_add_diagnosis,
        /// <summary>
        /// Clinical episode doesn't exists
        /// </summary>
        [Description("Clinical episode doesn't exist")]
        invalid_clinical_episode,
        /// <summary>
        /// Invalid health problem
        /// </summary>
        [Description("Health problem doesn't exist or already associated with patient surgery")]
        invalid_health_problem,
        /// <summary>
        /// Surgery diagnosis already exists
        /// </summary>
        [Description("Surgery diagnosis already exist")]
        invalid_surgery_diagnosis,
        /// <summary>
        /// Invalid body part
        /// </summary>
        [Description("Body part doesn't exist")]
        invalid_body_part
    }
}
