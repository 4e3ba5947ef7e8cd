using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Error codes for adding a clinical procedure to a surgery. The first six members share names
    /// and order with the other surgery enums, but later values differ, so a number cannot be
    /// compared across these enums. Values are implicit from 0.
    /// </summary>
    public enum AddSurgeryClinicalProcedureErrorCode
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
        /// Can't add clinical procedure
        /// </summary>
        [Description("Can't add clinical procedure")]
        error_add_clinical_procedure,
        /// <summary>
        /// Clinical episode doesn't exists
        /// </summary>
        [Description("Clinical episode doesn't exist")]
        invalid_clinical_episode,
        /// <summary>
        /// Clinical procedure doesn't exists
        /// </summary>
        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure
    }
}
