/*
 * Failure codes for updating surgery properties: after the episode and state checks, each
 * remaining member names one property whose value can be rejected, from anesthesia type to
 * specialty.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryProperties
{
    public enum UpdateSurgeryPropertiesCommandErrorCode
    {
        invalid_episode,
        invalid_surgery_state,
        invalid_anesthesia_type,
        invalid_surgery_microbial_contamination_classification,
        invalid_operating_room,
        invalid_surgery_type,
        invalid_organic_unit,
        invalid_specialty
    }
}
