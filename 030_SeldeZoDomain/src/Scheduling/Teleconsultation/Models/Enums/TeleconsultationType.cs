/*
 * Two teleconsultation types stored as a short. FOR_NOW is zero and the default, and SCHEDULED is
 * one.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum TeleconsultationType : short
    {
        FOR_NOW = 0,
        SCHEDULED = 1
    }
}
