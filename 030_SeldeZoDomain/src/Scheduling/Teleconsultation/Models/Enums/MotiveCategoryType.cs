/*
 * Single motive category type, CREATE_APPOINTMENT, with short value 1.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum MotiveCategoryType : short
    {
        CREATE_APPOINTMENT = 1
    }
}
