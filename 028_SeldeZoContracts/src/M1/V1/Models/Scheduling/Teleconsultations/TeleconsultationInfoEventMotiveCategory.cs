
/*
 * Event motive categories are numbered explicitly from 1 to 4, so the default value 0 has no name.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationInfoEventMotiveCategory : short
    {
        CREATE_TELECONSULTATION = 1,
        LEAVE_TELECONSULTATION = 2,
        CANCEL_TELECONSULTATION = 3,
        M1CREATION = 4,
    }
}
