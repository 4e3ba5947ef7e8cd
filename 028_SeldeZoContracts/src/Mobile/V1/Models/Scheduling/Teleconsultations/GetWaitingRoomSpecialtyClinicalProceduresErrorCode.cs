/*
 * Failure codes for listing a waiting room's specialty clinical procedures, with
 * invalid_specialty_configuration = 1 for an invalid specialty configuration.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum GetWaitingRoomSpecialtyClinicalProceduresErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment specialty configuration is invalid")]
        invalid_specialty_configuration
    }
}
