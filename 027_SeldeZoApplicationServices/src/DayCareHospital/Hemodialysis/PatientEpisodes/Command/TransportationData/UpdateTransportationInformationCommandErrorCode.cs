
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.TransportationData
{
    /// <summary>
    /// Values run from unknown_error at 0 to invalid_transporter_phone at 6, and the transporter's
    /// name, email and phone each have their own code.
    /// </summary>
    public enum UpdateTransportationInformationCommandErrorCode
    {
        unknown_error,
        invalid_transportation_information,
        invalid_hemodialysis_episode,
        invalid_organization,
        invalid_transporter_name,
        invalid_transporter_email,
        invalid_transporter_phone
    }
}
