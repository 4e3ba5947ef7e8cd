/*
 * Teleconsultation kinds stored as short: NORMAL 0, APPOINTMENT 1. TeleconsultationFormat adds
 * BOTH.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum TeleconsultationType : short
{
    NORMAL,
    APPOINTMENT
}
