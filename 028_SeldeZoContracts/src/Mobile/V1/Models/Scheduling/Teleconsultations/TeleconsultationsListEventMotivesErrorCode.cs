/*
 * Failure codes for listing teleconsultation event motives; invalid_category (1) reports that no
 * teleconsultation event motives are configured.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationsListEventMotivesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("There are no teleconsultation event motives configured")]
        invalid_category
    }
}
