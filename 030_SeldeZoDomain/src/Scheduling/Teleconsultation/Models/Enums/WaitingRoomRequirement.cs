/*
 * Waiting room entry requirements, implicitly numbered 0 to 3: NONE, COUNTRIES, PATIENT_UNDERAGE,
 * BOTH.
 */
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum WaitingRoomRequirement
    {
        NONE, COUNTRIES, PATIENT_UNDERAGE, BOTH
    }
}
