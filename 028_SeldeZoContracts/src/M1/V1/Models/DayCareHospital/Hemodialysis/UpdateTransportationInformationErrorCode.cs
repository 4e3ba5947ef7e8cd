/*
 * Lists the reasons that updating transportation information on a hemodialysis episode can fail,
 * each with message text in a Description attribute.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum UpdateTransportationInformationErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid transportation information")]
        invalid_transportation_information,
        [Description("Invalid hemodialysis episode")]
        invalid_hemodialysis_episode,
        [Description("Invalid organization")]
        invalid_organization,
        /// <summary>
        /// The limits of 150, 100 and 20 characters appear only in these message texts. Nothing in
        /// this enum checks them.
        /// </summary>
        [Description("Transporter name is longer than 150 characters")]
        invalid_transporter_name,
        [Description("Transporter email must be a valid e-mail and cannot be longer than 100 characters")]
        invalid_transporter_email,
        [Description("Transporter phone is longer than 20 characters")]
        invalid_transporter_phone,
    }
}
