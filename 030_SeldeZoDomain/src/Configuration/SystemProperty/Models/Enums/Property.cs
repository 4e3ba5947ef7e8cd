/*
 * Property ids used by ITablePropertyValuesRepository lookups, with explicit numbers 1 and 2.
 */
namespace SeldeZo.Domain.Configuration.SystemProperty.Models.Enums
{
    public enum Property
    {
      WAITING_ROOM_COUNTRY = 1,
      WAITING_ROOM_PATIENT_UNDERAGE = 2,
    }
}
