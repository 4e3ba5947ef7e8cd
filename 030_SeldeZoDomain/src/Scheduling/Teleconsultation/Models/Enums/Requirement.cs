/*
 * Teleconsultation requirements numbered 1 to 3; zero names no member.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum Requirement
    {
        COUNTRIES = 1,
        
        PATIENT_UNDERAGE = 2,
        
        PROFESSIONAL_CHOICE = 3
    }

}
