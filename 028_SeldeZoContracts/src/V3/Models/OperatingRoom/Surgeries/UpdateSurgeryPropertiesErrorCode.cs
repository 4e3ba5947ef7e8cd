using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the response has a success status or not
    /// </summary>
    public enum UpdateSurgeryPropertiesErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid episode
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,

        /// <summary>
        /// Invalid surgery state
        /// </summary>
        [Description("Episode state doesn't allow properties update")]
        invalid_surgery_state,

        /// <summary>
        /// Invalid surgery anesthesia type
        /// </summary>
        [Description("Surgery anesthesia type doesn't exist")]
        invalid_anesthesia_type,

        /// <summary>
        /// Invalid Surgery microbial contamination classification
        /// </summary>
        [Description("Surgery microbial contamination classification doesn't exist")]
        invalid_surgery_microbial_contamination_classification,

        /// <summary>
        /// Invalid operating room
        /// </summary>
        [Description("Surgery operating room doesn't exist")]
        invalid_operating_room,

        /// <summary>
        /// Invalid surgery type
        /// </summary>
        [Description("Surgery type doesn't exist")]
        invalid_surgery_type,

        /// <summary>
        /// Invalid organic unit
        /// </summary>
        [Description("Surgery organic unit doesn't exist")]
        invalid_organic_unit,

        /// <summary>
        /// Invalid organic unit specialty
        /// </summary>
        [Description("Surgery specialty doesn't exist")]
        invalid_specialty,
    }

}
